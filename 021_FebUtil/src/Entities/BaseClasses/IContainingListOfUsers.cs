/*
 * Exposes a settable, mutable List of IUser for any implementing type.
 */
using System.Collections.Generic;

namespace FebUtil.Entities.BaseClasses
{
    public interface IContainingListOfUsers
    {
        List<IUser> Users { get; set; }
    }
}
