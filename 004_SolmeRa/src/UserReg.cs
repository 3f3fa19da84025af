/*
 * Opens the user register: a CommonRegTables subclass that names itself RegEnum.UserReg and
 * exposes one manager per table. Each manager is built in its getter from this object's DbAdapter
 * and the object itself, then held in a private field, so all callers of one UserReg share one
 * manager per table. Clone starts a new object from the same connection string and encryption
 * flag, and that object builds its own managers afresh. The product import never reaches a
 * service: it reports Error once through the event and returns.
 */
using System;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.FibService;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.Managers.DbTables;
using SolmeRa.Managers.Entities;

namespace SolmeRa
{
    /// <summary>
    /// Database object of the user register: the installations, addresses, users and documents of
    /// the licensee, besides the catalogue tables every register has. FebDa_tabases loads it by
    /// name ("SolmeRa.UserReg, SolmeRa") and unlocks it.
    /// </summary>
    public class UserReg : CommonRegTables, IUserReg
    {
        /// <summary>
        /// Calls the base class's parameterless constructor; no connection string is passed here.
        /// </summary>
        public UserReg() { }

        /// <param name="encryptDb">Verifies encryptionString and takes actions if db is encrypted</param>
        public UserReg(string connectionString, bool encryptDb) : base(connectionString, encryptDb) { }

        /// <summary>
        /// The copy is a new object with every manager field null, so its managers are rebuilt on
        /// first access and bound to its own DbAdapter rather than shared with this one.
        /// </summary>
        public IUserReg Clone()
        {
            // Like TorletraReg.Clone: the stored connection string is reused, no password check.
            return new UserReg(this.ConnectionString, _encryptDb);
        }

        protected override RegEnum RegEnum
        {
            // Fixed value: every UserReg, clones included, reports itself as the user register.
            get { return RegEnum.UserReg; }
        }

        /// <summary>
        /// The product import from the FIB web service. Its proxy is not part of this program, so
        /// every request ends at once with the Error status, reported through OnFibImportProgress
        /// as well.
        /// </summary>
        public FibImportReport FibImportProducts(FibRequestEnum type)
        {
            // Only Status is set, and the type argument is never read, so every request type gets
            // the same result.
            var report = new FibImportReport { Status = FibImportStatus.Error };
            // The ?. skips the call when no handler is attached; handlers get the same report
            // instance the caller receives, so a change made by a handler shows in the return
            // value.
            OnFibImportProgress?.Invoke(this, new FibImportEventArgs { Status = report });
            return report;
        }

        /// <summary>
        /// Raised at most once per FibImportProducts call, synchronously, before that method
        /// returns.
        /// </summary>
        public event FibImportEventHandler OnFibImportProgress;

        #region Manager properties
        // Each manager is created on first access and then kept, bound to this object's DbAdapter.

        private IAddress_Manager _Addresses;
        public IAddress_Manager Addresses => _Addresses ?? (_Addresses = new Address_Manager(this.DbAdapter, this));

        private BS7671CertificateCircuit_Manager _CertificateCircuits;
        /// <summary>
        /// Typed as the concrete manager class, while IUserReg sees it through the explicit member
        /// on the next line; both paths read the same field, so they never create two managers.
        /// </summary>
        public BS7671CertificateCircuit_Manager CertificateCircuits => _CertificateCircuits ?? (_CertificateCircuits = new BS7671CertificateCircuit_Manager(this.DbAdapter, this));
        IBS7671CertificateCircuit_Manager IUserReg.CertificateCircuits => CertificateCircuits;

        private BS7671CertificateDistributionBoard_Manager _CertificateDistributionBoards;
        public BS7671CertificateDistributionBoard_Manager CertificateDistributionBoards => _CertificateDistributionBoards ?? (_CertificateDistributionBoards = new BS7671CertificateDistributionBoard_Manager(this.DbAdapter, this));
        /// <summary>
        /// Forwards to the public property, so IUserReg callers get the same cached instance.
        /// </summary>
        IBS7671CertificateDistributionBoard_Manager IUserReg.CertificateDistributionBoards => CertificateDistributionBoards;

        private IBS7671Certificate_Manager _Certificates;
        /// <summary>
        /// Field and property are typed by the interface, so only IBS7671Certificate_Manager
        /// members are reachable here, unlike the concrete-typed circuit, board and instrument
        /// managers.
        /// </summary>
        public IBS7671Certificate_Manager Certificates => _Certificates ?? (_Certificates = new BS7671Certificate_Manager(this.DbAdapter, this));

