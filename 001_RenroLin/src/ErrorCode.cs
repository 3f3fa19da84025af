namespace RenroLin
{
    /// <summary>
    /// Check result codes of the device checks. The number in each name is the code that is
    /// stored in ErrorCodes; a negative stored code marks a warning.
    /// </summary>
    public static class ErrorCode
    {
        public const int BRGCHK_IC______09 = 9;
        public const int BRGCHK_IC______10 = 10;
        public const int BRGCHK_IC______11 = 11;
        public const int BRGCHK_IC______12 = 12;
        public const int BRGCHK_IC______13 = 13;
        public const int BRGCHK_EL_____16 = 16;
        public const int BRGCHK_EL_____28 = 28;
        public const int BRGCHK_EL_____29 = 29;
        public const int BRGCHK_IC______37 = 37;
        public const int BRGCHK_IC______38 = 38;
        public const int BRGCHK_IC______39 = 39;
        public const int BRGCHK_IC______40 = 40;
        public const int BRGCHK_IC______41 = 41;
        public const int BRGCHK_IC______42 = 42;
        public const int BRGCHK_IC______43 = 43;
        public const int BRGCHK_IUCUPS_46 = 46;
        public const int BRGCHK_EL_____49 = 49;
    }
}
