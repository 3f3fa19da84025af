/*
 * Checks how FebEdit handles its values. A typed number above the set maximum goes through the
 * FebMinMax dialog, which Ui.Drive answers from inside its modal loop by accepting the limit it
 * offers. DoubleValue is shown scaled by Multiplier, and clearing MarkField brings back the plain
 * integer text.
 */
using System.Windows.Forms;
using FebGui.WinForms;
using Xunit;

namespace Tests.FebGui
{
    [Collection("WinForms")]
    public class FebEditTests
    {
        [Fact]
        public void TypedValueAboveMax_IsRejectedAndTheMinMaxDialogOffersTheLimit()
        {
            using (Form form = new Form())
            {
                FebEdit edit = new FebEdit { ValueType = FebEditValueType.DoubleValue, MinValueSet = true, MaxValueSet = true };
                edit.MinDoubleValue = 1;
                edit.MaxDoubleValue = 10;
                edit.DoubleValue = 5;
                form.Controls.Add(edit);
                form.Show();

                // Setting Text only edits the box. The range check runs when the form validates
                // its children, and that opens the dialog modally, so the driver has to be started
                // before the validation.
                edit.Text = "25";
                double offered = -1;
                // The step answers the first visible FebMinMax and returns true, which stops the
                // driver's timer.
                Ui.Drive<FebMinMax>(dialog =>
                {
                    offered = dialog.NewValue;
                    dialog.AcceptButton.PerformClick();
                    return true;
                });
                form.ValidateChildren();

                Assert.Equal(10, offered);
                Assert.Equal(10, edit.DoubleValue);
                Assert.False(edit.ReadOnly);
            }
        }

        [Fact]
        public void ValueWithMultiplierAndNoDecimals_IsShownScaled()
        {
            // Worked example: 2.5 times Multiplier 10 is 25, and with no decimals allowed it is
            // shown as "25".
            using (FebEdit edit = new FebEdit { ValueType = FebEditValueType.DoubleValue, Multiplier = 10, MaxNumberOfDesimals = 0 })
            {
                edit.DoubleValue = 2.5;
                Assert.Equal("25", edit.Text);
            }
        }

        [Fact]
        public void MarkedIntegerField_Unmarked_ShowsItsValueWithoutTheMarker()
        {
            using (FebEdit edit = new FebEdit { ValueType = FebEditValueType.IntegerValue })
            {
                edit.IntegerValue = 5;
                edit.MarkField = true;
                edit.MarkField = false;
                Assert.Equal("5", edit.Text);
            }
        }
    }
}
