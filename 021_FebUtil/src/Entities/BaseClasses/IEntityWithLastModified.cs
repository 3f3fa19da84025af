/*
 * Gives an entity a settable DateTime property named LastModified.
 */
using System;

namespace FebUtil.Entities.BaseClasses
{
    public interface IEntityWithLastModified
    {
        DateTime LastModified { get; set; }
    }
}
