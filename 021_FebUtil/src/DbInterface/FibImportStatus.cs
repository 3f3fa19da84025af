namespace FebUtil.DbInterface
{
    public enum FibImportStatus
    {
        /// <summary>
        /// Giving back control from module to application caller.
        /// </summary>
        Ready,
        /// <summary>
        /// Steps of an import cycle; Error ends it.
        /// </summary>
        AskingRemoteServer,
        WaitingForAnswerFromRemoteServer,
        DecryptingAnswer,
        SavingProductsInDatabase,
        EncryptingRequest,
        Error
    }
}
