using System;

namespace VelnoTia.NlsLogic.LsModels
{
    /// <summary>
    ///     The server's reply that carries one number: a count of licenses, or a ServiceResponseEnum
    /// </summary>
    public class NumberInformation
    {
        public Guid Token { get; set; }

        public int NumberOfLicenses { get; set; }
    }
}
