/*
 * Wraps an IBS7671CertificateCircuit so that every property write is passed straight to the
 * wrapped entity and then announced through NotifyPropertyChanged under that property's name. The
 * class holds no state of its own. Each getter reads from Entity and each setter writes to Entity,
 * both inherited from NotifyingChange_Base, so the wrapper and any other holder of the same entity
 * see the same values. Because it implements the same interface, it can stand wherever an
 * IBS7671CertificateCircuit is expected, adding change notification to every set.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// The generic arguments give the base the concrete circuit type and its interface; the base
    /// supplies the Entity and NotifyPropertyChanged members that every property below relies on.
    /// </summary>
    public class BS7671CertificateCircuit_NotifyingChange : NotifyingChange_Base<BS7671CertificateCircuit, IBS7671CertificateCircuit>, IBS7671CertificateCircuit
    {
        /// <summary>
        /// No entity is passed in here, so what Entity holds is left to the base's parameterless
        /// constructor.
        /// </summary>
        public BS7671CertificateCircuit_NotifyingChange() { }
        /// <summary>
        /// Hands the given entity to the base, so writes through this wrapper land on the same
        /// object the caller passed in.
        /// </summary>
        public BS7671CertificateCircuit_NotifyingChange(IBS7671CertificateCircuit entity) : base(entity) { }

        /// <summary>
        /// The entity is written first and the name raised after, so a handler that reads ID back
        /// sees the new value. There is no equality check, so assigning the current value still
        /// raises the notification.
        /// </summary>
        public int ID
        {
            get { return Entity.ID; }
            set { Entity.ID = value; NotifyPropertyChanged("ID"); }
        }

        /// <summary>
        /// DBoardID and DBoardGuid are stored separately, and neither setter touches the other.
        /// </summary>
        public int DBoardID
        {
            get { return Entity.DBoardID; }
            set { Entity.DBoardID = value; NotifyPropertyChanged("DBoardID"); }
        }

        public string DBoardGuid
        {
            get { return Entity.DBoardGuid; }
            set { Entity.DBoardGuid = value; NotifyPropertyChanged("DBoardGuid"); }
        }

        /// <summary>
        /// Int16, so only values from -32768 to 32767 fit; a wider int has to be cast by the caller
        /// before assignment.
        /// </summary>
        public Int16 SortingOrder
        {
            get { return Entity.SortingOrder; }
            set { Entity.SortingOrder = value; NotifyPropertyChanged("SortingOrder"); }
        }

        public bool UsedInFebDokProject
        {
            get { return Entity.UsedInFebDokProject; }
            set { Entity.UsedInFebDokProject = value; NotifyPropertyChanged("UsedInFebDokProject"); }
        }

        /// <summary>
        /// The name passed on set is a string literal, so renaming this or any property here needs
        /// the matching string changed too, or the raised name will no longer equal the property
        /// name.
        /// </summary>
        public string Guid
        {
            get { return Entity.Guid; }
            set { Entity.Guid = value; NotifyPropertyChanged("Guid"); }
        }

        public string Circ_Col1
        {
            get { return Entity.Circ_Col1; }
            set { Entity.Circ_Col1 = value; NotifyPropertyChanged("Circ_Col1"); }
        }

        public string Circ_Col2
        {
            get { return Entity.Circ_Col2; }
            set { Entity.Circ_Col2 = value; NotifyPropertyChanged("Circ_Col2"); }
        }

        /// <summary>
        /// Unlike the string and float columns around it, this one is Int16, so an assigned value
        /// must lie within -32768 to 32767.
        /// </summary>
        public Int16 Circ_Col3
        {
            get { return Entity.Circ_Col3; }
            set { Entity.Circ_Col3 = value; NotifyPropertyChanged("Circ_Col3"); }
        }

        public string Circ_Col4
        {
            get { return Entity.Circ_Col4; }
            set { Entity.Circ_Col4 = value; NotifyPropertyChanged("Circ_Col4"); }
        }

        /// <summary>
        /// Float columns hold single precision, about seven significant digits. A value such as 0.1
        /// is stored as its nearest float and may not read back as exactly the double the caller
        /// had.
        /// </summary>
        public float Circ_Col5
        {
            get { return Entity.Circ_Col5; }
            set { Entity.Circ_Col5 = value; NotifyPropertyChanged("Circ_Col5"); }
        }

        public float Circ_Col6
        {
            get { return Entity.Circ_Col6; }
            set { Entity.Circ_Col6 = value; NotifyPropertyChanged("Circ_Col6"); }
        }

        public string Circ_Col7
        {
            get { return Entity.Circ_Col7; }
            set { Entity.Circ_Col7 = value; NotifyPropertyChanged("Circ_Col7"); }
        }

        public float Circ_Col8
        {
            get { return Entity.Circ_Col8; }
            set { Entity.Circ_Col8 = value; NotifyPropertyChanged("Circ_Col8"); }
        }

        public float Circ_Col9
        {
            get { return Entity.Circ_Col9; }
            set { Entity.Circ_Col9 = value; NotifyPropertyChanged("Circ_Col9"); }
        }

        /// <summary>
        /// Column names switch from Circ_ to Test_ here and back again at Circ_Col21; each one
        /// still maps onto the entity property of the same name.
        /// </summary>
        public float Test_Col10
        {
            get { return Entity.Test_Col10; }
            set { Entity.Test_Col10 = value; NotifyPropertyChanged("Test_Col10"); }
        }

        public float Test_Col11
        {
            get { return Entity.Test_Col11; }
            set { Entity.Test_Col11 = value; NotifyPropertyChanged("Test_Col11"); }
        }

        public float Test_Col12
        {
            get { return Entity.Test_Col12; }
            set { Entity.Test_Col12 = value; NotifyPropertyChanged("Test_Col12"); }
        }

        public float Test_Col13
        {
            get { return Entity.Test_Col13; }
            set { Entity.Test_Col13 = value; NotifyPropertyChanged("Test_Col13"); }
        }

        public float Test_Col14
        {
            get { return Entity.Test_Col14; }
            set { Entity.Test_Col14 = value; NotifyPropertyChanged("Test_Col14"); }
        }

        public float Test_Col15
        {
            get { return Entity.Test_Col15; }
            set { Entity.Test_Col15 = value; NotifyPropertyChanged("Test_Col15"); }
        }

        public string Test_Col16
        {
            get { return Entity.Test_Col16; }
            set { Entity.Test_Col16 = value; NotifyPropertyChanged("Test_Col16"); }
        }

        public float Test_Col17
        {
            get { return Entity.Test_Col17; }
            set { Entity.Test_Col17 = value; NotifyPropertyChanged("Test_Col17"); }
        }

        public float Test_Col18
        {
            get { return Entity.Test_Col18; }
            set { Entity.Test_Col18 = value; NotifyPropertyChanged("Test_Col18"); }
        }

        public string Test_Col19
        {
            get { return Entity.Test_Col19; }
            set { Entity.Test_Col19 = value; NotifyPropertyChanged("Test_Col19"); }
        }

        public string Test_Col20
        {
            get { return Entity.Test_Col20; }
            set { Entity.Test_Col20 = value; NotifyPropertyChanged("Test_Col20"); }
        }

        public string Circ_Col21
        {
            get { return Entity.Circ_Col21; }
            set { Entity.Circ_Col21 = value; NotifyPropertyChanged("Circ_Col21"); }
        }

        public float Circ_Col22
        {
            get { return Entity.Circ_Col22; }
            set { Entity.Circ_Col22 = value; NotifyPropertyChanged("Circ_Col22"); }
        }

        public float Circ_Col23
        {
            get { return Entity.Circ_Col23; }
            set { Entity.Circ_Col23 = value; NotifyPropertyChanged("Circ_Col23"); }
        }

        public float Circ_Col24
        {
            get { return Entity.Circ_Col24; }
            set { Entity.Circ_Col24 = value; NotifyPropertyChanged("Circ_Col24"); }
        }

        public float Test_Col25
        {
            get { return Entity.Test_Col25; }
            set { Entity.Test_Col25 = value; NotifyPropertyChanged("Test_Col25"); }
        }

        /// <summary>
        /// This is the last column; like every setter above it, it raises exactly one name, its
        /// own.
        /// </summary>
        public float Test_Col26
        {
            get { return Entity.Test_Col26; }
            set { Entity.Test_Col26 = value; NotifyPropertyChanged("Test_Col26"); }
        }
    }
}
