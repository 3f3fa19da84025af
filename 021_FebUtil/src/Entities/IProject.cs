/*
 * Declares a named project record with guid and last-modified support, int PrevLevel and Root
 * values, and a department license id string.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    //===============================================================
    /// <summary>
    /// Interface definition for the table Project.
    /// </summary>
    //===============================================================
    public interface IProject : IEntityWithId, IEntityWithGuid, IEntityWithLastModified
    {
        string Name { get; set; }

        int PrevLevel { get; set; }

        int Root { get; set; }

        string LicenseDepartmentId { get; set; }
    }
}
