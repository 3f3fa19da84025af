/*
 * Holds the enumerations shared by the license models and service calls. Each member has an
 * explicit integer value, so the numbers stay stable whatever the member order. ProgramEnum alone
 * starts at 1, so default(ProgramEnum) is 0 and matches no named member.
 */
namespace VelnoTia.NlsLogic.LsModels {
    public enum CountryEnum {
        NO = 0,
        SE = 1,
        DK = 2,
        UK = 3,
        FI = 4
    }

    public enum LicenseCodeEnum {
        External = 0,
        School = 1,
        Member = 2,
        Internal = 3,
        Demo = 4,
        AdminDemo = 5
    }

    public enum LicenseOptionEnum {
        Network = 0,
        ConcurrentUsers = 1,
        ExpiringReactivating = 2,
        Asp = 3,
        AspClientHostActivated = 4
    }

    public enum LicenseVersionEnum {
        Single = 0,
        Network = 1,
        NetworkWithDepartments = 2,
        AspHost = 3,
        AspClient = 4
    }

    public enum ProgramEnum {
        FebDok = 1,
        Eldata = 2,
        Kalk = 3,
        Skip = 4,
        Tilbud = 5
    }

    public enum ProgramOptionEnum {
        IFC = 0,
        IMP = 1,
        Generator = 2,
        ManufacturerTest = 3,
        FebBibAbo = 4,
        ISAF = 5,
        Open = 6
    }

    /// <summary>
    /// ServiceProxy casts the integer returned by the ASP client calls straight to this type, so
    /// each number here is read directly from the server's reply.
    /// </summary>
    public enum ServiceResponseEnum {
        HostLicenseNotFound = 0,
        HostLicenseIsNoHost = 1,
        ClientLicenseNotFound = 2,
        ClientIsNoClient = 3,
        ClientIsNoClientAtHost = 4,
        OK = 5,
        ClientLicenseExpired = 6
    }
}
