/*
 * Fills a grid of breaking-capacity fields from the selected breaker unit and writes edited values
 * back to it. FillControl copies seven performance-class names into the first label row, then
 * places each BUIcs entry into a cell keyed by its performance class and one of six fixed
 * operating voltages, storing the entry's list position in IndexInList. It then sets visibility,
 * read-only state and group box headings depending on whether the unit is an MCB, a fuse or
 * neither. The validating handlers look up IndexInList through GetFieldIndex, so they rely on
 * FillControl having run for the current unit.
 */
using FebGui.WinForms;
using FebUtil.Entities;
using System.ComponentModel;
using System.Windows.Forms;


namespace LorroMex
{
	public partial class BreakingCapacities : UserControl
	{

		public void FillControl()
		{
			// With no selected unit nothing is changed, so labels and fields keep whatever an
			// earlier call set.
			if (SelBreakerUnit == null)
				return;

			LabelsPF[0, 0].Text = SelBreakerUnit.PerformanceClass1;
			LabelsPF[0, 1].Text = SelBreakerUnit.PerformanceClass2;
			LabelsPF[0, 2].Text = SelBreakerUnit.PerformanceClass3;
			LabelsPF[0, 3].Text = SelBreakerUnit.PerformanceClass4;
			LabelsPF[0, 4].Text = SelBreakerUnit.PerformanceClass5;
			LabelsPF[0, 5].Text = SelBreakerUnit.PerformanceClass6;
			LabelsPF[0, 6].Text = SelBreakerUnit.PerformanceClass7;

			// Rows 1 to 3 repeat row 0's class names, and every IndexInList cell is reset to -1,
			// meaning no entry is mapped there.
			for (int idxCurveTabPage = 0; idxCurveTabPage < 7; idxCurveTabPage++)
			{// row: Performance Class
				LabelsPF[1, idxCurveTabPage].Text = LabelsPF[0, idxCurveTabPage].Text;
				LabelsPF[2, idxCurveTabPage].Text = LabelsPF[0, idxCurveTabPage].Text;
				LabelsPF[3, idxCurveTabPage].Text = LabelsPF[0, idxCurveTabPage].Text;

				for (int idxUop = 0; idxUop < 6; idxUop++)
				{// col
					IndexInList[idxCurveTabPage, idxUop] = -1;
				}
			}

			// Voltages are matched by exact float equality, so an entry with, for example, 415
			// matches no column and is skipped.
			float[] uoplist = { 230f, 400f, 440f, 500f, 690f, 1000f };
			var uopVisable = new bool[6];

			var asTabPageId = 0;
			var asUopId = 0;
			for (var idxB = 0; idxB < SelBreakerUnit.BUIcs.Count; idxB++)
			{
				// SelBUIC is a member, so after the loop it holds the last entry in BUIcs.
				SelBUIC = SelBreakerUnit.BUIcs[idxB];
				asTabPageId = -1;
				asUopId = -1;

				for (int idxPf = 0; idxPf < 7; idxPf++)
				{
					if (SelBUIC.PerformanceClass == LabelsPF[0, idxPf].Text)
					{
						asTabPageId = idxPf;
						break;
					}
				}

				for (int idxUop = 0; idxUop < 6; idxUop++)
				{
					if (SelBUIC.Uoperational == uoplist[idxUop])
					{
						asUopId = idxUop;
						// The voltage column is marked as used even when the entry's class matches
						// no label and the entry is then skipped.
						uopVisable[idxUop] = true;
						break;
					}
				}

				if (asTabPageId < 0 || asUopId < 0)
					continue;

				// A later entry with the same class and voltage overwrites the cell. For example,
				// entries 2 and 5 both at class index 0 and 400 V leave IndexInList[0,1] = 5, and
				// entry 2 can no longer be edited.
				IndexInList[asTabPageId, asUopId] = idxB;
				EditFields[0, asTabPageId, asUopId].FloatValue = SelBUIC.Icu;
				EditFields[1, asTabPageId, asUopId].FloatValue = SelBUIC.Ics;
				EditFields[2, asTabPageId, asUopId].FloatValue = SelBUIC.Icw;
				EditFields[3, asTabPageId, asUopId].FloatValue = SelBUIC.Icm;
			}

			var isVisable = false;
			var isFieldVisable = false;
			var currentColour = FebEditColourType.Normal;

			for (int idxPf = 0; idxPf < 7; idxPf++)
			{
				isVisable = !string.IsNullOrWhiteSpace(LabelsPF[0, idxPf].Text);
				LabelsPF[0, idxPf].Visible = isVisable;
				LabelsPF[1, idxPf].Visible = isVisable;
				LabelsPF[2, idxPf].Visible = isVisable;
				LabelsPF[3, idxPf].Visible = isVisable;


				if (LabelsPF[0, idxPf].Text == SelPD?.PerformanceClass)
					currentColour = FebEditColourType.Normal;
				else
					currentColour = FebEditColourType.Normal;

				for (int idxUop = 0; idxUop < 6; idxUop++)
				{
					// A cell shows only if an entry was mapped to it and its class label is not
					// blank.
					isFieldVisable = (IndexInList[idxPf, idxUop] >= 0) & isVisable;

					EditFields[0, idxPf, idxUop].Visible = isFieldVisable;
					EditFields[1, idxPf, idxUop].Visible = isFieldVisable;
					EditFields[2, idxPf, idxUop].Visible = isFieldVisable;
					EditFields[3, idxPf, idxUop].Visible = isFieldVisable;

					EditFields[0, idxPf, idxUop].ReadOnly = !EditModus;
					EditFields[1, idxPf, idxUop].ReadOnly = !EditModus;
					EditFields[2, idxPf, idxUop].ReadOnly = !EditModus;
					EditFields[3, idxPf, idxUop].ReadOnly = !EditModus;

					// The read-only colour is applied only in view mode.
					if (!EditModus)
					{
						EditFields[0, idxPf, idxUop].ReadOnlyColour = currentColour;
						EditFields[1, idxPf, idxUop].ReadOnlyColour = currentColour;
						EditFields[2, idxPf, idxUop].ReadOnlyColour = currentColour;
						EditFields[3, idxPf, idxUop].ReadOnlyColour = currentColour;
					}
				}
			}

			for (int idxUop = 0; idxUop < 6; idxUop++)
			{
				LabelsUop[0, idxUop].Visible = uopVisable[idxUop];
				// The second voltage label row is hidden for fuses.
				LabelsUop[1, idxUop].Visible = uopVisable[idxUop] && !BreakerClassEnumStatic.IsFuse(SelBreakerUnit.BreakerClass);
			}


			// Handle main GroupBox headings and unused 60898/60947 separately for fuses
			groupBox5Icu.Visible = !BreakerClassEnumStatic.IsFuse(SelBreakerUnit.BreakerClass);
			// For fuses only the Ics group box stays visible, and its heading is set below.
			groupBox5Icw.Visible = !BreakerClassEnumStatic.IsFuse(SelBreakerUnit.BreakerClass);
			groupBox5Icm.Visible = !BreakerClassEnumStatic.IsFuse(SelBreakerUnit.BreakerClass);

			if (BreakerClassEnumStatic.IsMCB(SelBreakerUnit.BreakerClass))
			{
				groupBox5Icu.Text = FebText.GetRCString("IDS_VERN_IC_ICN");
				groupBox5Ics.Text = FebText.GetRCString("IDS_VERN_IC_ICS_898");
				groupBox5Icw.Text = FebText.GetRCString("IDS_VERN_IC_ICU");
				groupBox5Icm.Text = FebText.GetRCString("IDS_VERN_IC_ICS_947");
			}
			else if (BreakerClassEnumStatic.IsFuse(SelBreakerUnit.BreakerClass))
				groupBox5Ics.Text = FebText.GetRCString("IDS_VERN_IC_IC");
			else
			{
				groupBox5Icu.Text = FebText.GetRCString("IDS_VERN_IC_ICU");
				groupBox5Ics.Text = FebText.GetRCString("IDS_VERN_IC_ICS_947");
				groupBox5Icw.Text = FebText.GetRCString("IDS_VERN_IC_ICW");
				groupBox5Icm.Text = FebText.GetRCString("IDS_VERN_IC_ICM");
			}
		}


