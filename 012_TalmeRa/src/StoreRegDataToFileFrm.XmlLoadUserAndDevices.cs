/*
 * Reads the order, user and device sections of a register XML dump back into the register database
 * while counting progress on the form. Orders and users are parsed here node by node. With Backup
 * set, the table is emptied and every node is inserted. Otherwise each node is matched to an
 * existing row by key: unknown rows are inserted, and rows whose LastModified in the file is newer
 * are updated. Protective devices, cables, busbars, transformers and generators are handed to
 * porter objects, whose Progress events update the counter fields. Every control write goes
 * through Invoke, so the loaders can run on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TalmeRa
{
    partial class StoreRegDataToFileFrm : FebGui.WinForms.FebDokBaseForm
    {
        #region Order
        /// <summary>
        /// Turns each Order element into an order row. Address and contact-person links are stored
        /// in the file as GUIDs. Each GUID is first passed through its converted-GUID map and then
        /// looked up in its cache to get a row ID. Rows are collected in two lists and written in
        /// one batch insert and one batch update after all nodes are read.
        /// </summary>
        private void LoadOrder(XElement parentnode, Dictionary<string, int> addressCache,
            Dictionary<string, int> contactPersonCache, Dictionary<string, string> convertedAddressGuids,
            Dictionary<string, string> convertedContactPersonGuids)
        {
            FebUtil.Entities.IOrder rlOrder = null;
            // A file without an OrderList returns here, before the truncate below, so in Backup
            // mode the existing orders are kept.
            XElement allOrders = parentnode.Element("OrderList");
            if (allOrders == null)
                return;
            // wenn als sicherungsdatei, dann tabelle leeren, ansonsten NUR nicht Vorhandene elemente hinzufügen
            if (Backup)
                _ureg.Orders.TruncateTable();

            var orderListInsert = new List<FebUtil.Entities.IOrder>();
            var orderListMod = new List<FebUtil.Entities.IOrder>();
            // The lookup is only built outside Backup mode. In Backup mode it stays null, and the
            // Backup branch of the loop never reads it.
            Dictionary<string, List<object>> datex = null;
            if (!Backup)
            {
                // The order of the selected fields fixes the positions used below: 0 is Guid, 1 is
                // ID and 2 is LastModified.
                var list = _ureg.Orders.FindSelectedValues(
                    new List<FebUtil.Entities.FE_Order>()
                    {
                        FebUtil.Entities.FE_Order.Guid,
                        FebUtil.Entities.FE_Order.ID,
                        FebUtil.Entities.FE_Order.LastModified
                    });
                // Keys the rows by Guid. ToDictionary throws ArgumentException if two rows in the
                // register share a Guid.
                datex = list.ToDictionary(a => (string)a.ElementAt(0));
            }

            // Top-Level Elemente auslesen
            var allChildNodes = allOrders.Elements("Order");

            // Counter counts every node read, CounterNew counts inserts and CounterMod counts
            // updates. Nodes that exist but are not newer are counted only in Counter.
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;

            foreach (var node in allChildNodes)
            {
                // hier werden automatisch alle Sub-Elemente geladen (PROPERTIES)
                Counter++;
                // Invoke runs the setter on the control's thread and waits for it to finish, so
                // the captured counter is read before the next increment.
                this.txt2_3Order.Invoke(new MethodInvoker(() => txt2_3Order.IntegerValue = Counter));

                // A fresh entity for each node, so the insert and update lists never share an
                // object.
                rlOrder = new FebUtil.Entities.Order();

                // The Guid is read first but may be blank; if so it is replaced further down,
                // before it is used as the match key.
                rlOrder.Guid = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.Guid, "Guid");
                rlOrder.AsInvoice = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.AsInvoice, "AsInvoice");
                rlOrder.AsOffer = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.AsOffer, "AsOffer");
                rlOrder.AsService = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.AsService, "AsService");

                // The GUID in the file may have been changed when addresses were imported, so the
                // conversion map is applied before the cache lookup. For example, if "a" is mapped
                // to "b" and the cache holds "b"→17, then ClientAddress is 17. A GUID found in
                // neither map nor cache gives 0, meaning no link.
                string clientAddressGuid = "";
                clientAddressGuid = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, clientAddressGuid, "ClientAddressGuid");
                if (convertedAddressGuids.ContainsKey(clientAddressGuid))
                    clientAddressGuid = convertedAddressGuids[clientAddressGuid];

                if (addressCache.ContainsKey(clientAddressGuid))
                    rlOrder.ClientAddress = addressCache[clientAddressGuid];
                else
                    rlOrder.ClientAddress = 0;

                // Contact persons are resolved the same way as addresses, through their own
                // conversion map and cache, with 0 when not found.
                string clientContactPersonGuid = "";
                clientContactPersonGuid = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, clientContactPersonGuid, "ClientContactPersonGuid");
                if (convertedContactPersonGuids.ContainsKey(clientContactPersonGuid))
                    clientContactPersonGuid = convertedContactPersonGuids[clientContactPersonGuid];

                if (contactPersonCache.ContainsKey(clientContactPersonGuid))
                    rlOrder.ClientContactPerson = contactPersonCache[clientContactPersonGuid];
                else
                    rlOrder.ClientContactPerson = 0;

                rlOrder.Comments = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.Comments, "Comments");
                rlOrder.Description = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.Description, "Description");
                rlOrder.EndDate = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.EndDate, "EndDate");
                rlOrder.FebdokInstallation = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.FebdokInstallation, "FebdokInstallation");

                // The installation address uses the same address maps as the client address.
                string installationAddressGuid = "";
                installationAddressGuid = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, installationAddressGuid, "InstallationAddressGuid");
                if (convertedAddressGuids.ContainsKey(installationAddressGuid))
                    installationAddressGuid = convertedAddressGuids[installationAddressGuid];

                if (addressCache.ContainsKey(installationAddressGuid))
                    rlOrder.InstallationAddress = addressCache[installationAddressGuid];
                else
                    rlOrder.InstallationAddress = 0;

                rlOrder.InstallationName = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.InstallationName, "InstallationName");
                rlOrder.InstallationNumber = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.InstallationNumber, "InstallationNumber");
                // This value decides below whether an existing row is overwritten.
                rlOrder.LastModified = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.LastModified, "LastModified");
                rlOrder.OrderNumber = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.OrderNumber, "OrderNumber");
                rlOrder.StartingDate = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlOrder.StartingDate, "StartingDate");

                // wenn kein Guid geladen wurde, neus generieren
                if (string.IsNullOrWhiteSpace(rlOrder.Guid))
                    rlOrder.Guid = FebUtil.Operations.FebGuid.CreateIfcGuid();

                // In Backup mode the table was emptied, so every node is inserted and none is
                // compared.
                if (Backup)
                {
                    CounterNew++;
                    this.txt2_4Order.Invoke(new MethodInvoker(() => txt2_4Order.IntegerValue = CounterNew));
                    orderListInsert.Add(rlOrder);
                }
                else
                {
                    // A Guid generated just above for a node that had none can never be in the
                    // lookup, so such nodes are always inserted.
                    if (datex.ContainsKey(rlOrder.Guid))
                    {
                        // Only a strictly newer file date wins. For example, a file date of 10:05
                        // against a stored 10:00 gives an update, while equal dates leave the row
                        // untouched and uncounted.
                        if (rlOrder.LastModified > (DateTime)datex[rlOrder.Guid][2])
                        {
                            CounterMod++;
                            this.txt2_5Order.Invoke(new MethodInvoker(() => txt2_5Order.IntegerValue = CounterMod));
                            // Takes the ID of the existing row so the batch update writes to that
                            // row instead of creating a new one.
                            rlOrder.ID = ((int)datex[rlOrder.Guid][1]);
                            orderListMod.Add(rlOrder);
                        }
                    }
                    else
                    {
                        CounterNew++;
                        this.txt2_4Order.Invoke(new MethodInvoker(() => txt2_4Order.IntegerValue = CounterNew));
                        orderListInsert.Add(rlOrder);
                    }
                }
            }
            // Nothing is written until every node has been read. If reading throws, this section
            // writes nothing, though in Backup mode the table has already been emptied.
            if (orderListInsert.Count > 0)
                _ureg.Orders.InsertMultiple(orderListInsert);

            if (orderListMod.Count > 0)
                _ureg.Orders.UpdateMultiple(orderListMod);
        }
        #endregion

        #region User
        /// <summary>
        /// Loads users matched by Login rather than Guid. Entries named "Admin" or "FEBDOK admin"
        /// are not created as new users. Their settings are applied to the Admin user already in
        /// the register, because that user cannot be deleted and recreated.
        /// </summary>
        private void LoadUser(XElement parentnode)
        {
            FebUtil.Entities.IUserPassword rlUser = null;
            FebUtil.Entities.IUserPassword rlUserForPassword = null;

            XElement allItems = parentnode.Element("UserList");
            if (allItems == null)
                return;

            var userListInsert = new List<FebUtil.Entities.IUserPassword>();
            var userListMod = new List<FebUtil.Entities.IUserPassword>();

            // The stored Admin is fetched before the truncate below, so its object is still in
            // memory when Admin entries are merged into it.
            rlUserForPassword = _ureg.UserPasswords.FindFirst(Login: "Admin");

            // wenn als sicherungsdatei, dann tabelle leeren, ansonsten NUR nicht Vorhandene elemente hinzufügen
            if (Backup)
                _ureg.UserPasswords.TruncateTable();

            // Unlike orders, this lookup is built in both modes. It is built after the truncate,
            // so in Backup mode it reflects the emptied table. Positions 0, 1 and 2 are Login, ID
            // and LastModified, and ToDictionary throws if two rows share a Login.
            Dictionary<string, List<object>> datex = null;
            var list = _ureg.UserPasswords.FindSelectedValues(
                new List<FebUtil.Entities.FE_UserPassword>()
                {
                    FebUtil.Entities.FE_UserPassword.Login,
                    FebUtil.Entities.FE_UserPassword.ID,
                    FebUtil.Entities.FE_UserPassword.LastModified
                });
            datex = list.ToDictionary(a => (string)a.ElementAt(0));

            // Top-Level Elemente auslesen
            var allChildNodes = allItems.Elements("User");

            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;

            foreach (var node in allChildNodes)
            {
                // hier werden automatisch alle Sub-Elemente geladen (PROPERTIES)
                Counter++;
                this.txt5_3User.Invoke(new MethodInvoker(() => txt5_3User.IntegerValue = Counter));

                rlUser = new FebUtil.Entities.UserPassword();
                // Login and password are read into locals first, so the Admin check can run before
                // anything is assigned to the entity.
                var login = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.Login, "Login");
                var password = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.HashedPassword, "Password");
                // falls name = Admin -> Admin ist der von Grund auf vorhandene Admin-User, nach anderen vorhandenen Admins suchen und ersetzen, da nicht gelöscht und neu angelegt werden kann
                if (login != "Admin" && login != "FEBDOK admin")
                {
                    rlUser.Login = login;
                    rlUser.HashedPassword = password;
                    rlUser.FebdokSendIsaf = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.FebdokSendIsaf, "FebdokSendIsaf");
                    rlUser.FullName = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.FullName, "FullName");
                    rlUser.FebdokLocalInstallation = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.FebdokLocalInstallation, "FebdokLocalInstallation");
                    rlUser.Guid = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.Guid, "Guid");
                    rlUser.LastModified = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.LastModified, "LastModified");
                }
                else
                {
                    // The login is normalised to "Admin", so both Admin spellings skip the SMTP
                    // block below. The Admin's login, password, Guid and LastModified stay those
                    // from the register, and only the settings after this branch come from the
                    // node.
                    login = "Admin";
                    rlUser = rlUserForPassword;
                    rlUser.ID = 0;
                }

                // Both user lists are built from the element's string, read with an empty string
                // as the starting value.
                rlUser.UserModifyingList = new FebUtil.Entities.UsersList(MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, "", "UserModifyingList"));
                rlUser.UserReadingList = new FebUtil.Entities.UsersList(MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, "", "UserReadingList"));
                rlUser.CableListNO = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.CableListNO, "CableListNO");
                rlUser.CableListDK = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.CableListDK, "CableListDK");
                rlUser.CableListUK = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.CableListUK, "CableListUK");
                rlUser.CableListFI = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.CableListFI, "CableListFI");
                rlUser.CableListSE = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.CableListSE, "CableListSE");
                rlUser.ProtectiveDeviceList = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.ProtectiveDeviceList, "ProtectiveDeviceList");
                rlUser.CircuitPrefix = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.CircuitPrefix, "CircuitPrefix");
                rlUser.DefaultDno = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.DefaultDno, "DefaultDno");
                rlUser.DefaultDnoIsafEmail = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.DefaultDnoIsafEmail, "DefaultDnoIsafEmail");
                rlUser.DefaultDnoContactPerson = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.DefaultDnoContactPerson, "DefaultDnoContactPerson");
                rlUser.InstallerIsafEmail = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.InstallerIsafEmail, "InstallerIsafEmail");
                rlUser.CableObsolete = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.CableObsolete, "CableObsolete");
                rlUser.ProtectiveDeviceObsolete = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.ProtectiveDeviceObsolete, "ProtectiveDeviceObsolete");
                rlUser.ProtectiveDeviceListNumber = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.ProtectiveDeviceListNumber, "ProtectiveDeviceListNumber");
                rlUser.NumberOfModificationsAutomaticSaving = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.NumberOfModificationsAutomaticSaving, "NumberOfModificationsAutomaticSaving");
                rlUser.ShowStartupDlg = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.ShowStartupDlg, "ShowStartupDlg");
                rlUser.ApplyProjectReg = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.ApplyProjectReg, "ApplyProjectReg");
                rlUser.EdokLogin = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.EdokLogin, "EdokLogin");
                rlUser.EdokPassword = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.EdokPassword, "EdokPassword");
                // wenn nicht admin
                if (login != "Admin")
                {
                    rlUser.SmtpConfiguration = (FebUtil.Entities.SmtpConfigurationEnum)MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.SmtpConfiguration, "SmtpConfiguration");
                    rlUser.SmtpServer = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.SmtpServer, "SmtpServer");
                    rlUser.SmtpServerLogin = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.SmtpServerLogin, "SmtpServerLogin");
                    rlUser.SmtpServerPassword = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.SmtpServerPassword, "SmtpServerPassword");
                    rlUser.SmtpServerPort = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.SmtpServerPort, "SmtpServerPort");
                    rlUser.SmtpSSL = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.SmtpSSL, "SmtpSSL");
                    rlUser.SmtpAuthentication = (FebUtil.Entities.SmtpAuthenticationEnum)MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.SmtpAuthentication, "SmtpAuthentication");
                }
                rlUser.InstallationGenerateOrder = MelmeVik.FebDokPlantXml.LoadObjectFromXml(node, rlUser.InstallationGenerateOrder, "InstallationGenerateOrder");

                // Each DialogColor child holds a Key and four bytes A, B, G and R, which become
                // one entry in the user's colour map.
                var allSubNodes = node.Elements("DialogColor");
                var dlgCols = new Dictionary<FebUtil.Entities.DialogColor, Color>();

                foreach (var colorNode in allSubNodes)
                {
                    FebUtil.Entities.DialogColor key = new FebUtil.Entities.DialogColor();
                    Color value = new Color();
                    byte A = 0;
                    byte B = 0;
                    byte G = 0;
                    byte R = 0;

                    key = (FebUtil.Entities.DialogColor)MelmeVik.FebDokPlantXml.LoadObjectFromXml(colorNode, key, "Key");

                    A = MelmeVik.FebDokPlantXml.LoadObjectFromXml(colorNode, A, "A");
                    B = MelmeVik.FebDokPlantXml.LoadObjectFromXml(colorNode, B, "B");
                    G = MelmeVik.FebDokPlantXml.LoadObjectFromXml(colorNode, G, "G");
                    R = MelmeVik.FebDokPlantXml.LoadObjectFromXml(colorNode, R, "R");

                    // Color.FromArgb takes alpha, red, green, blue, so the bytes are reordered
                    // from their read order. For example, A=255, R=10, G=20, B=30 gives an opaque
                    // colour with red 10.
                    value = Color.FromArgb(A, R, G, B);

                    // Dictionary.Add throws ArgumentException if two DialogColor elements of one
                    // user carry the same Key.
                    dlgCols.Add(key, value);
                }
                rlUser.DialogColors = dlgCols;

                // Year 1 is DateTime's default value, which means no date was set. Using now lets
                // this record win the newer-than comparisons below.
                if (rlUser.LastModified.Year == 1) //wenn default on 1.1.0001, dann auf jetzt stellen
                    rlUser.LastModified = DateTime.Now;
                if (string.IsNullOrWhiteSpace(rlUser.Guid)) //wenn guid nicht zugewiesen, dann neu generieren
                    rlUser.Guid = FebUtil.Operations.FebGuid.CreateIfcGuid();

                // A matched login is updated when the file date is newer, or always in Backup
                // mode. Unmatched logins are inserted.
                if (datex.ContainsKey(rlUser.Login))
                {
                    // For example, a stored date of 10:00 and a file date of 09:00 leave the row
                    // alone unless Backup is set.
                    if (Backup || rlUser.LastModified > (DateTime)datex[rlUser.Login][2])
                    {
                        CounterMod++;
                        this.txt5_5User.Invoke(new MethodInvoker(() => txt5_5User.IntegerValue = CounterMod));
                        rlUser.ID = ((int)datex[rlUser.Login][1]);
                        userListMod.Add(rlUser);
                    }
                }
                else
                {
                    CounterNew++;
                    this.txt5_4User.Invoke(new MethodInvoker(() => txt5_4User.IntegerValue = CounterNew));
                    userListInsert.Add(rlUser);
                }
            }
            // Inserts and updates are written only after every User element has been read.
            if (userListInsert.Count > 0)
                _ureg.UserPasswords.InsertMultiple(userListInsert);
            if (userListMod.Count > 0)
                _ureg.UserPasswords.UpdateMultiple(userListMod);
        }
        #endregion

        #region Protective devices
        /// <summary>
        /// Transformer and breaker units are read from the same parent node and keyed by Guid;
        /// ToDictionary throws if a Guid repeats. Each protective device then has its unit
        /// references replaced by the full units with matching Guids. A unit whose Guid is not
        /// found keeps the object read with the device.
        /// </summary>
        private void LoadProtDev(System.Xml.Linq.XElement parentnode)
        {
            // pd-tu-bu zusammen laden, da tu und bu-daten in pd-xml drinhängen, wegen rückwärtskompatibilität
            MelmeVik.PdXmlPorter importer = new MelmeVik.PdXmlPorter();
            // Subscribed before any porting call, so every Progress event raised by the importer
            // reaches the protective-device fields.
            importer.Progress += PdImporter_Progress;
            var tus = new MelmeVik.TuXmlPorter().XmlToList(parentnode).ToDictionary(t => t.Guid);
            var bus = new MelmeVik.BuXmlPorter().XmlToList(parentnode).ToDictionary(b => b.Guid);
            var pds = importer.XmlToList(parentnode);
            foreach (var pd in pds)
            {
                if (bus.ContainsKey(pd.BreakerUnit.Guid))
                    pd.BreakerUnit = bus[pd.BreakerUnit.Guid];
                if (tus.ContainsKey(pd.TrippingUnit.Guid))
                    pd.TrippingUnit = tus[pd.TrippingUnit.Guid];
            }
            // The porter writes the list to the register. Backup is passed on so it can choose
            // between replacing the table and merging.
            importer.XmlToReg(pds, _ureg.ProtectiveDevices, Backup);
        }
        #endregion

        #region Cables
        /// <summary>
        /// Reads cables from the node and hands them to the porter for writing, with progress shown
        /// in the cable fields.
        /// </summary>
        private void LoadCable(System.Xml.Linq.XElement parentnode)
        {
            MelmeVik.CableXmlPorter importer = new MelmeVik.CableXmlPorter();
            importer.Progress += CableImporter_Progress;
            var trcs = importer.XmlToList(parentnode);
            importer.XmlToReg(trcs, _ureg.Cables, Backup);
        }
        #endregion

        #region Busbar
        /// <summary>
        /// Same sequence as cables, for busbar trunkings and their fields.
        /// </summary>
        private void LoadBusbar(System.Xml.Linq.XElement parentnode)
        {
            MelmeVik.BbtXmlPorter importer = new MelmeVik.BbtXmlPorter();
            importer.Progress += BbtImporter_Progress;
            var bbts = importer.XmlToList(parentnode);
            importer.XmlToReg(bbts, _ureg.BusbarTrunkings, Backup);
        }
        #endregion

        #region Progress-Events
        /// <summary>
        /// The event arrives as EventArgs and is read as PortEventArgs. Its Total, New and Modified
        /// counters go to the section's three fields in that order.
        /// </summary>
        private void CableImporter_Progress(object sender, EventArgs e)
        {
            var p = e as MelmeVik.PortEventArgs;
            UpdateFebEditIntFromThread(this.txt6_3Cable, p.Counters[MelmeVik.CountType.Total]);
            UpdateFebEditIntFromThread(this.txt6_4Cable, p.Counters[MelmeVik.CountType.New]);
            UpdateFebEditIntFromThread(this.txt6_5Cable, p.Counters[MelmeVik.CountType.Modified]);
        }

        /// <summary>
        /// Same mapping as for cables, into the protective-device fields.
        /// </summary>
        private void PdImporter_Progress(object sender, EventArgs e)
        {
            var p = e as MelmeVik.PortEventArgs;
            UpdateFebEditIntFromThread(this.txt8_3ProtDev, p.Counters[MelmeVik.CountType.Total]);
            UpdateFebEditIntFromThread(this.txt8_4ProtDev, p.Counters[MelmeVik.CountType.New]);
            UpdateFebEditIntFromThread(this.txt8_5ProtDev, p.Counters[MelmeVik.CountType.Modified]);
        }

        /// <summary>
        /// Same mapping, into the busbar fields.
        /// </summary>
        private void BbtImporter_Progress(object sender, EventArgs e)
        {
            var p = e as MelmeVik.PortEventArgs;
            UpdateFebEditIntFromThread(this.txt7_3Busbar, p.Counters[MelmeVik.CountType.Total]);
            UpdateFebEditIntFromThread(this.txt7_4Busbar, p.Counters[MelmeVik.CountType.New]);
            UpdateFebEditIntFromThread(this.txt7_5Busbar, p.Counters[MelmeVik.CountType.Modified]);
        }

        /// <summary>
        /// Same mapping, into the transformer fields.
        /// </summary>
        private void TransformerImporter_Progress(object sender, EventArgs e)
        {
            var p = e as MelmeVik.PortEventArgs;
            UpdateFebEditIntFromThread(this.txt10_3Trafo, p.Counters[MelmeVik.CountType.Total]);
            UpdateFebEditIntFromThread(this.txt10_4Trafo, p.Counters[MelmeVik.CountType.New]);
            UpdateFebEditIntFromThread(this.txt10_5Trafo, p.Counters[MelmeVik.CountType.Modified]);
        }

        /// <summary>
        /// Same mapping, into the generator fields.
        /// </summary>
        private void GeneratorImporter_Progress(object sender, EventArgs e)
        {
            var p = e as MelmeVik.PortEventArgs;
            UpdateFebEditIntFromThread(this.txt11_3Gen, p.Counters[MelmeVik.CountType.Total]);
            UpdateFebEditIntFromThread(this.txt11_4Gen, p.Counters[MelmeVik.CountType.New]);
            UpdateFebEditIntFromThread(this.txt11_5Gen, p.Counters[MelmeVik.CountType.Modified]);
        }

        /// <summary>
        /// Same mapping, into the UPS fields.
        /// </summary>
        private void UpsImporter_Progress(object sender, EventArgs e)
        {
            var p = e as MelmeVik.PortEventArgs;
            UpdateFebEditIntFromThread(this.txt12_3Ups, p.Counters[MelmeVik.CountType.Total]);
            UpdateFebEditIntFromThread(this.txt12_4Ups, p.Counters[MelmeVik.CountType.New]);
            UpdateFebEditIntFromThread(this.txt12_5Ups, p.Counters[MelmeVik.CountType.Modified]);
        }

        /// <summary>
        /// Control.Invoke runs the assignment on the thread that owns the control and blocks until
        /// it is done, so the importers can report from a worker thread.
        /// </summary>
        private void UpdateFebEditIntFromThread(FebGui.WinForms.FebEdit febEdit, int value)
        {
            febEdit.Invoke(new MethodInvoker(() => febEdit.IntegerValue = value));
        }
        #endregion

        #region Transformer
        /// <summary>
        /// Reads user transformers and writes them with the transformer progress handler attached.
        /// </summary>
        private void LoadTrafo(System.Xml.Linq.XElement parentnode)
        {
            MelmeVik.TransformerXmlPorter importer = new MelmeVik.TransformerXmlPorter();
            importer.Progress += TransformerImporter_Progress;
            var trfs = importer.XmlToList(parentnode);
            importer.XmlToReg(trfs, _ureg.UserTransformers, Backup);
        }
        #endregion

        #region Generator
        /// <summary>
        /// Reads user generators and writes them with the generator progress handler attached.
        /// </summary>
        private void LoadGen(System.Xml.Linq.XElement parentnode)
        {
            MelmeVik.GeneratorXmlPorter importer = new MelmeVik.GeneratorXmlPorter();
            importer.Progress += GeneratorImporter_Progress;
            var gens = importer.XmlToList(parentnode);
            importer.XmlToReg(gens, _ureg.UserGenerators, Backup);
        }
        #endregion
    }
}
