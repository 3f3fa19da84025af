/*
 * Describes a check report template: its id and a string Guid, name and type, title, subtitles,
 * footers and signature texts, version, language and design basis, with the IsOldVersion and
 * IsTorletra flags.
 */
using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface ICheckReport : IEntityWithId, IEntityWithLastModified
    {
        /// <summary>
        /// Guid is a plain string declared here, not inherited from IEntityWithGuid as on the
        /// certificate and cable entities.
        /// </summary>
        String Guid { get; set; }
        String Name { get; set; }
        String Description { get; set; }
        String Type { get; set; }
        String Copyright { get; set; }

        String Version { get; set; }
        bool IsTorletra { get; set; }
        String Domain { get; set; }
        String Title { get; set; }
        String SubTitle { get; set; }
        String SubTitle2 { get; set; }
        String Footer { get; set; }
        String Footer2 { get; set; }
        String SignHeader { get; set; }
        String Sign1 { get; set; }
        String Sign2 { get; set; }
        String PrefixDescription { get; set; }
        Boolean IsOldVersion { get; set; }
        String DesignBasis { get; set; }
        String Language { get; set; }
    }
}
