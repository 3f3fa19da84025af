/*
 * A tab control that, outside the designer, answers one window message itself with a result of 1
 * instead of passing it on. It also ignores Control with Tab, Page Down or Page Up, so those keys
 * do not switch tabs.
 */
using System;
using System.Windows.Forms;

namespace FebGui.WinForms
{
    public class FebTabControl : System.Windows.Forms.TabControl
    {
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x1328 && !DesignMode)
                m.Result = new IntPtr(1);
            else
                base.WndProc(ref m);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Next || e.KeyCode == Keys.Prior)
                {
                    // Prevent the tab control from changing tabs when pressing ctrl+tab etc
                    return;
                }
            }
            base.OnKeyDown(e);
        }
    }
}