        private BS7671CertificateTestInstrument_Manager _CertificateTestInstruments;
        public BS7671CertificateTestInstrument_Manager CertificateTestInstruments => _CertificateTestInstruments ?? (_CertificateTestInstruments = new BS7671CertificateTestInstrument_Manager(this.DbAdapter, this));
        IBS7671CertificateTestInstrument_Manager IUserReg.CertificateTestInstruments => CertificateTestInstruments;

        private ICompany_Manager _Companies;
        /// <summary>
        /// Built from this register alone, without the DbAdapter argument the other managers take.
        /// </summary>
        public ICompany_Manager Companies => _Companies ?? (_Companies = new Company_Manager(this));

        private IContactPerson_Manager _ContactPersons;
        public IContactPerson_Manager ContactPersons => _ContactPersons ?? (_ContactPersons = new ContactPerson_Manager(this.DbAdapter, this));

        private ICounter_Manager _Counters;
        public ICounter_Manager Counters => _Counters ?? (_Counters = new Counter_Manager(this.DbAdapter, this));

        private IDeclarationOfConformance_Manager _DeclarationOfConformances;
        public IDeclarationOfConformance_Manager DeclarationOfConformances => _DeclarationOfConformances ?? (_DeclarationOfConformances = new DeclarationOfConformance_Manager(this.DbAdapter, this));

        private IDepartment_Manager _Departments;
        /// <summary>
        /// Like Companies, constructed from the register only.
        /// </summary>
        public IDepartment_Manager Departments => _Departments ?? (_Departments = new Department_Manager(this));

        private FebdokInstallation_Manager _FebdokInstallations;
        public FebdokInstallation_Manager FebdokInstallations => _FebdokInstallations ?? (_FebdokInstallations = new FebdokInstallation_Manager(this.DbAdapter, this));
        /// <summary>
        /// This explicit interface member also reuses the concrete property's cached manager.
        /// </summary>
        IFebdokInstallation_Manager IUserReg.FebdokInstallations => FebdokInstallations;

        private IInstallationFile_Manager _InstallationFiles;
        public IInstallationFile_Manager InstallationFiles => _InstallationFiles ?? (_InstallationFiles = new InstallationFile_Manager(this.DbAdapter, this));

        private IInstallationSupplyApplicationFormPartInstallation_Manager _InstallationSupplyApplicationFormPartInstallations;
        public IInstallationSupplyApplicationFormPartInstallation_Manager InstallationSupplyApplicationFormPartInstallations => _InstallationSupplyApplicationFormPartInstallations ?? (_InstallationSupplyApplicationFormPartInstallations = new InstallationSupplyApplicationFormPartInstallations_Manager(this.DbAdapter, this));

        private IInstallationSupplyApplicationForm_Manager _InstallationSupplyApplicationForms;
        public IInstallationSupplyApplicationForm_Manager InstallationSupplyApplicationForms => _InstallationSupplyApplicationForms ?? (_InstallationSupplyApplicationForms = new InstallationSupplyApplicationForm_Manager(this.DbAdapter, this));

        private IOrder_Manager _Orders;
        public IOrder_Manager Orders => _Orders ?? (_Orders = new Order_Manager(this.DbAdapter, this));

        private IProject_Manager _Projects;
        public IProject_Manager Projects => _Projects ?? (_Projects = new Project_Manager(this.DbAdapter, this));

        private IUserPassword_Manager _UserPasswords;
        public IUserPassword_Manager UserPasswords => _UserPasswords ?? (_UserPasswords = new UserPassword_Manager(this.DbAdapter, this));

        private IUser_Manager _Users;
        /// <summary>
        /// Like Companies, constructed from the register only.
        /// </summary>
        public IUser_Manager Users => _Users ?? (_Users = new User_Manager(this));

        private IUserUps_Manager _UserUps;
        public IUserUps_Manager UserUps => _UserUps ?? (_UserUps = new UserUps_Manager(this.DbAdapter, this));

        private IUserGenerator_Manager _UserGenerators;
        public IUserGenerator_Manager UserGenerators => _UserGenerators ?? (_UserGenerators = new UserGenerator_Manager(this.DbAdapter, this));

        private IUserTransformer_Manager _UserTransformers;
        public IUserTransformer_Manager UserTransformers => _UserTransformers ?? (_UserTransformers = new UserTransformer_Manager(this.DbAdapter, this));

        private IAdminMessage_Manager _AdminMessages;
        public IAdminMessage_Manager AdminMessages => _AdminMessages ?? (_AdminMessages = new AdminMessage_Manager(this.DbAdapter, this));
        #endregion
    }
}
