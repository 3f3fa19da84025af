/*
 * Wraps an IBS7671CertificateTestInstrument so that writing any of its six properties updates the
 * wrapped entity and then raises NotifyPropertyChanged with that property's name, while reads come
 * straight from Entity.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class BS7671CertificateTestInstrument_NotifyingChange : NotifyingChange_Base<BS7671CertificateTestInstrument, IBS7671CertificateTestInstrument>, IBS7671CertificateTestInstrument
    {
        public BS7671CertificateTestInstrument_NotifyingChange() { }
        /// <summary>
        /// Writes go to the entity passed here, which is shared with any other holder of the same
        /// reference.
        /// </summary>
        public BS7671CertificateTestInstrument_NotifyingChange(IBS7671CertificateTestInstrument entity) : base(entity) { }

        public int ID
        {
            get { return Entity.ID; }
            set { Entity.ID = value; NotifyPropertyChanged("ID"); }
        }

		public string Guid
		{
			get { return Entity.Guid;	}
			set { Entity.Guid = value; NotifyPropertyChanged("Guid"); }
		}

		public string Name
		{
			get { return Entity.Name;	}
			set { Entity.Name = value; NotifyPropertyChanged("Name"); }
		}

		public string Type
		{
			get { return Entity.Type;	}
			set { Entity.Type = value; NotifyPropertyChanged("Type"); }
		}

		public string SerialNumber
		{
			get { return Entity.SerialNumber;	}
			set { Entity.SerialNumber = value; NotifyPropertyChanged("SerialNumber"); }
		}

		/// <summary>
		/// AccuracyVerified is a string rather than a bool or date, so the wrapper passes whatever
		/// text is assigned on to the entity as is.
		/// </summary>
		public string AccuracyVerified
		{
			get { return Entity.AccuracyVerified;	}
			set { Entity.AccuracyVerified = value; NotifyPropertyChanged("AccuracyVerified"); }
		}
    }
}
