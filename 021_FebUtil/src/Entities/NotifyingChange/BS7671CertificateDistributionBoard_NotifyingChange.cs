/*
 * Wraps an IBS7671CertificateDistributionBoard so each property write goes to the wrapped entity
 * and is then announced by name through NotifyPropertyChanged. Getters and setters only forward to
 * Entity from NotifyingChange_Base, with no checking, converting or caching in the wrapper.
 * Besides scalar fields, it exposes five numbered test-instrument slots, each as an ID and as an
 * object reference, and the board's list of circuits, which is passed through as the entity holds
 * it.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    /// <summary>
    /// Implements the same interface as the entity it wraps, so code written against
    /// IBS7671CertificateDistributionBoard can take the wrapper and gain change notification.
    /// </summary>
    public class BS7671CertificateDistributionBoard_NotifyingChange : NotifyingChange_Base<BS7671CertificateDistributionBoard, IBS7671CertificateDistributionBoard>, IBS7671CertificateDistributionBoard
    {
        public BS7671CertificateDistributionBoard_NotifyingChange() { }
        /// <summary>
        /// The given entity is handed to the base, and all later writes land on that object.
        /// </summary>
        public BS7671CertificateDistributionBoard_NotifyingChange(IBS7671CertificateDistributionBoard entity) : base(entity) { }

        public int ID
        {
            get { return Entity.ID; }
            set { Entity.ID = value; NotifyPropertyChanged("ID"); }
        }

       /// <summary>
       /// CertificateId and CertificateGuid are separate entity fields, and neither setter changes
       /// the other.
       /// </summary>
       public int CertificateId
        {
            get { return Entity.CertificateId; }
            set { Entity.CertificateId = value; NotifyPropertyChanged("CertificateId"); }
        }

       public string CertificateGuid
       {
           get { return Entity.CertificateGuid; }
           set { Entity.CertificateGuid = value; NotifyPropertyChanged("CertificateGuid"); }
       }

       public string Guid
		{
			get { return Entity.Guid;	}
			set { Entity.Guid = value; NotifyPropertyChanged("Guid"); }
		}

		public bool UsedInFebDokProject
		{
			get { return Entity.UsedInFebDokProject;	}
			set { Entity.UsedInFebDokProject = value; NotifyPropertyChanged("UsedInFebDokProject"); }
		}

		public string ReferenceDesignation
		{
			get { return Entity.ReferenceDesignation;	}
			set { Entity.ReferenceDesignation = value; NotifyPropertyChanged("ReferenceDesignation"); }
		}

		public string Location
		{
			get { return Entity.Location;	}
			set { Entity.Location = value; NotifyPropertyChanged("Location"); }
		}

		/// <summary>
		/// Stored as a float, so the value read back is the nearest single-precision number to what
		/// was set, not always the exact decimal.
		/// </summary>
		public float EarthLoopImpedance
		{
			get { return Entity.EarthLoopImpedance;	}
			set { Entity.EarthLoopImpedance = value; NotifyPropertyChanged("EarthLoopImpedance"); }
		}

		public float ProspectiveFaultCurrent
		{
			get { return Entity.ProspectiveFaultCurrent;	}
			set { Entity.ProspectiveFaultCurrent = value; NotifyPropertyChanged("ProspectiveFaultCurrent"); }
		}

		public string SubMainCableType
		{
			get { return Entity.SubMainCableType;	}
			set { Entity.SubMainCableType = value; NotifyPropertyChanged("SubMainCableType"); }
		}

		public float SubMainCSA
		{
			get { return Entity.SubMainCSA;	}
			set { Entity.SubMainCSA = value; NotifyPropertyChanged("SubMainCSA"); }
		}

		public float ProtectiveDeviceRatedCurrent
		{
			get { return Entity.ProtectiveDeviceRatedCurrent;	}
			set { Entity.ProtectiveDeviceRatedCurrent = value; NotifyPropertyChanged("ProtectiveDeviceRatedCurrent"); }
		}

		public float OvercurrentDeviceBreakingCapacity
		{
			get { return Entity.OvercurrentDeviceBreakingCapacity;	}
			set { Entity.OvercurrentDeviceBreakingCapacity = value; NotifyPropertyChanged("OvercurrentDeviceBreakingCapacity"); }
		}

		public string Comments
		{
			get { return Entity.Comments;	}
			set { Entity.Comments = value; NotifyPropertyChanged("Comments"); }
		}

		/// <summary>
		/// Each numbered ID has a matching TestInstrumentN object property below. Setting the ID
		/// here does not set or clear that object, and setting the object does not change the ID.
		/// </summary>
		public int TestInstrument1_ID
        {
            get { return Entity.TestInstrument1_ID; }
            set { Entity.TestInstrument1_ID = value; NotifyPropertyChanged("TestInstrument1_ID"); }
        }

		public int TestInstrument2_ID
        {
            get { return Entity.TestInstrument2_ID; }
            set { Entity.TestInstrument2_ID = value; NotifyPropertyChanged("TestInstrument2_ID"); }
        }

		public int TestInstrument3_ID
        {
            get { return Entity.TestInstrument3_ID; }
            set { Entity.TestInstrument3_ID = value; NotifyPropertyChanged("TestInstrument3_ID"); }
        }

		public int TestInstrument4_ID
        {
            get { return Entity.TestInstrument4_ID; }
            set { Entity.TestInstrument4_ID = value; NotifyPropertyChanged("TestInstrument4_ID"); }
        }

		public int TestInstrument5_ID
        {
            get { return Entity.TestInstrument5_ID; }
            set { Entity.TestInstrument5_ID = value; NotifyPropertyChanged("TestInstrument5_ID"); }
        }

		/// <summary>
		/// Only the reference is replaced and raised. Later changes to the instrument's own fields
		/// raise nothing on this board, since only this setter calls NotifyPropertyChanged for it.
		/// </summary>
		public IBS7671CertificateTestInstrument TestInstrument1
		{
			get { return Entity.TestInstrument1; }
			set { Entity.TestInstrument1 = value; NotifyPropertyChanged("TestInstrument1"); }
		}

		public IBS7671CertificateTestInstrument TestInstrument2
		{
			get { return Entity.TestInstrument2; }
			set { Entity.TestInstrument2 = value; NotifyPropertyChanged("TestInstrument2"); }
		}

		public IBS7671CertificateTestInstrument TestInstrument3
		{
			get { return Entity.TestInstrument3; }
			set { Entity.TestInstrument3 = value; NotifyPropertyChanged("TestInstrument3"); }
		}

		public IBS7671CertificateTestInstrument TestInstrument4
		{
			get { return Entity.TestInstrument4; }
			set { Entity.TestInstrument4 = value; NotifyPropertyChanged("TestInstrument4"); }
		}

		public IBS7671CertificateTestInstrument TestInstrument5
		{
			get { return Entity.TestInstrument5; }
			set { Entity.TestInstrument5 = value; NotifyPropertyChanged("TestInstrument5"); }
		}

		/// <summary>
		/// A short, so values are limited to -32768 to 32767. The five MeasurementType slots are
		/// set independently of each other and of the instrument slots.
		/// </summary>
		public short MeasurementType1
		{
			get { return Entity.MeasurementType1;	}
			set { Entity.MeasurementType1 = value; NotifyPropertyChanged("MeasurementType1"); }
		}

		public short MeasurementType2
		{
			get { return Entity.MeasurementType2;	}
			set { Entity.MeasurementType2 = value; NotifyPropertyChanged("MeasurementType2"); }
		}

		public short MeasurementType3
		{
			get { return Entity.MeasurementType3;	}
			set { Entity.MeasurementType3 = value; NotifyPropertyChanged("MeasurementType3"); }
		}

		public short MeasurementType4
		{
			get { return Entity.MeasurementType4;	}
			set { Entity.MeasurementType4 = value; NotifyPropertyChanged("MeasurementType4"); }
		}

		public short MeasurementType5
		{
			get { return Entity.MeasurementType5;	}
			set { Entity.MeasurementType5 = value; NotifyPropertyChanged("MeasurementType5"); }
		}

        /// <summary>
        /// The getter hands out the entity's own list, so adding or removing circuits through it
        /// changes the entity but calls no NotifyPropertyChanged; only assigning a new list raises
        /// Circuits.
        /// </summary>
        public List<IBS7671CertificateCircuit> Circuits
        {
            get { return Entity.Circuits; }
            set { Entity.Circuits = value; NotifyPropertyChanged("Circuits"); }
        }
    }
}
