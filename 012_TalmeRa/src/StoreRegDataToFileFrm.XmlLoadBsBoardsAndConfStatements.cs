/*
 * Reads BS 7671 distribution boards, their circuits and test instruments, and declarations of
 * conformance from an import XML tree and writes them to the database through the `_ureg`
 * repositories. LoadBSDbBoards walks each `BsDboard` element. For each one it calls LoadBsCircuits
 * on the same node and LoadBsTestInstrument up to five times, then bulk-inserts the collected
 * boards. LoadConfStatements stands on its own and uses caches of already imported addresses and
 * contact persons to turn XML Guids into database IDs. The shared `Backup` flag decides between
 * clearing first and merging: outside Backup, rows are deleted per certificate, board or
 * instrument Guid, and declarations are compared by Guid and LastModified. Progress counters are
 * written to form text boxes through Invoke, so the loading can run on a thread other than the one
 * that owns those controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Collections.Generic;

using FebGui.WinForms;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using MelmeVik;
using FebUtil.Operations;

namespace TalmeRa
{
	public partial class StoreRegDataToFileFrm : FebDokBaseForm
	{
        /// <summary>
        /// Builds one board object per `BsDboard` child of `BsDboardList` and writes them all with
        /// a single InsertMultiple. Circuits and instruments are written while each board is read.
        /// The whole method does nothing, including no delete, when the list element is absent.
        /// </summary>
        private void LoadBSDbBoards(XElement parentnode, string BsGuid)
        {
            // Reused for each board in the loop; every iteration assigns a fresh instance before
            // any field is read.
            IBS7671CertificateDistributionBoard bs = null;

            // part would be missing in older files...
            XElement fcnode1 = parentnode.Element("BsDboardList");

            // Returning here, before the delete below, leaves the existing boards of `BsGuid`
            // untouched when the file has no board list.
            if (fcnode1 == null)
                return;

            // Boards are collected here and only reach the database after the loop, so a file with
            // an empty `BsDboardList` still deletes the certificate's boards but inserts none.
            List<IBS7671CertificateDistributionBoard> boards = new List<IBS7671CertificateDistributionBoard>();
            var BsDboardNodes = fcnode1.Elements("BsDboard");


            // In Backup mode LoadBsCert has emptied the table. Otherwise only the boards of the given
            // certificate are removed and then rebuilt from the file, so boards that are absent
            // from the file disappear for that certificate.
            if (!Backup)
            {                
                // delete just the ones for this certificate (in Bs mode re-use for Ec)

                _ureg.CertificateDistributionBoards.DeleteAll(
                    CriteriaBase<FE_BS7671CertificateDistributionBoard>.Equals
                        (FE_BS7671CertificateDistributionBoard.CertificateGuid, BsGuid)                        
                );
            }

            // Each field is read with LoadObjectFromXml, passing the current property value as the
            // first argument alongside the child tag name.
            foreach (var thisnode in BsDboardNodes)
            {
                bs = new BS7671CertificateDistributionBoard();

                bs.CertificateGuid = thisnode.LoadObjectFromXml(bs.CertificateGuid, "CertificateGuid");

                bs.CertificateId = thisnode.LoadObjectFromXml(bs.CertificateId, "CertificateId");

                // This Guid, as read from the file, is handed to LoadBsCircuits before the
                // empty-Guid fallback further down. That call deletes and inserts circuits
                // immediately, ahead of the board insert after the loop.
                bs.Guid = thisnode.LoadObjectFromXml(bs.Guid, "Guid");

				// load the board circuits as well...
				this.LoadBsCircuits(thisnode, bs.Guid);

                bs.Comments = thisnode.LoadObjectFromXml(bs.Comments, "Comments");

                bs.EarthLoopImpedance = thisnode.LoadObjectFromXml(bs.EarthLoopImpedance, "EarthLoopImpedance");
                
                bs.Location = thisnode.LoadObjectFromXml(bs.Location, "Location");

                bs.MeasurementType1 = thisnode.LoadObjectFromXml(bs.MeasurementType1, "MeasurementType1");

                bs.MeasurementType2 = thisnode.LoadObjectFromXml(bs.MeasurementType2, "MeasurementType2");

                bs.MeasurementType3 = thisnode.LoadObjectFromXml(bs.MeasurementType3, "MeasurementType3");

                bs.MeasurementType4 = thisnode.LoadObjectFromXml(bs.MeasurementType4, "MeasurementType4");

                bs.MeasurementType5 = thisnode.LoadObjectFromXml(bs.MeasurementType5, "MeasurementType5");

				bs.OvercurrentDeviceBreakingCapacity = thisnode.LoadObjectFromXml(bs.OvercurrentDeviceBreakingCapacity, "OvercurrentDeviceBreakingCapacity");

				bs.ProspectiveFaultCurrent = thisnode.LoadObjectFromXml(bs.ProspectiveFaultCurrent, "ProspectiveFaultCurrent");
                
                bs.ProtectiveDeviceRatedCurrent = thisnode.LoadObjectFromXml(bs.ProtectiveDeviceRatedCurrent, "ProtectiveDeviceRatedCurrent");
                
                bs.ReferenceDesignation = thisnode.LoadObjectFromXml(bs.ReferenceDesignation, "ReferenceDesignation");
                
                bs.SubMainCableType = thisnode.LoadObjectFromXml(bs.SubMainCableType, "SubMainCableType");
                
                bs.SubMainCSA = thisnode.LoadObjectFromXml(bs.SubMainCSA, "SubMainCSA");
                
                bs.UsedInFebDokProject = thisnode.LoadObjectFromXml(bs.UsedInFebDokProject, "UsedInFebDokProject");

                // Each instrument is inserted by LoadBsTestInstrument and comes back carrying its
                // new database ID. A missing `TestInstrumentN` element gives null here, and the
                // null-conditional stores 0 as the ID; for example, a board with only
                // TestInstrument1 and TestInstrument2 gets IDs 3 and 0 for slots 3 through 5 if
                // the first two returned 7 and 3.
                bs.TestInstrument1 = LoadBsTestInstrument(thisnode, "TestInstrument1");
                bs.TestInstrument1_ID = bs.TestInstrument1?.ID ?? 0;
                bs.TestInstrument2 = LoadBsTestInstrument(thisnode, "TestInstrument2");
                bs.TestInstrument2_ID = bs.TestInstrument2?.ID ?? 0;
                bs.TestInstrument3 = LoadBsTestInstrument(thisnode, "TestInstrument3");
                bs.TestInstrument3_ID = bs.TestInstrument3?.ID ?? 0;
                bs.TestInstrument4 = LoadBsTestInstrument(thisnode, "TestInstrument4");
                bs.TestInstrument4_ID = bs.TestInstrument4?.ID ?? 0;
                bs.TestInstrument5 = LoadBsTestInstrument(thisnode, "TestInstrument5");
                bs.TestInstrument5_ID = bs.TestInstrument5?.ID ?? 0;

                // A board with no Guid in the file receives a newly generated one, so every
                // inserted board has a non-blank Guid.
                if (string.IsNullOrWhiteSpace(bs.Guid))
                    bs.Guid = FebGuid.CreateIfcGuid();

                boards.Add(bs);
            }

            // add all the lines in one go...
            if (boards.Count > 0)
            {                
                // Runs once for all boards of this parent node; the second argument is passed as
                // false, as in the instrument path.
                _ureg.CertificateDistributionBoards.InsertMultiple(boards, false);                
            }
        }

		/// <summary>
		/// Reads one instrument element named `tagname` and writes it to the database immediately,
		/// one row per call. It returns the entity with its new ID, or null when the element is
		/// absent. Called once per instrument slot, so an instrument shared by several boards is
		/// deleted and re-inserted on each occurrence.
		/// </summary>
		private IBS7671CertificateTestInstrument LoadBsTestInstrument(XElement parentnode, string tagname)
		{
			// part would be missing in older files...
			XElement node = parentnode.Element(tagname);

			// Null tells the caller to store 0 as the instrument ID for that slot.
			if (node == null)
				return null;

			IBS7671CertificateTestInstrument instrument = new BS7671CertificateTestInstrument();
			instrument.AccuracyVerified = node.LoadObjectFromXml(instrument.AccuracyVerified, "AccuracyVerified");

			instrument.Guid = node.LoadObjectFromXml(instrument.Guid, "Guid");

			instrument.Name = node.LoadObjectFromXml(instrument.Name, "Name");

			instrument.SerialNumber = node.LoadObjectFromXml(instrument.SerialNumber, "SerialNumber");

			instrument.Type = node.LoadObjectFromXml(instrument.Type, "Type");

			// Settling the Guid first means the delete below always has a non-blank Guid to match
			// on.
			if (string.IsNullOrWhiteSpace(instrument.Guid))
				instrument.Guid = FebGuid.CreateIfcGuid();

			// The delete runs after the Guid is settled, so in non-Backup mode the row with that
			// same Guid is replaced rather than duplicated. In Backup mode LoadBsCert has emptied
			// the table.
			if (!Backup)
			{
				// delete just the one with the same guid if it exists...

				_ureg.CertificateTestInstruments.DeleteAll(
					CriteriaBase<FE_BS7671CertificateTestInstrument>.Equals
						(FE_BS7671CertificateTestInstrument.Guid, instrument.Guid)
				);
			}

			// The ID returned by Insert replaces whatever ID the entity had, because the caller
			// copies it into the board's `TestInstrumentN_ID` field.
			int newid = _ureg.CertificateTestInstruments.Insert(instrument, false);

			instrument.ID = newid;

			return instrument;
		}

		/// <summary>
		/// Reads the `BsCircuit` children of one board node and bulk-inserts them. `DBoardGuid` is
		/// used only to choose which existing circuits to delete; each inserted circuit takes its
		/// own `DBoardGuid` from its XML node.
		/// </summary>
		private void LoadBsCircuits(XElement parentnode, string DBoardGuid)
        {
            IBS7671CertificateCircuit bscirc = null;

            // part would be missing in older files...
            XElement fcnode1 = parentnode.Element("BsCircuits");

            if (fcnode1 == null)
                return;

            List<IBS7671CertificateCircuit> BsClist = new List<IBS7671CertificateCircuit>();
            var BsClines = fcnode1.Elements("BsCircuit");
            
            // In non-Backup mode only the circuits of this board are removed, so circuits
            // belonging to other boards survive the import. In Backup mode LoadBsCert has emptied
            // the table.
            if (!Backup)
            {
                // delete just the ones belonging to this board...
                
                _ureg.CertificateCircuits.DeleteAll(
                    CriteriaBase<FE_BS7671CertificateCircuit>.Equals
                        (FE_BS7671CertificateCircuit.DBoardGuid, DBoardGuid)                   
                );
            }
            
            // Every circuit field, the Circ_ and Test_ columns included, is read with
            // LoadObjectFromXml from a child tag of the same name.
            foreach (var thisbsnode in BsClines)
            {
                bscirc = new BS7671CertificateCircuit();

                bscirc.Circ_Col1 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col1, "Circ_Col1");

                bscirc.Circ_Col2 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col2, "Circ_Col2");

                bscirc.Circ_Col21 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col21, "Circ_Col21");

                bscirc.Circ_Col22 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col22, "Circ_Col22");

                bscirc.Circ_Col23 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col23, "Circ_Col23");

                bscirc.Circ_Col24 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col24, "Circ_Col24");

                bscirc.Circ_Col3 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col3, "Circ_Col3");

                bscirc.Circ_Col4 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col4, "Circ_Col4");

                bscirc.Circ_Col5 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col5, "Circ_Col5");

                bscirc.Circ_Col6 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col6, "Circ_Col6");

                bscirc.Circ_Col7 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col7, "Circ_Col7");

                bscirc.Circ_Col8 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col8, "Circ_Col8");

                bscirc.Circ_Col9 = thisbsnode.LoadObjectFromXml(bscirc.Circ_Col9, "Circ_Col9");

                // Taken from the circuit element itself, not from the method parameter, so the
                // link to the board comes from the file content.
                bscirc.DBoardGuid = thisbsnode.LoadObjectFromXml(bscirc.DBoardGuid, "DBoardGuid");

                bscirc.Guid = thisbsnode.LoadObjectFromXml(bscirc.Guid, "Guid");

                bscirc.SortingOrder = thisbsnode.LoadObjectFromXml(bscirc.SortingOrder, "SortingOrder");

                bscirc.Test_Col10 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col10, "Test_Col10");

                bscirc.Test_Col11 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col11, "Test_Col11");

                bscirc.Test_Col12 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col12, "Test_Col12");

                bscirc.Test_Col13 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col13, "Test_Col13");

                bscirc.Test_Col14 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col14, "Test_Col14");

                bscirc.Test_Col15 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col15, "Test_Col15");

                bscirc.Test_Col16 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col16, "Test_Col16");

                bscirc.Test_Col17 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col17, "Test_Col17");

                bscirc.Test_Col18 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col18, "Test_Col18");

                bscirc.Test_Col19 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col19, "Test_Col19");

                bscirc.Test_Col20 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col20, "Test_Col20");

                bscirc.Test_Col25 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col25, "Test_Col25");

                bscirc.Test_Col26 = thisbsnode.LoadObjectFromXml(bscirc.Test_Col26, "Test_Col26");

                bscirc.UsedInFebDokProject = thisbsnode.LoadObjectFromXml(bscirc.UsedInFebDokProject, "UsedInFebDokProject");
                
                // Blank Guids are replaced, so every inserted circuit has a non-blank Guid;
                // duplicates inside the file are not checked here.
                if (string.IsNullOrWhiteSpace(bscirc.Guid))
                    bscirc.Guid = FebGuid.CreateIfcGuid();

                BsClist.Add(bscirc);
            }

            // add all the lines in one go...
            if (BsClist.Count > 0)
            {                
                // This overload is called without the extra flag that the board and declaration
                // inserts pass.
                _ureg.CertificateCircuits.InsertMultiple(BsClist);
            }
        }

		/// <summary>
		/// Merges declarations of conformance into the database. In Backup mode the table is
		/// truncated and everything is inserted. Otherwise each declaration is matched by Guid
		/// against existing rows and inserted, updated, or dropped. The four dictionaries come from
		/// the caller: the converted-Guid maps rewrite old Guids to new ones, and the caches map
		/// Guids to database IDs.
		/// </summary>
		private void LoadConfStatements(XElement parentnode, Dictionary<string, int> addressCache, Dictionary<string, int> contactPersonCache,
		Dictionary<string, string> convertedAddressGuids, Dictionary<string, string> convertedContactPersonGuids)
		{
			IDeclarationOfConformance doc = null;

			// part would be missing in older files...
			XElement fcnode1 = parentnode.Element("DeclarationOfConformanceList");

			if (fcnode1 == null)
				return;

			// The truncate happens only when the list element exists, because the method returned
			// above otherwise.
			if (Backup)
				_ureg.DeclarationOfConformances.TruncateTable();


			List<IDeclarationOfConformance> newdocs = new List<IDeclarationOfConformance>();
			List<IDeclarationOfConformance> moddocs = new List<IDeclarationOfConformance>();
			// Records Guids already taken in this file so that a repeated Guid can be replaced
			// instead of producing two rows with one key.
			List<string> guids = new List<string>(); // ghostcheck
			// dictionary containing the guid, ID and last modified date of all the existing declarations
			Dictionary<string, List<object>> existingDocData = null;
			if (!Backup)
			{
				// Only three columns are fetched. Each row is a list in the order requested, so
				// index 0 is Guid, index 1 is ID and index 2 is LastModified. ToDictionary throws
				// if two existing rows share a Guid.
				var subres = _ureg.DeclarationOfConformances.FindSelectedValues(new List<FE_DeclarationOfConformance>()
				{
					FE_DeclarationOfConformance.Guid,
					FE_DeclarationOfConformance.ID,
					FE_DeclarationOfConformance.LastModified
				});

				existingDocData = subres.ToDictionary(a => (string) a.ElementAt(0));
			}

			var doclines = fcnode1.Elements("DeclarationOfConformance");
			
			int Counter = 0;
			int CounterNew = 0;
			int CounterMod = 0;

			foreach (var thisdocnode in doclines)
			{
				Counter++;
				// Control.Invoke runs the delegate synchronously on the control's thread, so the
				// count shown is the value at this iteration.
				txt14_3ConfSt.Invoke((MethodInvoker) delegate
				{
					txt14_3ConfSt.IntegerValue = Counter;
				});

				doc = new DeclarationOfConformance();

				// Fills all fields from the element; the ID fields reset just below are recomputed
				// from the caches, not taken from the file.
				FebDokPlantXml.LoadDeclarationOfConformanceFromXml(thisdocnode, doc, true);


				// generate a new Guid if we've got a ghost
				// generate a new guid if the guid is already in the list - can only happen with old broken FM data where someone
				// created a new topic and then made changes to his/her own and the others' topics - the one of the two that
				// was dropped due to not being the latest version might still have references attached
				if (string.IsNullOrWhiteSpace(doc.Guid) || guids.Contains(doc.Guid))
					doc.Guid = FebGuid.CreateIfcGuid();
				// A Guid regenerated above cannot match an existing row, so such a declaration
				// always ends up in `newdocs`.
				guids.Add(doc.Guid);

                // Each party ID stays 0 unless its organization Guid, after conversion, is found
                // in `addressCache`. A contact person is looked up only when the organization was
                // found. For example, an organization Guid listed in `convertedAddressGuids` is
                // rewritten first, and the rewritten value is then looked up.
                doc.InstallerAddressId = 0;
                doc.InstallerContactPersonId = 0;

                if (doc.Licensee?.Organization?.Guid != null)
				{
					if (convertedAddressGuids.ContainsKey(doc.Licensee.Organization.Guid))
						doc.Licensee.Organization.Guid = convertedAddressGuids[doc.Licensee.Organization.Guid];
					if (addressCache.ContainsKey(doc.Licensee.Organization.Guid))
					{
						doc.InstallerAddressId = addressCache[doc.Licensee.Organization.Guid];
					    if (doc.Licensee.Person?.Guid != null)
					    {
					        if (convertedContactPersonGuids.ContainsKey(doc.Licensee.Person.Guid))
					            doc.Licensee.Person.Guid = convertedContactPersonGuids[doc.Licensee.Person.Guid];
					        if (contactPersonCache.ContainsKey(doc.Licensee.Person.Guid))
					        {
					            doc.InstallerContactPersonId = contactPersonCache[doc.Licensee.Person.Guid];
					        }
					    }
					}
				}

                // Same resolution as for the licensee, giving the client's address and contact
                // person IDs.
                doc.ClientAddressId = 0;
                doc.ClientContactPersonId = 0;
                if (doc.Client?.Organization?.Guid != null)
				{
					if (convertedAddressGuids.ContainsKey(doc.Client.Organization.Guid))
						doc.Client.Organization.Guid = convertedAddressGuids[doc.Client.Organization.Guid];
					if (addressCache.ContainsKey(doc.Client.Organization.Guid))
					{
						doc.ClientAddressId = addressCache[doc.Client.Organization.Guid];
					    if (doc.Client.Person?.Guid != null)
					    {
					        if (convertedContactPersonGuids.ContainsKey(doc.Client.Person.Guid))
					            doc.Client.Person.Guid = convertedContactPersonGuids[doc.Client.Person.Guid];
					        if (contactPersonCache.ContainsKey(doc.Client.Person.Guid))
					        {
					            doc.ClientContactPersonId = contactPersonCache[doc.Client.Person.Guid];
					        }
					    }
					}
				}

			    doc.InstallationAddressId = 0;
			    // Installation and utility carry only an organization, so only an address ID is
			    // resolved for them.
			    if (doc.Installation?.Organization?.Guid != null)
				{
					if (convertedAddressGuids.ContainsKey(doc.Installation.Organization.Guid))
						doc.Installation.Organization.Guid = convertedAddressGuids[doc.Installation.Organization.Guid];
					if (addressCache.ContainsKey(doc.Installation.Organization.Guid))
					{
						doc.InstallationAddressId = addressCache[doc.Installation.Organization.Guid];
					}
				}

                doc.InspectorateAddressId = 0;
                if (doc.Utility?.Organization?.Guid != null)
				{
					if (convertedAddressGuids.ContainsKey(doc.Utility.Organization.Guid))
						doc.Utility.Organization.Guid = convertedAddressGuids[doc.Utility.Organization.Guid];
					if (addressCache.ContainsKey(doc.Utility.Organization.Guid))
					{
						doc.InspectorateAddressId = addressCache[doc.Utility.Organization.Guid];
					}
				}

				// No comparison is needed in Backup mode because the table was truncated;
				// `existingDocData` stays null and is read only in the else branch.
				if (Backup)
				{
					// make new, track stats
					CounterNew++;
					txt14_4ConfSt.Invoke((MethodInvoker) delegate
					{
						txt14_4ConfSt.IntegerValue = CounterNew;
					});
					newdocs.Add(doc);
				}
				else
				{
					// Only existing Guids go through the date check; unknown ones are counted as
					// new.
					if (existingDocData.ContainsKey(doc.Guid))
					{
						// The comparison is strictly greater. For an existing row dated 10:00, a
						// file copy dated 10:00 or 09:00 is discarded without being counted, and
						// only a later one replaces it.
						if (doc.LastModified > (DateTime) existingDocData[doc.Guid][2])
						{
							CounterMod++;
							txt14_5ConfSt.Invoke((MethodInvoker) delegate
							{
								txt14_5ConfSt.IntegerValue = CounterMod;
							});
							// Takes the database ID of the matched row so UpdateMultiple targets
							// that record.
							doc.ID = (int) existingDocData[doc.Guid][1]; // the ID
							moddocs.Add(doc);
						}
						// else we drop the declaration as it's older than the existing one
					}
					else
					{
						CounterNew++;
						txt14_4ConfSt.Invoke((MethodInvoker) delegate
						{
							txt14_4ConfSt.IntegerValue = CounterNew;
						});
						newdocs.Add(doc);
					}
				}
			}

			

			// Inserts and updates run after the loop, so the counters shown already equal the
			// number of rows each call writes.
			if (newdocs.Count > 0)
			{			    
				// add all the lines in one go...
				_ureg.DeclarationOfConformances.InsertMultiple(newdocs, false, false);				                
			}

			// Updates are issued separately from inserts, with the same two false flags.
			if (moddocs.Count > 0)
			{
				// add all the lines in one go...
				_ureg.DeclarationOfConformances.UpdateMultiple(moddocs, false, false);
			}
		}
	}
}
