/*
 * Checks that FebText turns resource ids into their texts and leaves unknown ids unchanged. It
 * also checks that a form derived from FebDokBaseForm translates its own id texts once shown,
 * leaves plain text alone and takes the standard dialog background colour.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;
using Xunit;

namespace Tests.FebGui
{
    [Collection("WinForms")]
    public class FebTextTests
    {
        [Fact]
        public void GetRCString_ReturnsTheTextOfAnIdAndTheIdOfAMissingOne()
        {
            // A known id gives its text, while an unknown id comes back as the id itself rather
            // than empty or null.
            Assert.Equal("Msg ok2", FebText.GetRCString("IDS_MSG_OK2"));
            Assert.Equal("IDS_NO_SUCH_TEXT", FebText.GetRCString("IDS_NO_SUCH_TEXT"));
        }

        /// <summary>
        /// The label and the caption carry resource ids, but the button carries plain text.
        /// Standard is called after the controls are added so that it covers them.
        /// </summary>
        private class TranslatedForm : FebDokBaseForm
        {
            public readonly Label Label = new Label { Text = "IDS_MSG_OK2" };
            public readonly Button Button = new Button { Text = "Cancel" };
            private readonly IContainer components = new Container();

            public TranslatedForm()
            {
                Controls.Add(Label);
                Controls.Add(Button);
                Text = "IDS_FEB_SAVE1";
                Standard(this, components);
            }
        }

        [Fact]
        public void FormDerivedFromFebDokBaseForm_OpensWithItsTextsTranslated()
        {
            using (TranslatedForm form = new TranslatedForm())
            {
                form.Show();
                Application.DoEvents();
                // The id texts are checked after Show and one pass of the message loop. "Cancel"
                // is not an id, so it stays unchanged.
                Assert.Equal("Msg ok2", form.Label.Text);
                Assert.Equal("Feb save1", form.Text);
                Assert.Equal("Cancel", form.Button.Text);
                Assert.Equal(FebColors.DlgWindowBackgroundColour, form.BackColor);
            }
        }
    }
}
