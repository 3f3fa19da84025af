using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.Operations;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.FebGui;
using Xunit;

namespace Tests.LorroMex
{
    /// <summary>
    /// Copies of the two registers the setup step made (found through the registry settings it
    /// wrote), opened with their public constructors and handed to FebDa_tabases, as the program
    /// does behind the start's checks.
    /// </summary>
    public class Registers : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-lorromex-" + Guid.NewGuid().ToString("N"));

        public Registers()
        {
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(_dir);
            string user = Path.Combine(_dir, Path.GetFileName(userRegFile));
            string library = Path.Combine(_dir, Path.GetFileName(torletraRegFile));
            File.Copy(userRegFile, user);
            File.Copy(torletraRegFile, library);
            FebDa_tabases.FebUserReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(user), true);
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(library), true);
            FebDa_tabases.ListOfProtectiveDevices = null;
            FebDa_tabases.ListOfTables = null;
            FebLicenseInfo.LicenseCountry = CountryEnum.no;
        }

        public void Dispose()
        {
            FebDa_tabases.FebUserReg = null;
            FebDa_tabases.FebTorletraReg = null;
            FebDa_tabases.ListOfProtectiveDevices = null;
            FebDa_tabases.ListOfTables = null;
            Directory.Delete(_dir, true);
        }
    }

    /// <summary>
    /// Plays steps on the open dialog of type T, one per tick of its message loop. A step that
    /// opens a modal dialog is not run again while that dialog's loop ticks; a Func step is
    /// repeated until it returns true. A failing step closes the open dialogs and is thrown by
    /// Check.
    /// </summary>
    internal sealed class UiScript<T> : IDisposable where T : Form
    {
        private readonly Timer _timer;
        private Exception _failure;

        public UiScript(params Delegate[] steps)
        {
            int next = 0;
            bool busy = false;
            _timer = Ui.Drive<T>(form =>
            {
                if (busy)
                    return false;
                busy = true;
                try
                {
                    Delegate step = steps[next];
                    if (step is Func<T, bool>)
                    {
                        if (((Func<T, bool>)step)(form))
                            next++;
                    }
                    else
                    {
                        ((Action<T>)step)(form);
                        next++;
                    }
                }
                catch (Exception e)
                {
                    _failure = _failure ?? e;
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                        open.Close();
                    next = steps.Length;
                }
                finally
                {
                    busy = false;
                }
                return next >= steps.Length;
            });
        }

        public void Check()
        {
            if (_failure != null)
                throw new Exception("UI step failed", _failure);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    internal static class Dialogs
    {
        /// <summary>
        /// Answers the message boxes the dialogs show (Yes, else OK) and collects their texts.
        /// </summary>
        public static Timer AnswerMessageBoxes(List<string> texts)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono's message box keeps its text in this field.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add((string)text?.GetValue(box) ?? box.Text);
                    Button[] buttons = box.Controls.OfType<Button>().ToArray();
                    Button answer = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes")
                        ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.Text.Replace("&", "") == "OK");
                    if (answer != null)
                        answer.PerformClick();
                    else
                        box.Close();
                }
            };
            timer.Start();
            return timer;
        }

        public static void Click(Control parent, string button)
        {
            Button b = Ui.Find<Button>(parent, button);
            Assert.True(b.Visible && b.Enabled, button + " is not offered");
            b.PerformClick();
        }

        /// <summary>
        /// Double-clicks a row of a grid through the dialog's own handler of the grid.
        /// </summary>
        public static void DoubleClickRow(Form dlg, string gridName, int row, string handler)
        {
            DataGridView grid = Ui.Find<DataGridView>(dlg, gridName);
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Rectangle cell = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, row, false);
            MethodInfo method = dlg.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            method.Invoke(dlg, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 2, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
        }
    }
}
