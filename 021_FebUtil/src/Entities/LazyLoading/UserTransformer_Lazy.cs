/*
 * Exposes a UserTransformer through IUserTransformer by forwarding each property get and set, and
 * the Copy call, to the Entity held by LazyWithId_Base. The class stores nothing itself. Its two
 * constructors only choose whether the base starts from a ready object or from an id plus a
 * function that yields one.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    public class UserTransformer_Lazy : LazyWithId_Base<UserTransformer, IUserTransformer>, IUserTransformer
    {

        /// <summary>
        /// Path for callers that already hold a transformer object.
        /// </summary>
        public UserTransformer_Lazy(IUserTransformer entity) : base(entity)
        {
        }

        /// <summary>
        /// Path for callers that have only an id; getEntity maps that id to the transformer the
        /// base will expose as Entity.
        /// </summary>
        public UserTransformer_Lazy(int id, Func<int, IUserTransformer> getEntity) : base(id, getEntity)
        {
        }

        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
        public string TransformerName { get { return Entity.TransformerName; } set { Entity.TransformerName = value; } }
        public string TransformerManufacturer { get { return Entity.TransformerManufacturer; } set { Entity.TransformerManufacturer = value; } }
        public string TransformerTypeDesignation { get { return Entity.TransformerTypeDesignation; } set { Entity.TransformerTypeDesignation = value; } }
        /// <summary>
        /// The enum value passes through unchanged in both directions, so values not defined in
        /// VectorGroupEnum are not rejected here.
        /// </summary>
        public VectorGroupEnum VectorGroup { get { return Entity.VectorGroup; } set { Entity.VectorGroup = value; } }
        public float RatedTotalPower { get { return Entity.RatedTotalPower; } set { Entity.RatedTotalPower = value; } }
        public float RatedVoltagePrimary { get { return Entity.RatedVoltagePrimary; } set { Entity.RatedVoltagePrimary = value; } }
        public float RatedVoltageSecondary { get { return Entity.RatedVoltageSecondary; } set { Entity.RatedVoltageSecondary = value; } }
        public float ShortCircuitVoltageR { get { return Entity.ShortCircuitVoltageR; } set { Entity.ShortCircuitVoltageR = value; } }
        public float ShortCircuitVoltageX { get { return Entity.ShortCircuitVoltageX; } set { Entity.ShortCircuitVoltageX = value; } }
        public float R0Rpos { get { return Entity.R0Rpos; } set { Entity.R0Rpos = value; } }
        public float X0Xpos { get { return Entity.X0Xpos; } set { Entity.X0Xpos = value; } }
        public float MagnetizingCurrent { get { return Entity.MagnetizingCurrent; } set { Entity.MagnetizingCurrent = value; } }
        public bool NeutralSecondaryWindingEarthed { get { return Entity.NeutralSecondaryWindingEarthed; } set { Entity.NeutralSecondaryWindingEarthed = value; } }
        public DateTime LastModified { get { return Entity.LastModified; } set { Entity.LastModified = value; } }

        /// <summary>
        /// Runs the underlying transformer's Copy with the given argument; the wrapper itself
        /// copies nothing.
        /// </summary>
        public void Copy(IUserTransformer transformerCopy)
        {
            Entity.Copy(transformerCopy);
        }
    }
}
