/*
 * Keeps a company graph read from the data layer and mirrors it as a tree whose node names are
 * keys and whose tags are the objects; the tag type picks which of three pages is shown. Every
 * write goes through IUserAdminDL and is followed by LoadData, which rebuilds the whole tree and
 * reselects a node by key, so no node or object survives a save. The flags filling, dirty,
 * passwordTyped and newUser are state shared by the handlers: filling mutes change handlers while
 * a page is filled, dirty drives the question on close, and newUser marks a user page not yet
 * stored. Selecting a node resets that state, so any action that changes the selection must do it
 * before opening a page for edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using UserAdminBL;

namespace FebUserAdmin
{
    /// <summary>
    /// The licensee company with its departments and users in a tree; the page on the right shows
    /// the one selected. Change opens its fields, Save stores them through the data layer and reads
    /// everything again. A user is moved by dragging it onto the company or a department. The
    /// licence may allow more departments than there are: each free one shows as a new department
    /// to fill in.
    /// </summary>
    public partial class frm_UserAdmin : FebDokBaseForm
    {
        /// <summary>
        /// Used both for the free department slots of the licence and for departments whose SubName
        /// is blank.
        /// </summary>
        private const string NewDepartmentText = "New department";

        private readonly IUserAdminDL dl;
        /// <summary>
        /// Replaced on every LoadData; the tree node tags point into the current instance.
        /// </summary>
        private cCompany company;
        /// <summary>The user being created, with the id of the company or department it goes to</summary>
        private cUser newUser;
        /// <summary>
        /// The address id of the owner the new user goes to, kept apart because the selected node
        /// is the owner, not a user.
        /// </summary>
        private string newUserAdressId;
        /// <summary>
        /// True only once the password field has been edited by the user, so that Save does not
        /// store the stored password shown in the field as a new one.
        /// </summary>
        private bool passwordTyped;
        /// <summary>
        /// Set by the change handlers and cleared on every reload, selection or cancel; only its
        /// value at closing time matters.
        /// </summary>
        private bool dirty;
        /// <summary>
        /// True while a page is filled from data, so its text changes neither mark the page as
        /// changed nor trigger postal code lookups.
        /// </summary>
        private bool filling;
        /// <summary>
        /// When false, LoadData leaves users out of the tree, and a key for a user is then not
        /// found and the root is selected.
        /// </summary>
        private bool showUsers = true;

        public frm_UserAdmin(IUserAdminDL dataLayer)
        {
            InitializeComponent();

            Standard(this, components);
            dl = dataLayer;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Reading and showing
        private void frm_UserAdmin_Load(object sender, EventArgs e)
        {
            // Each licence flag shows as a checked or unchecked picture on the company page.
            pic_Com_Lan_Nor.Image = SetCheckBox(FebLicenseInfo.LanguageNO);
            pic_Com_Lan_Swe.Image = SetCheckBox(FebLicenseInfo.LanguageSE);
            pic_Com_Lan_Dan.Image = SetCheckBox(FebLicenseInfo.LanguageDK);
            pic_Com_Lan_Fin.Image = SetCheckBox(FebLicenseInfo.LanguageFI);
            pic_Com_Lan_Eng.Image = SetCheckBox(FebLicenseInfo.LanguageEN);
            pic_Com_Dim_Nor.Image = SetCheckBox(FebLicenseInfo.DesignBasisNO);
            pic_Com_Dim_Swe.Image = SetCheckBox(FebLicenseInfo.DesignBasisSE);
            pic_Com_Dim_Dan.Image = SetCheckBox(FebLicenseInfo.DesignBasisDK);
            pic_Com_Dim_Fin.Image = SetCheckBox(FebLicenseInfo.DesignBasisFI);
            pic_Com_Dim_Eng.Image = SetCheckBox(FebLicenseInfo.DesignBasisUK);
            pic_Com_GenCmplt.Image = SetCheckBox(FebLicenseInfo.OptionGenerator);
            pic_Com_ImpEarthNet.Image = SetCheckBox(FebLicenseInfo.OptionImpedanceEarthedNet);
            pic_Com_Ifc.Image = SetCheckBox(FebLicenseInfo.OptionIFC);
            // The logo shows only for a Norwegian licence that also has the Member flag.
            img_Com_Torletra_logo.Visible = FebLicenseInfo.LicenseCountry == CountryEnum.no && FebLicenseInfo.Member;
            LoadData("C");
        }

        /// <summary>
        /// Image 0 of the image list is the unchecked box, image 1 the checked one.
        /// </summary>
        private Image SetCheckBox(bool enb)
        {
            return iml_CheckUncheck.Images[enb ? 1 : 0];
        }

        /// <summary>
        /// Reads the company again and selects the node with the given key ("C", "D:id", "U:login").
        /// </summary>
        private void LoadData(string select)
        {
            // A fresh company object is filled on every call, so edits not saved are dropped.
            company = new cCompany();
            dl.GetUserData(company);
            newUser = null;
            dirty = false;

            // BeginUpdate and EndUpdate keep the tree from repainting for each node added.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            TreeNode root = NewNode(company.Name ?? "", "C", company, 0);
            treeView1.Nodes.Add(root);
            foreach (cDepartment dep in company.Departments)
            {
                // Keys are "C" for the company, "D:" plus the address id for a department and "U:"
                // plus the user id for a user; they let a node be found again after the rebuild.
                TreeNode depNode = NewNode(DepartmentText(dep), "D:" + dep.AdressId, dep, 1);
                root.Nodes.Add(depNode);
                if (showUsers)
                    foreach (cUser usr in dep.Users)
                        depNode.Nodes.Add(NewNode(UserText(usr), "U:" + usr.Id, usr, 2));
            }
            // One slot for each department the licence allows beyond those stored; for example
            // with 3 allowed and 1 stored, slots D:new1 and D:new2 are added, each holding a new
            // department with only the company name.
            for (int i = company.Departments.Count; i < FebLicenseInfo.NumberOfDepartments; i++)
                root.Nodes.Add(NewNode(NewDepartmentText, "D:new" + i, new cDepartment { Name = company.Name }, 1));
            if (showUsers)
                foreach (cUser usr in company.Users)
                    root.Nodes.Add(NewNode(UserText(usr), "U:" + usr.Id, usr, 2));
            treeView1.ExpandAll();
            treeView1.EndUpdate();

            // Find searches the whole tree by node name; an unknown key selects the root. Setting
            // the selection raises AfterSelect, which fills the page.
            TreeNode[] found = treeView1.Nodes.Find(select ?? "C", true);
            treeView1.SelectedNode = found.Length > 0 ? found[0] : root;
            ShowCounts();
        }

        private static TreeNode NewNode(string text, string key, object tag, int image)
        {
            return new TreeNode(text) { Name = key, Tag = tag, ImageIndex = image, SelectedImageIndex = image };
        }

        private static string DepartmentText(cDepartment dep)
        {
            return string.IsNullOrWhiteSpace(dep.SubName) ? NewDepartmentText : dep.SubName;
        }

        private static string UserText(cUser usr)
        {
            return (usr.Name ?? "") + " (" + usr.Id + ")";
        }

        /// <summary>
        /// The counts at the bottom, and a warning at the top when the register holds more users
        /// or departments than the licence allows.
        /// </summary>
        private void ShowCounts()
        {
            // All users count, those directly under the company and those in every department; for
            // example 2 plus departments with 3 and 1 gives 6.
            List<cUser> users = company.Users.Concat(company.Departments.SelectMany(d => d.Users)).ToList();
            lbl_NumUsers_txt.Text = users.Count.ToString();
            lbl_NumLocUsers_txt.Text = users.Count(u => u.MayInstallLocally).ToString();
            lbl_NumLicens_txt.Text = FebLicenseInfo.NumberOfAccessRights.ToString();
            lbl_NumDep_txt.Text = company.Departments.Count.ToString();
            // Both warnings can show at once, joined by a line break; an empty text clears the
            // warning.
            string warning = "";
            if (users.Count > FebLicenseInfo.NumberOfAccessRights)
                warning = "There are more users than user access rights in the licence.";
            if (company.Departments.Count > FebLicenseInfo.NumberOfDepartments)
                warning += (warning.Length > 0 ? "\r\n" : "") + "There are more departments than the licence allows; remove the ones not in use.";
            txt_Warning.Text = warning;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any new user or unsaved change on the page is dropped when the selection changes,
            // without asking.
            newUser = null;
            dirty = false;
            // Free department slots also carry a department, so they open the department page like
            // stored ones.
            if (e.Node.Tag is cCompany)
            {
                tab_Right.SelectedTab = tabPage1;
                ShowCompany();
            }
            else if (e.Node.Tag is cDepartment)
            {
                tab_Right.SelectedTab = tabPage2;
                ShowDepartment((cDepartment)e.Node.Tag);
            }
            else if (e.Node.Tag is cUser)
            {
                tab_Right.SelectedTab = tabPage3;
                ShowUser((cUser)e.Node.Tag, e.Node.Parent);
            }
        }

        private void ShowCompany()
        {
            filling = true;
            lbl_Com_Company_txt.Text = company.Name;
            txt_Com_Department.Text = company.SubName;
            txt_Com_Adress.Text = company.Adress;
            txt_Com_PostBox.Text = company.PostBox;
            txt_Com_PostalCode.Text = company.PostalCode;
            txt_Com_PostalCodeName.Text = company.PostalCodeName;
            txt_Com_Contry.Text = company.Contry;
            txt_Com_Phone.Text = company.Phone;
            txt_Com_Mobile.Text = company.Mobile;
            txt_Com_Fax.Text = company.Fax;
            txt_Com_EMail.Text = company.EMail;
            txt_Com_OrgNo.Text = company.OrgNo;
            txt_Com_DsbNo.Text = company.DsbNo;
            txt_Com_Web.Text = company.WebPage;
            filling = false;
            // The page always opens read-only; Change opens it.
            SetEdit(tabPage1, false);
        }

        private void ShowDepartment(cDepartment dep)
        {
            filling = true;
            txt_Dep_Company.Text = dep.Name;
            txt_Dep_Department.Text = dep.SubName;
            txt_Dep_Adress.Text = dep.Adress;
            txt_Dep_PostBox.Text = dep.PostBox;
            txt_Dep_PostalCode.Text = dep.PostalCode;
            txt_Dep_PostalCodeName.Text = dep.PostalCodeName;
            txt_Dep_Contry.Text = dep.Contry;
            txt_Dep_Phone.Text = dep.Phone;
            txt_Dep_Mobile.Text = dep.Mobile;
            txt_Dep_Fax.Text = dep.Fax;
            txt_Dep_EMail.Text = dep.EMail;
            txt_Dep_OrgNo.Text = dep.OrgNo;
            txt_Dep_DsbNo.Text = dep.DsbNo;
            filling = false;
            SetEdit(tabPage2, false);
            // A department not yet saved has no users and nothing to remove
            btn_Dep_Del.Enabled = dep.AdressId != null;
            btn_Dep_NewUser.Enabled = dep.AdressId != null;
        }

        private void ShowUser(cUser usr, TreeNode owner)
        {
            filling = true;
            lbl_Usr_Company_txt.Text = company.Name;
            // For a user directly under the company, or a new one, the department line is empty.
            lbl_Usr_Dep_Txt.Text = owner != null && owner.Tag is cDepartment ? ((cDepartment)owner.Tag).SubName : "";
            txt_Usr_Name.Text = usr.Name;
            txt_Usr_Section.Text = usr.Section;
            txt_Usr_UserID.Text = usr.Id;
            txt_Usr_Mobile.Text = usr.Mobile;
            txt_Usr_EMail.Text = usr.EMail;
            txt_Usr_PassWord.Text = usr.PassWord;
            chk_Usr_MaySendMsg.Checked = usr.MaySendMsg;
            chk_Usr_MayInstallLoc.Checked = usr.MayInstallLocally;
            filling = false;
            // Reset after filling, because filling the password field itself raised the change
            // handler.
            passwordTyped = false;
            lbl_Usr_NewUser.Visible = usr == newUser;
            // A new user opens straight for editing; a stored one opens read-only.
            SetEdit(tabPage3, usr == newUser);
        }

        /// <summary>
        /// Opens or closes the fields of a page for changes; the mandatory marks show while open.
        /// </summary>
        private void SetEdit(TabPage page, bool edit)
        {
            // Only direct children of the page are handled; controls inside containers keep their
            // state.
            foreach (Control control in page.Controls)
            {
                if (control is TextBox)
                    ((TextBox)control).ReadOnly = !edit;
                else if (control is CheckBox)
                    control.Enabled = edit;
                else if (control is Label && control.Name.EndsWith("_Man"))
                    control.Visible = edit;
            }
            // Any page other than the company and department pages gets the user buttons.
            Button adjust = page == tabPage1 ? btn_Com_Adjust : page == tabPage2 ? btn_Dep_Adjust : btn_Usr_Adjust;
            Button save = page == tabPage1 ? btn_Com_Save : page == tabPage2 ? btn_Dep_Save : btn_Usr_Save;
            Button cancel = page == tabPage1 ? btn_Com_Cancel : page == tabPage2 ? btn_Dep_Cancel : btn_Usr_Cancel;
            adjust.Enabled = !edit;
            save.Enabled = edit;
            cancel.Enabled = edit;
            // Deleting is blocked while a user is being edited, which also covers a new user not
            // yet stored.
            if (page == tabPage3)
                btn_Usr_Del.Enabled = !edit;
            // The company name comes from the licence
            txt_Dep_Company.ReadOnly = true;
        }

        private void setDirty(object sender, EventArgs e)
        {
            if (filling)
                return;
            dirty = true;
            // Only the password field sets the typed flag; other fields mark the page as changed
            // only.
            if (sender == txt_Usr_PassWord)
                passwordTyped = true;
        }

        private void popUpMenu1_ViewUsers_Click(object sender, EventArgs e)
        {
            showUsers = !showUsers;
            // Rebuilds the tree to add or drop user nodes and tries to keep the current selection
            // by its key.
            LoadData(treeView1.SelectedNode != null ? treeView1.SelectedNode.Name : "C");
        }
        #endregion

        #region Search
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // An empty or blank search text does nothing.
            string text = txt_Search.Text.Trim();
            if (text.Length == 0)
                return;
            List<TreeNode> nodes = new List<TreeNode>();
            // Collected depth first, in the order the tree shows them.
            AddNodes(treeView1.Nodes, nodes);
            // The search goes on from the node selected, so pressing again finds the next one
            int start = nodes.IndexOf(treeView1.SelectedNode);
            // Visits every node once, starting after the selected one and wrapping round; with 5
            // nodes and index 3 selected it checks 4, 0, 1, 2, then 3 last. With no selection
            // IndexOf gives -1 and the search starts at 0.
            for (int i = 1; i <= nodes.Count; i++)
            {
                TreeNode node = nodes[(start + i + nodes.Count) % nodes.Count];
                // A case-insensitive match anywhere in the node text, in the current culture.
                if (node.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    treeView1.SelectedNode = node;
                    return;
                }
            }
        }

        private static void AddNodes(TreeNodeCollection from, List<TreeNode> to)
        {
            foreach (TreeNode node in from)
            {
                to.Add(node);
                AddNodes(node.Nodes, to);
            }
        }

        private void txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Search_Click(sender, e);
                // Keeps the Enter key from reaching the text box after the search has run.
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region Company
        private void btn_Com_Adjust_Click(object sender, EventArgs e)
        {
            // Selects the root before opening the page, since a selection change would run
            // ShowCompany and close the fields again.
            treeView1.SelectedNode = treeView1.Nodes[0];
            SetEdit(tabPage1, true);
            txt_Com_Department.Focus();
        }

        private void btn_Com_Save_Click(object sender, EventArgs e)
        {
            // The company name is not copied back; only the other fields are stored.
            company.SubName = txt_Com_Department.Text;
            company.Adress = txt_Com_Adress.Text;
            company.PostBox = txt_Com_PostBox.Text;
            company.PostalCode = txt_Com_PostalCode.Text;
            company.PostalCodeName = txt_Com_PostalCodeName.Text;
            company.Contry = txt_Com_Contry.Text;
            company.Phone = txt_Com_Phone.Text;
            company.Mobile = txt_Com_Mobile.Text;
            company.Fax = txt_Com_Fax.Text;
            company.EMail = txt_Com_EMail.Text;
            company.OrgNo = txt_Com_OrgNo.Text;
            company.DsbNo = txt_Com_DsbNo.Text;
            company.WebPage = txt_Com_Web.Text;
            dl.SaveComData(company);
            // Reads everything again, so the tree and the page show what the register now holds.
            LoadData("C");
        }

        private void btn_Com_Cancel_Click(object sender, EventArgs e)
        {
            dirty = false;
            // The company object is still unchanged, because fields are copied to it only on Save.
            ShowCompany();
        }

        private void txt_Com_PostalCode_TextChanged(object sender, EventArgs e)
        {
            setDirty(sender, e);
            // The lookup runs only while the page is open for editing; a code with no known name
            // leaves the place name as it was.
            if (!filling && !txt_Com_PostalCode.ReadOnly)
            {
                string name = dl.GetPostalCodeName(txt_Com_PostalCode.Text.Trim());
                if (name.Length > 0)
                    txt_Com_PostalCodeName.Text = name;
            }
        }

        private void btn_Com_NewUser_Click(object sender, EventArgs e)
        {
            // The root node always holds the company.
            NewUser(treeView1.Nodes[0]);
        }

        private void btn_Com_EMail_Click(object sender, EventArgs e)
        {
            new SendEmailClass().SendEmail(txt_Com_EMail.Text, "", null);
        }
        #endregion

        #region Department
        private cDepartment SelectedDepartment()
        {
            TreeNode node = treeView1.SelectedNode;
            // For a user node the owner is its parent; the result is null when the owner is the
            // company.
            return node != null ? OwnerNode(node).Tag as cDepartment : null;
        }

        private void btn_Dep_Adjust_Click(object sender, EventArgs e)
        {
            cDepartment dep = SelectedDepartment();
            if (dep == null)
                return;
            // Moves the selection to the department before opening it, so a selected user's page
            // is replaced by its department's.
            treeView1.SelectedNode = OwnerNode(treeView1.SelectedNode);
            SetEdit(tabPage2, true);
            txt_Dep_Department.Focus();
        }

        /// <summary>
        /// A new department gets its address in the register here.
        /// </summary>
        private void btn_Dep_Save_Click(object sender, EventArgs e)
        {
            cDepartment dep = SelectedDepartment();
            if (dep == null)
                return;
            dep.SubName = txt_Dep_Department.Text;
            dep.Adress = txt_Dep_Adress.Text;
            dep.PostBox = txt_Dep_PostBox.Text;
            dep.PostalCode = txt_Dep_PostalCode.Text;
            dep.PostalCodeName = txt_Dep_PostalCodeName.Text;
            dep.Contry = txt_Dep_Contry.Text;
            dep.Phone = txt_Dep_Phone.Text;
            dep.Mobile = txt_Dep_Mobile.Text;
            dep.Fax = txt_Dep_Fax.Text;
            dep.EMail = txt_Dep_EMail.Text;
            dep.OrgNo = txt_Dep_OrgNo.Text;
            dep.DsbNo = txt_Dep_DsbNo.Text;
            dl.SaveDepData(dep);
            // A department that still has no address id after the save falls back to selecting the
            // company.
            LoadData(dep.AdressId != null ? "D:" + dep.AdressId : "C");
        }

        private void btn_Dep_Cancel_Click(object sender, EventArgs e)
        {
            cDepartment dep = SelectedDepartment();
            dirty = false;
            if (dep != null)
                ShowDepartment(dep);
        }

        /// <summary>
        /// The users of a department removed are moved to the company first.
        /// </summary>
        private void btn_Dep_Del_Click(object sender, EventArgs e)
        {
            cDepartment dep = SelectedDepartment();
            // Departments not yet stored cannot be removed.
            if (dep == null || dep.AdressId == null)
                return;
            // The second button, No, is the default, so Enter does not remove.
            if (FebMessageBox.Show("Remove the department " + dep.SubName + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            // Users go to the company address before the department is deleted, so none is left
            // without an owner.
            foreach (cUser usr in dep.Users)
                dl.MoveUser(usr, company.AdressId);
            dl.DeleteDepartment(dep);
            LoadData("C");
        }

        private void txt_Dep_PostalCode_TextChanged(object sender, EventArgs e)
        {
            setDirty(sender, e);
            if (!filling && !txt_Dep_PostalCode.ReadOnly)
            {
                string name = dl.GetPostalCodeName(txt_Dep_PostalCode.Text.Trim());
                if (name.Length > 0)
                    txt_Dep_PostalCodeName.Text = name;
            }
        }

        private void btn_Dep_NewUser_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
                NewUser(OwnerNode(treeView1.SelectedNode));
        }

        private void btn_Dep_Email_Click(object sender, EventArgs e)
        {
            new SendEmailClass().SendEmail(txt_Dep_EMail.Text, "", null);
        }
        #endregion

        #region User
        /// <summary>
        /// The company or department node a node belongs to.
        /// </summary>
        private static TreeNode OwnerNode(TreeNode node)
        {
            // A user directly under the company gets the root; a company or department node is its
            // own owner.
            return node.Tag is cUser && node.Parent != null ? node.Parent : node;
        }

        private static string AdressIdOf(TreeNode owner)
        {
            // The node must carry a company or a department; a user tag would fail the cast, so
            // callers pass owner nodes or checked drop targets.
            return owner.Tag is cCompany ? ((cCompany)owner.Tag).AdressId : ((cDepartment)owner.Tag).AdressId;
        }

        private void NewUser(TreeNode owner)
        {
            // No user can be added to a department not yet stored.
            if (AdressIdOf(owner) == null)
                return;
            // Selecting the owner runs AfterSelect, which clears newUser, so the new user must be
            // created after this line.
            treeView1.SelectedNode = owner;
            newUser = new cUser();
            newUserAdressId = AdressIdOf(owner);
            tab_Right.SelectedTab = tabPage3;
            ShowUser(newUser, owner);
            txt_Usr_Name.Focus();
        }

        private void btn_Usr_NewUser_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
                NewUser(OwnerNode(treeView1.SelectedNode));
        }

        private void btn_Usr_Adjust_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null || !(treeView1.SelectedNode.Tag is cUser))
                return;
            SetEdit(tabPage3, true);
            txt_Usr_Name.Focus();
        }

        /// <summary>
        /// Stores a new or changed user. The register refuses a user without a user name or with
        /// one already in use; its reason is shown and nothing is stored. The password field holds
        /// the stored one until a new password is typed.
        /// </summary>
        private void btn_Usr_Save_Click(object sender, EventArgs e)
        {
            // A pending new user takes precedence over the selected node.
            cUser usr = newUser ?? (treeView1.SelectedNode != null ? treeView1.SelectedNode.Tag as cUser : null);
            if (usr == null)
                return;
            // For a stored user the owner is the node above it in the tree; a new user uses the id
            // kept when it was started.
            string adressId = newUser != null ? newUserAdressId : AdressIdOf(OwnerNode(treeView1.SelectedNode));
            // A fresh object is sent, so the user in the tree stays as read until the reload; the
            // password hash and the linked ids are carried over unchanged.
            cUser changed = new cUser
            {
                Id = txt_Usr_UserID.Text.Trim(),
                Name = txt_Usr_Name.Text,
                Section = txt_Usr_Section.Text,
                Mobile = txt_Usr_Mobile.Text,
                EMail = txt_Usr_EMail.Text,
                MaySendMsg = chk_Usr_MaySendMsg.Checked,
                MayInstallLocally = chk_Usr_MayInstallLoc.Checked,
                PassWord = passwordTyped ? txt_Usr_PassWord.Text : usr.PassWord,
                HashedPassword = usr.HashedPassword,
                PswUserId = usr.PswUserId,
                ContactUserId = usr.ContactUserId
            };
            try
            {
                dl.SaveUserData(changed, adressId);
            }
            catch (Exception ex)
            {
                // The page stays open with its edits so the user can correct them and save again.
                FebMessageBox.Show(ex.Message, "User", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // Selects the saved user by its possibly new id; when users are hidden the root is
            // selected.
            LoadData("U:" + changed.Id);
        }

        private void btn_Usr_Cancel_Click(object sender, EventArgs e)
        {
            newUser = null;
            dirty = false;
            TreeNode node = treeView1.SelectedNode;
            // Replays the selection so the page refills from the stored data; for a new user the
            // selected node is its owner, so that owner's page shows again.
            if (node != null)
                treeView1_AfterSelect(treeView1, new TreeViewEventArgs(node));
        }

        private void btn_Usr_Del_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            cUser usr = node != null ? node.Tag as cUser : null;
            if (usr == null)
                return;
            if (FebMessageBox.Show("Remove the user " + usr.Id + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            dl.DeleteUser(usr);
            // Selects the owner of the removed user after the reload.
            LoadData(node.Parent != null ? node.Parent.Name : "C");
        }

        private void btn_Usr_Email_Click(object sender, EventArgs e)
        {
            new SendEmailClass().SendEmail(txt_Usr_EMail.Text, "", null);
        }

        private void chk_Usr_MaySendMsg_Click(object sender, EventArgs e)
        {
            // Click fires only on user action, so filling the box from data does not mark the page
            // as changed.
            setDirty(sender, e);
        }

        private void chk_Usr_MayInstallLoc_Click(object sender, EventArgs e)
        {
            setDirty(sender, e);
        }

        /// <summary>
        /// The whole field is selected, so typing replaces the stored password.
        /// </summary>
        private void txt_Usr_PassWord_Enter(object sender, EventArgs e)
        {
            txt_Usr_PassWord.SelectAll();
        }

        private void txt_Usr_PassWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves only while the page is open for editing.
            if (e.KeyCode == Keys.Enter && btn_Usr_Save.Enabled)
            {
                btn_Usr_Save.PerformClick();
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region Moving users
        /// <summary>
        /// A user is dragged from the tree, or from its page, onto the company or a department.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
            if (node == null)
                return;
            // Any button selects the node under the mouse, so a right click also moves the
            // selection.
            treeView1.SelectedNode = node;
            // Only stored users can be dragged, and not while a new user is pending; DoDragDrop
            // returns when the drop ends.
            if (e.Button == MouseButtons.Left && node.Tag is cUser && newUser == null)
                treeView1.DoDragDrop(node, DragDropEffects.Move);
        }

        private void tabPage3_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            if (e.Button == MouseButtons.Left && node != null && node.Tag is cUser && newUser == null)
                tabPage3.DoDragDrop(node, DragDropEffects.Move);
        }

        private void tabPage3_DragOver(object sender, DragEventArgs e)
        {
            // The user page itself never accepts a drop.
            e.Effect = DragDropEffects.None;
        }

        private TreeNode DropTarget(DragEventArgs e)
        {
            // Drag coordinates are screen coordinates and must be converted to the tree's own
            // before finding the node.
            TreeNode node = treeView1.GetNodeAt(treeView1.PointToClient(new Point(e.X, e.Y)));
            // Only the company and stored departments are valid targets, not users or free slots.
            return node != null && !(node.Tag is cUser) && AdressIdOf(node) != null ? node : null;
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Enter accepts any dragged tree node; DragOver then narrows this to valid targets.
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) && DropTarget(e) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode node = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode target = DropTarget(e);
            // A drop on the user's current owner changes nothing and is ignored.
            if (node == null || target == null || node.Parent == target)
                return;
            cUser usr = (cUser)node.Tag;
            dl.MoveUser(usr, AdressIdOf(target));
            // The reload shows the user under its new owner and selects it.
            LoadData("U:" + usr.Id);
        }
        #endregion

        #region Closing
        /// <summary>
        /// Escape gives up the change on the page shown.
        /// </summary>
        private void tab_Right_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
                return;
            Button cancel = tab_Right.SelectedTab == tabPage1 ? btn_Com_Cancel : tab_Right.SelectedTab == tabPage2 ? btn_Dep_Cancel : btn_Usr_Cancel;
            // The cancel button is enabled only while the page is open for editing, so Escape does
            // nothing otherwise.
            if (cancel.Enabled)
                cancel.PerformClick();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Sets OK before closing; the closing handler may still reset it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frm_UserAdmin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when a change has been made since the last reload, selection or cancel; No
            // is the default.
            if (dirty && FebMessageBox.Show("Close without saving the changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
                // Clears the result so a cancelled close does not leave OK for the caller.
                DialogResult = DialogResult.None;
            }
        }
        #endregion
    }
}
