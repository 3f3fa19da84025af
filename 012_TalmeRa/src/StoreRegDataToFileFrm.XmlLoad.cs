/*
 * Imports a register dump, an XML document held in XmlDumpDoc, into the register store from a
 * BackgroundWorker's DoWork handler. It reads the FebDokRegister element and, for each category
 * whose checkbox is ticked, calls that category's loader in a fixed order. Between categories it
 * checks whether cancellation was requested and stops if so. Lookup dictionaries built along the
 * way let later loaders link orders, installations and certificates to addresses, contact persons
 * and projects. Status text goes through Invoke because DoWork does not run on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebGui.WinForms.FebDokBaseForm
    {
        /// <summary>
        /// Returns false only after seeing a cancellation request and setting e.Cancel. It returns
        /// true in every other case: when no document is loaded, when all selected categories
        /// finish, and when a loader throws, in which case the error is shown in txtMessage
        /// instead.
        /// </summary>
        private bool LoadDumpFromXml(DoWorkEventArgs e)
        {
            if (XmlDumpDoc != null)

            {
                try
                {
                    XElement element = XmlDumpDoc.Element("FebDokRegister");
                    // Both maps are passed by ref and filled only by LoadAddress. If addresses are
                    // not selected, they reach the later loaders empty.
                    Dictionary<string, string> addressTypeDictionary = new Dictionary<string, string>();
                    Dictionary<string, string> cpTitleDictionary = new Dictionary<string, string>();
                    if (chk1Address.Checked)
                    {
                        LoadAddress(element, ref addressTypeDictionary, ref cpTitleDictionary);
                    }
                    // Cancellation is checked only between categories, so a loader that has
                    // started runs to completion. Returning here skips the reset at the end, so
                    // XmlDumpDoc keeps the document.
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    // Built after the address import so that records just loaded are included.
                    // Each maps a Guid to its database ID. ToDictionary throws on a duplicate or
                    // null Guid, and that exception is caught below, ending the import.
                    Dictionary<string, int> randomAddressDictionary = _ureg.Addresses.FindAll().ToDictionary((a) => { return a.Guid; }, (b) => { return b.ID; });
                    Dictionary<string, int> randomCpDictionary = _ureg.ContactPersons.FindAll().ToDictionary((a) => { return a.Guid; }, (b) => { return b.ID; });
                    if (chk2Order.Checked)
                    {
                        LoadOrder(element, randomAddressDictionary, randomCpDictionary, addressTypeDictionary, cpTitleDictionary);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }

                    if (chk3Proj.Checked)
                    {
                        LoadProject(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }

                    // Built after LoadProject so that newly imported projects can be found. It
                    // maps a Guid to the project object itself rather than its ID, and only
                    // LoadInst uses it.
                    Dictionary<string, IProject> randomProjectDictionary = _ureg.Projects.FindAll().ToDictionary((a) => { return a.Guid; });
                    if (chk4Inst.Checked)
                    {
                        // Installations use all five lookups: projects, address and contact-person
                        // IDs, and the two maps filled by LoadAddress.
                        LoadInst(element, randomProjectDictionary, randomAddressDictionary, randomCpDictionary, addressTypeDictionary, cpTitleDictionary);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }

                    if (chk5User.Checked)
                    {
                        LoadUser(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk6Cable.Checked)
                    {
                        LoadCable(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk7Busbar.Checked)
                    {
                        LoadBusbar(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk8ProtDev.Checked)
                    {
                        LoadProtDev(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk10Trafo.Checked)
                    {
                        LoadTrafo(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk11Gen.Checked)
                    {
                        LoadGen(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk12Ups.Checked)
                    {
                        LoadUps(element);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk13Isaf.Checked)
                    {
                        // The last three loaders take the same four lookups as LoadOrder. They do
                        // not take the project map.
                        LoadIsaf(element, randomAddressDictionary, randomCpDictionary, addressTypeDictionary, cpTitleDictionary);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk14ConfSt.Checked)
                    {
                        LoadConfStatements(element, randomAddressDictionary, randomCpDictionary, addressTypeDictionary, cpTitleDictionary);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    if (chk15BsCert.Checked)
                    {
                        LoadBsCert(element, randomAddressDictionary, randomCpDictionary, addressTypeDictionary, cpTitleDictionary);
                    }
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;

                        return false;
                    }
                    // This success text is reached only when every selected category finished with
                    // no cancellation in between.
                    txtMessage.Invoke(new MethodInvoker(() => { txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_11"); txtMessage.ReadOnlyColour = FebEditColourType.Normal; }));
                }
                catch(Exception ex)
                {
                    // An exception skips all remaining categories. Those imported before it are
                    // not rolled back here. The message combines the resource text with the
                    // exception message and turns the field red.
                    txtMessage.Invoke(new MethodInvoker(() => { txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_12") + Environment.NewLine + ex.Message; txtMessage.ReadOnlyColour = FebEditColourType.Red; }));
                }
                // Runs after both success and failure, so a repeat call does nothing until a new
                // dump is assigned.
                XmlDumpDoc = null;
            }
            return true;
        }
    }
}
