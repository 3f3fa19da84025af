using System.Collections.Generic;
using FebUtil.DbInterface;
using FebUtil.Entities.Helpers;

namespace SolmeRa.Custom
{
    public partial class DbVersionUpdater
    {
        private partial class Updater
        {
            /// <param name="currentVersion">The version the register is at now.</param>
            public Updater(CommonRegTables regRef, RegEnum register, ComparableVersionString currentVersion)
            {
                QueryManager = regRef.CustomQueries;
                Register = register;
                CurrentVersion = currentVersion;
                // The schema steps of the versions before 6.0.93 are not part of this source, so
                // no step is listed and a register is taken as it is; the registers the setup
                // creates are at the latest version.
                Transformations = new Dictionary<FdVersion, DbTransformation>();
            }
        }
    }
}