		/// <summary>
		/// Scans all 7 by 6 cells of the given field group for the sender and returns the BUIcs
		/// index stored for that cell, or -1 if the field is not found or no entry was mapped to
		/// it.
		/// </summary>
		private int GetFieldIndex(object sender, int group)
		{
			for (int idxUop = 0; idxUop < 7; idxUop++)
				for (int idxPf = 0; idxPf < 6; idxPf++)
					if (EditFields[group, idxUop, idxPf] == (FebEdit)sender)
						return IndexInList[idxUop, idxPf];

			return -1;
		}


		#region Events

		/// <summary>
		/// Writes the edited value back to the mapped entry; unmapped fields change nothing, and
		/// the event is never cancelled.
		/// </summary>
		private void txtIcu_FebEditValidating(object sender, CancelEventArgs e)
		{
			var idx = GetFieldIndex(sender, 0);
			if (idx >= 0)
				SelBreakerUnit.BUIcs[idx].Icu = ((FebEdit)sender).FloatValue;
		}

		private void txtIcs_FebEditValidating(object sender, CancelEventArgs e)
		{
			var idx = GetFieldIndex(sender, 1);
			if (idx >= 0)
				SelBreakerUnit.BUIcs[idx].Ics = ((FebEdit)sender).FloatValue;
		}

		private void txtIcw_FebEditValidating(object sender, CancelEventArgs e)
		{
			var idx = GetFieldIndex(sender, 2);
			if (idx >= 0)
				SelBreakerUnit.BUIcs[idx].Icw = ((FebEdit)sender).FloatValue;
		}

		private void txtIcm_FebEditValidating(object sender, CancelEventArgs e)
		{
			var idx = GetFieldIndex(sender, 3);
			if (idx >= 0)
				SelBreakerUnit.BUIcs[idx].Icm = ((FebEdit)sender).FloatValue;
		}
		#endregion Events

		/// <summary>
		/// Disposes the designer component container only when called with disposing set to true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
