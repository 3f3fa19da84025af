/*
 * Wraps an ITrippingUnitInModule so that each property reads and writes the base class's Entity
 * directly: the tripping unit id, the module value and the ArtNo and EanNo strings. It has no
 * related objects or loaders of its own. It can be built from a ready entity or from an id with a
 * lookup function, and CopyData forwards to Entity.
 */
using FebUtil.Entities.BaseClasses;
using System;

namespace FebUtil.Entities.LazyLoading
{
    public class TrippingUnitInModule_Lazy : LazyWithId_Base<TrippingUnitInModule, ITrippingUnitInModule>, ITrippingUnitInModule
    {
        public TrippingUnitInModule_Lazy(ITrippingUnitInModule entity) : base(entity) { }


        public TrippingUnitInModule_Lazy(int id, Func<int, ITrippingUnitInModule> getEntity) : base(id, getEntity) { }


        public Int32 TrippingUnitID { get => Entity.TrippingUnitID; set => Entity.TrippingUnitID = value; }
        public Single ModuleIn { get => Entity.ModuleIn; set => Entity.ModuleIn = value; }

        /// <summary>
        /// Six ArtNo and six EanNo strings, one pair per suffix (1p, 2p, 3p, 4p, 1pN, 3pN), are
        /// passed through unchanged, and null or empty values are not checked here.
        /// </summary>
        public String ArtNo1p { get => Entity.ArtNo1p; set => Entity.ArtNo1p = value; }
        public String ArtNo2p { get => Entity.ArtNo2p; set => Entity.ArtNo2p = value; }
        public String ArtNo3p { get => Entity.ArtNo3p; set => Entity.ArtNo3p = value; }
        public String ArtNo4p { get => Entity.ArtNo4p; set => Entity.ArtNo4p = value; }
        public String ArtNo1pN { get => Entity.ArtNo1pN; set => Entity.ArtNo1pN = value; }
        public String ArtNo3pN { get => Entity.ArtNo3pN; set => Entity.ArtNo3pN = value; }
        public String EanNo1p { get => Entity.EanNo1p; set => Entity.EanNo1p = value; }
        public String EanNo2p { get => Entity.EanNo2p; set => Entity.EanNo2p = value; }
        public String EanNo3p { get => Entity.EanNo3p; set => Entity.EanNo3p = value; }
        public String EanNo4p { get => Entity.EanNo4p; set => Entity.EanNo4p = value; }
        public String EanNo1pN { get => Entity.EanNo1pN; set => Entity.EanNo1pN = value; }
        public String EanNo3pN { get => Entity.EanNo3pN; set => Entity.EanNo3pN = value; }


        public void CopyData(ITrippingUnitInModule from) => Entity.CopyData(from);
    }
}
