/*
 * Holds the article and EAN numbers of one tripping unit in a module with a given ModuleIn. There
 * is one pair for each pole variant (1p, 2p, 3p, 4p, 1pN and 3pN), the same variants
 * ProtectiveDevice uses. CopyData overwrites every property from another instance, ID included, so
 * the target takes the source's identity.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class TrippingUnitInModule : AEntityWithId, ITrippingUnitInModule
    {
        public TrippingUnitInModule()
        {
        }

        public int TrippingUnitID { get; set; }
        public float ModuleIn { get; set; }
        public string ArtNo1p { get; set; }
        public string ArtNo2p { get; set; }
        public string ArtNo3p { get; set; }
        public string ArtNo4p { get; set; }
        public string ArtNo1pN { get; set; }
        public string ArtNo3pN { get; set; }
        public string EanNo1p { get; set; }
        public string EanNo2p { get; set; }
        public string EanNo3p { get; set; }
        public string EanNo4p { get; set; }
        public string EanNo1pN { get; set; }
        public string EanNo3pN { get; set; }

        public void CopyData(ITrippingUnitInModule from)
        {
            // Strings are assigned by reference. Since .NET strings are immutable, a later change
            // on either object replaces its own reference and leaves the other object's text
            // untouched. A null from throws at the first read.
            ID = from.ID;
            TrippingUnitID = from.TrippingUnitID;
            ModuleIn = from.ModuleIn;
            ArtNo1p = from.ArtNo1p;
            ArtNo2p = from.ArtNo2p;
            ArtNo3p = from.ArtNo3p;
            ArtNo4p = from.ArtNo4p;
            ArtNo1pN = from.ArtNo1pN;
            ArtNo3pN = from.ArtNo3pN;
            EanNo1p = from.EanNo1p;
            EanNo2p = from.EanNo2p;
            EanNo3p = from.EanNo3p;
            EanNo4p = from.EanNo4p;
            EanNo1pN = from.EanNo1pN;
            EanNo3pN = from.EanNo3pN;
        }
    }
}
