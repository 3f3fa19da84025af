using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FebGui.WinForms
{
    /// <summary>
    /// Base of the program's dialogs: translated texts, the dialog colour, F1 help and a keyboard
    /// order that the dialogs build from a list of their controls.
    /// </summary>
    public class FebDokBaseForm : Form
    {
        /// <summary>
        /// The controls in Tab key order, as the derived dialog lists them before SetTabOrder.
        /// </summary>
        protected List<Control> TabCtrlList = new List<Control>();

        public FebDokBaseForm()
        {
            HelpRequested += new HelpEventHandler(FebDokBaseForm_HelpRequested);
            // Mono raises HelpRequested (F1) on the focused control only and does not pass an
            // unhandled request on to the form, as Windows does: the form's controls pass it on.
            if (Type.GetType("Mono.Runtime") != null)
                ControlAdded += PassHelpOn;
        }

        private void PassHelpOn(object sender, ControlEventArgs e)
        {
            e.Control.HelpRequested -= PassHelpToForm;
            e.Control.HelpRequested += PassHelpToForm;
            e.Control.ControlAdded -= PassHelpOn;
            e.Control.ControlAdded += PassHelpOn;
            foreach (Control control in e.Control.Controls)
                PassHelpOn(sender, new ControlEventArgs(control));
        }

        private void PassHelpToForm(object sender, HelpEventArgs hlpevent)
        {
            if (!hlpevent.Handled)
                OnHelpRequested(hlpevent);
        }

        /// <summary>
        /// Called by every dialog after InitializeComponent: translates the texts (tooltips and
        /// context menus of the components too) and sets the dialog colour.
        /// </summary>
        public void Standard(Form form, IContainer components)
        {
            FebText.TranslateControls(form, components);

            if (!Application.RenderWithVisualStyles)
                Application.EnableVisualStyles();

            form.BackColor = FebColors.DlgWindowBackgroundColour;
        }

        /// <summary>
        /// Translates the texts of a dialog that has no tooltips or context menus.
        /// </summary>
        protected void TranslateControls()
        {
            FebText.TranslateControls(this);
        }

        /// <summary>
        /// F1 opens the help contents; dialogs with a topic of their own override this.
        /// </summary>
        protected virtual void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelpTOC();
            hlpevent.Handled = true;
        }

        /// <summary>
        /// With tabStop set, the listed controls become the Tab key sequence in list order; without
        /// it, they are taken out of the sequence.
        /// </summary>
        public void SetTabOrder(List<Control> controls, bool tabStop = false)
        {
            for (int i = 0; i < controls.Count; i++)
            {
                controls[i].TabStop = tabStop;
                if (tabStop)
                    controls[i].TabIndex = i;
            }
        }

        /// <summary>
        /// Takes every control of the form out of the Tab key sequence and returns those that were
        /// in it.
        /// </summary>
        public List<Control> RemoveTabStops(Control parent)
        {
            List<Control> removed = new List<Control>();
            foreach (Control control in parent.Controls)
            {
                if (control.TabStop)
                {
                    control.TabStop = false;
                    removed.Add(control);
                }
                removed.AddRange(RemoveTabStops(control));
            }
            return removed;
        }
    }
}
