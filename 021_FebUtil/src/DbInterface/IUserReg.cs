/*
 * Declares the user-side registry. On top of IReg it exposes one get-only manager property per
 * user table, such as addresses, certificates, projects, users and admin messages. It also offers
 * a Clone typed as IUserReg and a Fib product import that reports progress through an event.
 */
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.FibService;

namespace FebUtil.DbInterface
{
    public interface IUserReg : FebUtil.DbInterface.IReg
    {
        /// <summary>
        /// Each manager property has only a getter, so callers reach a table through the property
        /// and cannot swap the manager through this interface. The certificate properties use the
        /// IManager types with BS7671 in their names.
        /// </summary>
        FebUtil.DbInterface.IManager.IAddress_Manager Addresses { get; }
        FebUtil.DbInterface.IManager.IBS7671CertificateCircuit_Manager CertificateCircuits { get; }
        FebUtil.DbInterface.IManager.IBS7671CertificateDistributionBoard_Manager CertificateDistributionBoards { get; }
        FebUtil.DbInterface.IManager.IBS7671Certificate_Manager Certificates { get; }
        FebUtil.DbInterface.IManager.IBS7671CertificateTestInstrument_Manager CertificateTestInstruments { get; }
        FebUtil.DbInterface.IManager.ICompany_Manager Companies { get; }
        FebUtil.DbInterface.IManager.IContactPerson_Manager ContactPersons { get; }
        /// <summary>
        /// CounterManager
        /// </summary>
        FebUtil.DbInterface.IManager.ICounter_Manager Counters { get; }
        FebUtil.DbInterface.IManager.IDeclarationOfConformance_Manager DeclarationOfConformances { get; }
        FebUtil.DbInterface.IManager.IDepartment_Manager Departments { get; }
        FebUtil.DbInterface.IManager.IFebdokInstallation_Manager FebdokInstallations { get; }
        FebUtil.DbInterface.IManager.IInstallationFile_Manager InstallationFiles { get; }
        FebUtil.DbInterface.IManager.IInstallationSupplyApplicationFormPartInstallation_Manager InstallationSupplyApplicationFormPartInstallations { get; }
        FebUtil.DbInterface.IManager.IInstallationSupplyApplicationForm_Manager InstallationSupplyApplicationForms { get; }
        FebUtil.DbInterface.IManager.IOrder_Manager Orders { get; }
        FebUtil.DbInterface.IManager.IProject_Manager Projects { get; }
        FebUtil.DbInterface.IManager.IUserPassword_Manager UserPasswords { get; }
        FebUtil.DbInterface.IManager.IUser_Manager Users { get; }
        FebUtil.DbInterface.IManager.IUserUps_Manager UserUps { get; }
        FebUtil.DbInterface.IManager.IUserGenerator_Manager UserGenerators { get; }
        FebUtil.DbInterface.IManager.IUserTransformer_Manager UserTransformers { get; }
        IAdminMessage_Manager AdminMessages { get; }

        /// <summary>
        /// Returns IUserReg, parallel to ITorletraReg.Clone returning ITorletraReg, so a clone
        /// still exposes the user-table managers.
        /// </summary>
        IUserReg Clone();

        /// <summary>
        /// Takes one FibRequestEnum value and returns a FibImportReport. Progress arrives through
        /// OnFibImportProgress, so handlers must be attached before the call to see it.
        /// </summary>
        FibImportReport FibImportProducts(FibService.FibRequestEnum type);
        
        /// <summary>
        /// Event raised during a Fib import to pass progress and other info to caller.
        /// </summary>
        event FibImportEventHandler OnFibImportProgress;

    }
}
