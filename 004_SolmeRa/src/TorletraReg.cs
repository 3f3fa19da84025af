using FebUtil.DbInterface;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.Managers.DbTables;

using ITorletra = FebUtil.DbInterface;


namespace SolmeRa
{
    /// <summary>
    /// Database object jobbet med registernavnet torletra2
    /// </summary>
    public class TorletraReg : CommonRegTables, ITorletraReg
    {

        public TorletraReg() { }

        /// <param name="encryptDb">Verifies encryptionString and takes actions if db is encrypted</param>
        public TorletraReg(string connectionString, bool encryptDb) : base(connectionString, encryptDb) { }

        /// <summary>
        /// DbFactory, will construct the correct connectonstring for ITorletraReg register
        /// </summary>
        /// <param name="password">password</param>
        /// <param name="dbSelectOption">must be "test" if we wants to use a test-database (DefConstants.C_DB_TEST). Only effective for Norway</param>
        /// <param name="op">OperConvertOnOff parameter in connection string</param>
        public TorletraReg(string password, string dbSelectOption = "", Operator op = Operator.FebDok)
        {
            // If the password check fails the constructor returns before any connection string is
            // set, so the object exists but has no connection; callers get no exception here.
            if (!VerifyDbPassword(password))
                return;

            // Only torletra2 is requested here; dbSelectOption and op only shape the resulting
            // connection string.
            string connectionString = ConnectionStrings.GetDbConnectionString(RegEnum.TorletraReg, dbSelectOption, op);
            // Always passes true for encryptDb, unlike the two-argument constructor, which takes
            // it from the caller.
            InitConnectionString(connectionString, true);
        }


        public ITorletraReg Clone()
        {
            // Reuses the stored connection string and encryption flag instead of the password
            // path, so a clone skips password verification.
            return new TorletraReg(this.ConnectionString, _encryptDb);
        }

        #region Manager properties

        private ITorletra.IManager.IPostalCodeNO_Manager _PostalCodesNO;
        public ITorletra.IManager.IPostalCodeNO_Manager PostalCodesNO
        {
            get 
            {
                // Created on first access and then cached, so every caller shares one manager
                // bound to this object's DbAdapter.
                if(_PostalCodesNO == null)
                    _PostalCodesNO = new PostalCodeNO_Manager(this.DbAdapter,this);

                return _PostalCodesNO;
            }
        }


        private ITorletra.IManager.IProtectiveDeviceConversion_Manager _ProtectiveDeviceConversions;
        public ITorletra.IManager.IProtectiveDeviceConversion_Manager ProtectiveDeviceConversions
        {
            get
            {
                if (_ProtectiveDeviceConversions == null)
                    _ProtectiveDeviceConversions = new ProtectiveDeviceConversion_Manager(this.DbAdapter, this);

                return _ProtectiveDeviceConversions;
            }
        }
        #endregion


        protected override RegEnum RegEnum
        {
            get
            {
                return RegEnum.TorletraReg;
            }
        }

        
    }
}
