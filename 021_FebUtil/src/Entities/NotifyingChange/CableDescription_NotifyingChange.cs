/*
 * Wraps a cable description entity, forwarding each read and write to Entity and raising the
 * property's name through NotifyPropertyChanged after each write. The setters neither validate nor
 * compare values, so every write is stored and announced.
 */
using System.Collections.Generic;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
	public class CableDescription_NotifyingChange : NotifyingChange_Base<CableDescription, ICableDescription>, ICableDescription, IEntityWithId
	{
		public CableDescription_NotifyingChange()
		{
		}

		public CableDescription_NotifyingChange(ICableDescription entity) : base(entity)
		{
		}

		public int ID { get { return Entity.ID; } 
			set
			{ 
				Entity.ID = value;
				NotifyPropertyChanged("ID");
			}
		}

		public string Manufacturer { get { return Entity.Manufacturer; } 
			set
			{ 
				Entity.Manufacturer = value;
				NotifyPropertyChanged("Manufacturer");
			}
		}

		public string TypeDesignation { get { return Entity.TypeDesignation; } 
			set
			{ 
				Entity.TypeDesignation = value;
				NotifyPropertyChanged("TypeDesignation");
			}
		}

		public CountryEnum Originator { get { return Entity.Originator; } 
			set
			{ 
				Entity.Originator = value;
				NotifyPropertyChanged("Originator");
			}
		}

		/// <summary>
		/// Replaces the FireSafety reference as a whole; changes made inside the returned object
		/// raise no event from this wrapper.
		/// </summary>
		public FireSafety FireSafety { get { return Entity.FireSafety; } 
			set
			{ 
				Entity.FireSafety = value;
				NotifyPropertyChanged("FireSafety");
			}
		}
		/// <summary>
		/// Descriptions, WebSites, AvailableIn and CableUsage raise events only when the whole
		/// dictionary is replaced; editing entries of the returned dictionary goes through no
		/// setter, so no event fires for it.
		/// </summary>
		public Dictionary<CountryEnum, string> Descriptions { get { return Entity.Descriptions; } 
			set
			{ 
				Entity.Descriptions = value;
				NotifyPropertyChanged("Descriptions");
			}
		}
		public Dictionary<CountryEnum, string> WebSites { get { return Entity.WebSites; } 
			set
			{ 
				Entity.WebSites = value;
				NotifyPropertyChanged("WebSites");
			}
		}
		public Dictionary<CountryEnum, bool> AvailableIn { get { return Entity.AvailableIn; } 
			set
			{ 
				Entity.AvailableIn = value;
				NotifyPropertyChanged("AvailableIn");
			}
		}
		public Dictionary<CableUsageEnum, bool> CableUsage { get { return Entity.CableUsage; } 
			set
			{ 
				Entity.CableUsage = value;
				NotifyPropertyChanged("CableUsage");
			}
		}
	}
}
