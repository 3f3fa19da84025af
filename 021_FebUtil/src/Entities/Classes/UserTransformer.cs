/*
 * Holds one user-defined transformer's ratings, short-circuit voltages, earthing flag, vector
 * group and naming fields as plain settable values, and Copy overwrites them all from another
 * IUserTransformer. No value is checked or derived here, so zero or inconsistent ratings pass
 * through unchanged.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class UserTransformer : AEntityWithId, IUserTransformer
    {
        public UserTransformer()
        {
        }

        public DateTime LastModified { get; set; }
        public string Guid { get; set; }
        public float MagnetizingCurrent { get; set; }
        public bool NeutralSecondaryWindingEarthed { get; set; }
        public float R0Rpos { get; set; }
        public float RatedTotalPower { get; set; }
        public float RatedVoltagePrimary { get; set; }
        public float RatedVoltageSecondary { get; set; }
        public float ShortCircuitVoltageR { get; set; }
        public float ShortCircuitVoltageX { get; set; }
        public string TransformerManufacturer { get; set; }
        public string TransformerName { get; set; }
        public string TransformerTypeDesignation { get; set; }
        public VectorGroupEnum VectorGroup { get; set; }
        public float X0Xpos { get; set; }

        /// <summary>
        /// Assigns every property declared in this class, LastModified and Guid included, so this
        /// object takes the source's identity string along with its data; members inherited from
        /// AEntityWithId are left as they are, and the order of assignment does not matter because
        /// no setter has logic.
        /// </summary>
        public void Copy(IUserTransformer transformerCopy)
        {
            LastModified = transformerCopy.LastModified;
            Guid = transformerCopy.Guid;
            MagnetizingCurrent = transformerCopy.MagnetizingCurrent;
            NeutralSecondaryWindingEarthed = transformerCopy.NeutralSecondaryWindingEarthed;
            R0Rpos = transformerCopy.R0Rpos;
            RatedTotalPower = transformerCopy.RatedTotalPower;
            RatedVoltagePrimary = transformerCopy.RatedVoltagePrimary;
            RatedVoltageSecondary = transformerCopy.RatedVoltageSecondary;
            ShortCircuitVoltageR = transformerCopy.ShortCircuitVoltageR;
            ShortCircuitVoltageX = transformerCopy.ShortCircuitVoltageX;
            TransformerManufacturer = transformerCopy.TransformerManufacturer;
            TransformerName = transformerCopy.TransformerName;
            TransformerTypeDesignation = transformerCopy.TransformerTypeDesignation;
            VectorGroup = transformerCopy.VectorGroup;
            X0Xpos = transformerCopy.X0Xpos;
        }
    }
}
