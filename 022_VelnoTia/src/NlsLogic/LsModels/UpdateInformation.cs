using System;
using System.Collections.Generic;

namespace VelnoTia.NlsLogic.LsModels
{
    /// <summary>
    ///     The server's reply to an UpdateInfo request: the updates a license may download
    /// </summary>
    public class UpdateInformation
    {
        public Guid Token { get; set; }

        public List<Update> ListOfUpdates { get; set; } = new List<Update>();
    }

    /// <summary>
    ///     One downloadable update
    /// </summary>
    public class Update
    {
        public int ID { get; set; }

        public string DownloadLink { get; set; }

        /// <summary>
        ///     HTML text
        /// </summary>
        public string Description { get; set; }

        public string MoreInfoLink { get; set; }

        public string VersionString { get; set; }

        /// <summary>
        ///     "exe" (installer) or "mdb" (catalogue database)
        /// </summary>
        public string Category { get; set; }
    }
}
