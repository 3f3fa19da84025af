/*
 * Wraps a circuit record behind IBS7671CertificateCircuit. A caller can build it from an entity
 * that already exists, or from an id plus a lookup function, and both are handed to
 * LazyWithId_Base. Every property passes straight through: its getter returns the member of Entity
 * with the same name, and its setter writes to that member. There is no validation, conversion or
 * change tracking, so every read and write works on the one underlying object. The base class
 * decides which object Entity is and when the lookup function runs.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// The first type argument is the concrete entity class and the second is the interface, which
    /// this wrapper also implements, so callers can use it wherever a plain circuit is expected.
    /// </summary>
    public class BS7671CertificateCircuit_Lazy : LazyWithId_Base<BS7671CertificateCircuit, IBS7671CertificateCircuit>, IBS7671CertificateCircuit
    {
        /// <summary>
        /// Use this constructor when the circuit is already in memory: the entity goes straight to
        /// the base and no lookup function is involved.
        /// </summary>
        public BS7671CertificateCircuit_Lazy(IBS7671CertificateCircuit entity) : base(entity)
        {
        }

        /// <summary>
        /// The id and getEntity are passed to the base unchanged, and getEntity takes an int, so it
        /// is expected to resolve this same id to a circuit.
        /// </summary>
        public BS7671CertificateCircuit_Lazy(int id, Func<int, IBS7671CertificateCircuit> getEntity) : base(id, getEntity)
        {
        }

        /// <summary>
        /// DBoardID and DBoardGuid are stored separately, so changing one here leaves the other as
        /// it was.
        /// </summary>
        public int DBoardID { get { return Entity.DBoardID; } set { Entity.DBoardID = value; } }
        public string DBoardGuid { get { return Entity.DBoardGuid; } set { Entity.DBoardGuid = value; } }
        /// <summary>
        /// SortingOrder is a short, so values outside -32768 to 32767 cannot be stored through this
        /// property.
        /// </summary>
        public short SortingOrder { get { return Entity.SortingOrder; } set { Entity.SortingOrder = value; } }
        public bool UsedInFebDokProject { get { return Entity.UsedInFebDokProject; } set { Entity.UsedInFebDokProject = value; } }
        public string Guid { get { return Entity.Guid; } set { Entity.Guid = value; } }
        /// <summary>
        /// The Circ_Col and Test_Col properties keep their own numbering and types: Circ_Col3 is a
        /// short, several are strings and the rest are floats. Each value is passed through exactly
        /// as given, with no parsing or rounding.
        /// </summary>
        public string Circ_Col1 { get { return Entity.Circ_Col1; } set { Entity.Circ_Col1 = value; } }
        public string Circ_Col2 { get { return Entity.Circ_Col2; } set { Entity.Circ_Col2 = value; } }
        public short Circ_Col3 { get { return Entity.Circ_Col3; } set { Entity.Circ_Col3 = value; } }
        public string Circ_Col4 { get { return Entity.Circ_Col4; } set { Entity.Circ_Col4 = value; } }
        public float Circ_Col5 { get { return Entity.Circ_Col5; } set { Entity.Circ_Col5 = value; } }
        public float Circ_Col6 { get { return Entity.Circ_Col6; } set { Entity.Circ_Col6 = value; } }
        public string Circ_Col7 { get { return Entity.Circ_Col7; } set { Entity.Circ_Col7 = value; } }
        public float Circ_Col8 { get { return Entity.Circ_Col8; } set { Entity.Circ_Col8 = value; } }
        public float Circ_Col9 { get { return Entity.Circ_Col9; } set { Entity.Circ_Col9 = value; } }
        /// <summary>
        /// Reading or writing any of these columns goes through Entity, so it depends on whatever
        /// the base class does to supply Entity for an id-only wrapper.
        /// </summary>
        public float Test_Col10 { get { return Entity.Test_Col10; } set { Entity.Test_Col10 = value; } }
        public float Test_Col11 { get { return Entity.Test_Col11; } set { Entity.Test_Col11 = value; } }
        public float Test_Col12 { get { return Entity.Test_Col12; } set { Entity.Test_Col12 = value; } }
        public float Test_Col13 { get { return Entity.Test_Col13; } set { Entity.Test_Col13 = value; } }
        public float Test_Col14 { get { return Entity.Test_Col14; } set { Entity.Test_Col14 = value; } }
        public float Test_Col15 { get { return Entity.Test_Col15; } set { Entity.Test_Col15 = value; } }
        public string Test_Col16 { get { return Entity.Test_Col16; } set { Entity.Test_Col16 = value; } }
        public float Test_Col17 { get { return Entity.Test_Col17; } set { Entity.Test_Col17 = value; } }
        public float Test_Col18 { get { return Entity.Test_Col18; } set { Entity.Test_Col18 = value; } }
        public string Test_Col19 { get { return Entity.Test_Col19; } set { Entity.Test_Col19 = value; } }
        public string Test_Col20 { get { return Entity.Test_Col20; } set { Entity.Test_Col20 = value; } }
        public string Circ_Col21 { get { return Entity.Circ_Col21; } set { Entity.Circ_Col21 = value; } }
        public float Circ_Col22 { get { return Entity.Circ_Col22; } set { Entity.Circ_Col22 = value; } }
        public float Circ_Col23 { get { return Entity.Circ_Col23; } set { Entity.Circ_Col23 = value; } }
        public float Circ_Col24 { get { return Entity.Circ_Col24; } set { Entity.Circ_Col24 = value; } }
        public float Test_Col25 { get { return Entity.Test_Col25; } set { Entity.Test_Col25 = value; } }
        /// <summary>
        /// Test_Col26 is the last member the wrapper forwards.
        /// </summary>
        public float Test_Col26 { get { return Entity.Test_Col26; } set { Entity.Test_Col26 = value; } }
    }
}
