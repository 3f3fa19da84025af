/*
 * Wraps a check report content entity, reading each of its four integer properties from Entity
 * and, on each write, storing the value and then raising the property's name through
 * NotifyPropertyChanged.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
	public class CheckReportContent_NotifyingChange : NotifyingChange_Base<CheckReportContent, ICheckReportContent>, ICheckReportContent, IEntityWithId
	{
		public CheckReportContent_NotifyingChange()
		{
		}

		public CheckReportContent_NotifyingChange(ICheckReportContent entity) : base(entity)
		{
		}


		public int ID { get { return Entity.ID; }
			set
			{
				Entity.ID = value;
				NotifyPropertyChanged("ID");
			}
		}

		/// <summary>
		/// The sort order is stored as given, with no check for duplicates or gaps across items of
		/// the same report; any ordering is left to the code that reads these values.
		/// </summary>
		public int CheckReportItemSortOrder { get { return Entity.CheckReportItemSortOrder; }
			set
			{
				Entity.CheckReportItemSortOrder = value;
				NotifyPropertyChanged("CheckReportItemSortOrder");
			}
		}

		public int CheckReportId { get { return Entity.CheckReportId; }
			set
			{
				Entity.CheckReportId = value;
				NotifyPropertyChanged("CheckReportId");
			}
		}

		public int CheckReportItemId { get { return Entity.CheckReportItemId; }
			set
			{
				Entity.CheckReportItemId = value;
				NotifyPropertyChanged("CheckReportItemId");
			}
		}

	}
}
