/*
 * Edits the metadata of one plant definition in a two-page dialog: name, numbers, comments,
 * licensee and project on the first page, and client, installation address, cadastral data and
 * picture on the second. The form reads every value from PlantMetaData into the controls when it
 * loads, with the Init flag raised so that tree check events are ignored while the pages are
 * filled. The edit handlers then write straight back into that same PlantMetaData object, and the
 * Fill helpers are called again to show the changes. Choosing a client or an installation address
 * can fill the other one and can look up a municipality number. That in turn decides whether the
 * cadastral lookup button is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElleRio;
using FebUtil.Entities;
using MelmeVik;
using FebAddress;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Operations;

namespace FebDefinition
{
    public partial class FebMetaDataFrm : FebGui.WinForms.FebDokBaseForm
    {


        /// <summary>
        /// Backing field for the Edok property, created on first read.
        /// </summary>
        private ElleRio.FebEdok _Edok;

        #region controls

        private System.ComponentModel.IContainer components;
        private FebButton btnAddresses;
        private FebButton btnCancel;
        private FebButton btnInstallation;
        private FebButton btnOk;
        private FebTabControl tabCtrl_Pages;
        private TabPage tabPg1_Installation;
        private TabPage tabPg2_Addresses;
        private Label lblInstallationName;
        private Label lblPg1_DateLastModified;
        private FebEdit txtPg1_DateLastModified;
        private Label lblPg1_DateEstablished;
        private FebEdit txtPg1_DateEstablished;
        private Label lblPg1_InstallationOrderNo;
        private FebEdit txtPg1_InstallationOrderNo;
        private Label lblPg1_InstallationNumber;
        private FebEdit txtPg1_InstallationNumber;
        private TreeView treePg1_SelectProject;
        private FebEdit txtPg1_InstallationVersion;
        private Label lblPg1_InstallationVersion;
        private Label lblPg1_InstallationName;
        private FebEdit txtPg1_InstallationName;
        private Label lblPg1_SelectProject;
        private FebButton btnPg1_UpdateLicense;
        private FebButton btnPg1_ChangeLicense;
        private Label lblPg1_LicenceeFax;
        private FebEdit txtPg1_LicenceeFax;
        private Label lblPg1_LicenceePhone;
        private FebEdit txtPg1_LicenceePhone;
        private FebEdit txtPg1_LicenceeCity;
        private Label lblPg1_LicenceeZip;
        private FebEdit txtPg1_LicenceeZip;
        private Label lblPg1_LicenceePOB;
        private FebEdit txtPg1_LicenceePOB;
        private Label lblPg1_LicenceeStreet;
        private FebEdit txtPg1_LicenceeStreet;
        private Label lblPg1_LicenceeDepartment;
        private FebEdit txtPg1_LicenceeDepartment;
        private Label lblPg1_LicenceeName;
        private FebEdit txtPg1_LicenceeName;
        private Label lblPg1_LicenceNo;
        private FebEdit txtPg1_LicenceNo;
        private GroupBox grpPg1_Licensee;
        private PictureBox picPg1_LicenseeLogo;
        private FebEdit txtPg1_InstallationComments;
        private Label label2;
        private GroupBox grpPg2_Client;
        private Label lblPg2_ClientContactPerson;
        private FebEdit txtPg2_ClientContactPerson;
        private Button btnPg2_ClientSelect;
        private FebEdit txtPg2_ClientFax;
        private Label lblPg2_ClientFax;
        private Label lblPg2_ClientPhone;
        private FebEdit txtPg2_ClientPhone;
        private Label lblPg2_ClientZip;
        private FebEdit txtPg2_ClientCity;
        private FebEdit txtPg2_ClientZip;
        private Label lblPg2_ClientPOB;
        private FebEdit txtPg2_ClientPOB;
        private Label lblPg2_ClientStreet;
        private FebEdit txtPg2_ClientStreet;
        private Label lblPg2_ClientDepartment;
        private FebEdit txtPg2_ClientDepartment;
        private Label lblPg2_ClientName;
        private FebEdit txtPg2_ClientName;
        private GroupBox grpPg2_InstallationAddress;
        private GroupBox grpPg2_Edok;
        private FebButton btnPg2_GetCadastralInformation;
        private PictureBox picPg2_InstallationAddressBoligmappa;
        private FebButton btnPg_InstallationAddressSelect;
        private Label lblPg2_InstallationAddressEdokPlantId;
        private FebEdit txtPg2_InstallationAddressEdokPlantId;
        private Label lblPg2_InstallationAddressEdokNo;
        private FebEdit txtPg2_InstallationAddressEdokNo;
        private Label lblPg2_InstallationAddressAppartmentNo;
        private FebEdit txtPg2_InstallationAddressAppartmentNo;
        private Label lblPg2_InstallationAddressPropertyUnitNo;
        private FebEdit txtPg2_InstallationAddressPropertyUnitNo;
        private Label lblPg2_InstallationAddressSectionUnitNo;
        private FebEdit txtPg2_InstallationAddressSectionUnitNo;
        private Label lblPg2_InstallationAddressCadastralUnitNo;
        private FebEdit txtPg2_InstallationAddressCadastralUnitNo;
        private Label lblPg2_InstallationAddressLeasholdUnitNo;
        private FebEdit txtPg2_InstallationAddressLeasholdUnitNo;
        private Label lblPg2_InstallationAddressMunicipalityNo;
        private FebEdit txtPg2_InstallationAddressMunicipalityNo;
        private FebEdit txtPg2_InstallationAddressCity;
        private Label lblPg2_InstallationAddressZip;
        private FebEdit txtPg2_InstallationAddressZip;
        private Label lblPg2_InstallationAddressPropertyName;
        private FebEdit txtPg2_InstallationAddressPropertyName;
        private Label lblPg2_InstallationAddressStreet;
        private FebEdit txtPg2_InstallationAddressStreet;
        private Label lblPg2_InstallationAddressPOB;
        private FebEdit txtPg2_InstallationAddressPOB;
        private GroupBox grpPg2_InstallationPicture;
        private Button btnInstallationPictureRemove;
        private Button btnPg2_InstallationPictureSelect;
        private PictureBox picPg2_InstallationPicture;
        private RadioButton rbGnrBnr;
        private RadioButton rbSearchByStreet;
        private FebButton btnPg2_GetCadastralDocuments;
        private TabPage tabPg3_Log;
        private FebButton btnPg1_Log;
        private Label lblPg3_Log;
        private FebEdit txtPg3_Log;

        #endregion



        /// <summary>
        /// The object being edited; every handler writes straight into it, and the controls are the
        /// only other place the values live. Must be set before the form loads, because the Load
        /// handler reads it at once.
        /// </summary>
        public MelmeVik.FebDokPlantMetadata PlantMetaData { get; set; }

        /// <summary>
        /// Read for the view-only flag, which hides and disables OK, and for the design basis used
        /// by ShowCadastrialInfo. Must be set before the form loads.
        /// </summary>
        public FebDokPlant FebPlant { get; set; }
        /// <summary>
        /// When true, the name is checked against stored installations on validation even if it was
        /// not changed.
        /// </summary>
        public bool IsNewDef { get; set; }


        #region local data

        private TreeNode TreeParentNode { get; set; }
        private TreeNode TreeRootItem { get; set; }
        private TreeNode TreeNodeItem { get; set; }
        /// <summary>
        /// The plant name as it was when the form loaded.
        /// </summary>
        private string ExistingName { get; set; }

        /// <summary>
        /// Returns the same FebEdok instance on every read and creates it only on the first read.
        /// </summary>
        private ElleRio.FebEdok Edok
        {
            get
            {
                // create local object
                if (_Edok == null) _Edok = new FebEdok();

                return _Edok;
            }

        }

        /// <summary>
        /// Created again on each cadastral lookup click and disposed at the end of that handler.
        /// </summary>
        private ElleRio.EdokDlg dlgEdok;

        /// <summary>
        /// True in two cases: a network definition whose plant has the Norwegian design basis, or a
        /// local definition while the license has the Norwegian design basis and country no. Any
        /// other combination gives false.
        /// </summary>
        private bool ShowCadastrialInfo
        {
            get
            {
                // definition in Norway + Nelfoliste
                if (PlantMetaData.IsNetworkDefined && FebPlant.IsNorwegianDesignbasis) return true;

                // local definition or definition from Norway
                if (!PlantMetaData.IsNetworkDefined && FebLicenseInfo.DesignBasisNO && FebLicenseInfo.LicenseCountry == CountryEnum.no) return true;

                return false;

            }

        }

        /// <summary>
        /// True only when the current user's password record has both an Edok login and an Edok
        /// password that are non-empty. A record with only one of the two gives false.
        /// </summary>
        private bool EdokLoginCriteriaProvided
        {
            get
            {
                // The record is used without a null check, so a login must exist in the password
                // register.
                IUserPassword UserPassword = FebDa_tabases.FebUserReg.UserPasswords.FindByLogin(FebDokInstance.FebDokUser);
                if (!string.IsNullOrEmpty(UserPassword.EdokLogin) && !string.IsNullOrEmpty(UserPassword.EdokPassword)) return true;
                return false;
            }

        }

        /// <summary>
        /// Raised while the tree is being filled or changed from code, so that
        /// treePg1_SelectProject_AfterCheck ignores the check events this causes.
        /// </summary>
        private bool Init { get; set; }


        #endregion

        public FebMetaDataFrm()
        {
            InitializeComponent();
            // Passes the form and its component container to the base form's Standard routine,
            // after the designer has created the controls.
            Standard(this, components);
        }



        #region Help - Event handlers

        protected override void FebDokBaseForm_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelp(FebHelp.HIDDH_DEF_INSTALLATION_DEF, true);
            // Marking the request handled keeps it from being passed on after the help topic is
            // shown.
            hlpevent.Handled = true;
        }

        #endregion


        private void FebMetaDataFrm_Load(object sender, EventArgs e)
        {
            // Stays true until the end of Load, so tree check events raised by FillProjectTree do
            // not run the selection logic.
            Init = true;

            rbSearchByStreet.Checked = true;

            lblInstallationName.BackColor = FebColors.CircuitDlgDiagramBackgroundColour;

            // Kept before any control edits can change PlantMetaData.Name.
            ExistingName = PlantMetaData.Name;

            // Page 1
            txtPg1_InstallationName.Text = PlantMetaData.Name;
            txtPg1_InstallationNumber.Text = PlantMetaData.InstallationNumber;
            txtPg1_InstallationOrderNo.Text = PlantMetaData.OrderNumber;

            txtPg1_InstallationVersion.IntegerValue = PlantMetaData.NameEdition;

            // The version field is shown only for an edition above zero; edition 0, also set when
            // the name is changed, hides both the box and its label.
            txtPg1_InstallationVersion.Visible = PlantMetaData.NameEdition > 0;
            lblPg1_InstallationVersion.Visible = PlantMetaData.NameEdition > 0;


            // Dates
            if (PlantMetaData.CreatedDateTime != null)
            {
                DateTime? CreatedDateTime = PlantMetaData.CreatedDateTime;
                txtPg1_DateEstablished.Text = CreatedDateTime.Value.ToShortDateString();
            }

            if (PlantMetaData.LastModifiedDateTime != null)
            {
                DateTime? LastModifiedDateTime = PlantMetaData.LastModifiedDateTime;
                txtPg1_DateLastModified.Text = LastModifiedDateTime.Value.ToShortDateString();
            }

            txtPg1_InstallationComments.StringValue = PlantMetaData.PlantComments;

            // OK needs a non-empty name; a new definition with a null or empty name starts with OK
            // disabled.
            btnOk.Enabled = PlantMetaData.Name != null && PlantMetaData.Name.Length > 0;

            btnOk.Visible = !FebPlant.ViewPlantOnly;

            // The documents button starts hidden and is not shown anywhere in this form.
            btnPg2_GetCadastralDocuments.Visible = false;

            // These four calls fill the licensee box, the project tree, the client box and the
            // installation address from PlantMetaData.
            FillLicensee();
            FillProjectTree();
            FillClient();
            FillInstallationAddress();

            // Page 1 is shown
            tabCtrl_Pages.SelectTab("TabPg1_Installation");

            // Buttons
            btnInstallation.BackColor = SystemColors.GradientActiveCaption;

            txtPg1_InstallationName.Select();


            // Cadastral
            btnPg2_GetCadastralInformation.Enabled = false;

            // Set last because the name-changed handler writes only the plain name into this
            // label. This line shows the name together with its edition.
            lblInstallationName.Text = PlantMetaData.NameAndEdition;

            Init = false;
        }



        /// <summary>
        /// The two page buttons act as tabs: the clicked one is highlighted, and the other one is
        /// reset to the normal control colour.
        /// </summary>
        private void btnInstallation_Click(object sender, EventArgs e)
        {
            tabCtrl_Pages.SelectTab("TabPg1_Installation");
            btnInstallation.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            btnAddresses.UseVisualStyleBackColor = true;
            btnAddresses.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnAddresses_Click(object sender, EventArgs e)
        {
            tabCtrl_Pages.SelectTab("TabPg2_Addresses");
            btnAddresses.BackColor = SystemColors.GradientActiveCaption;
            btnInstallation.UseVisualStyleBackColor = true;
            btnInstallation.BackColor = SystemColors.Control;
        }



        /// <summary>
        /// Checks only the character just before the caret, which is the one just typed. If the
        /// caret is at 5, index 4 is tested. The characters | ~ ' ` + are rejected, and so is any
        /// character whose code lies in 33–35, 58–59, 63–64, 91–94 or 128–191. A rejected character
        /// is removed from the text and a message is shown. The label and the OK state are then
        /// updated from the text that remains.
        /// </summary>
        private void txtPg1_InstallationName_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            // At caret 0 nothing was typed before the caret, so no character is checked, and the
            // lookup at SelectionStart - 1 cannot go out of range.
            if (txtPg1_InstallationName.SelectionStart > 0)
            {
                switch (txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1])
                {
                    case '|':
                    case '~':
                    case '\'':
                    case '`':
                    case '+':
                        txtPg1_InstallationName.Text = txtPg1_InstallationName.Text.Remove(txtPg1_InstallationName.SelectionStart - 1, 1);
                        MessageBox.Show(FebText.GetRCString("IDS_FEBEDIT_ILLEGAL_CHARACTER"));
                        break;

                    default:
                        if ((txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] > 32 &&
                            txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] < 36) ||
                            (txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] > 57 &&
                            txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] < 60) ||
                            (txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] > 62 &&
                             txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] < 65) ||
                            (txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] > 90 &&
                            txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] < 95) ||
                            (txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] > 127 &&
                             txtPg1_InstallationName.Text[txtPg1_InstallationName.SelectionStart - 1] < 192))
                        {
                            txtPg1_InstallationName.Text = txtPg1_InstallationName.Text.Remove(txtPg1_InstallationName.SelectionStart - 1, 1);
                            MessageBox.Show(FebText.GetRCString("IDS_FEBEDIT_ILLEGAL_CHARACTER"));
                        }
                        break;
                }

            }

            lblInstallationName.Text = txtPg1_InstallationName.StringValue;

            // OK needs a non-empty name and an editable plant; clearing the name disables it.
            btnOk.Enabled = (lblInstallationName.Text.Length > 0 && !FebPlant.ViewPlantOnly);
        }


        /// <summary>
        /// Rejects a name already used by a stored installation. The check runs when the name
        /// changed or when the definition is new.
        /// </summary>
        private void txtPg1_InstallationName_FebEditValidating(object sender, CancelEventArgs e)
        {
            // Is a change in the name, or a new definition?
            if (txtPg1_InstallationName.StringValue != PlantMetaData.Name || IsNewDef)
            {
                IFebdokInstallation_Manager InstallationMgr = FebDa_tabases.FebUserReg.FebdokInstallations;
                // A match cancels validation and puts focus back in the box, so the user cannot
                // leave the field while the name is a duplicate. PlantMetaData keeps its old name
                // in that case.
                if (InstallationMgr.FindFirst(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Name, txtPg1_InstallationName.StringValue)) != null)
                {
                    FebMessageBox.ShowTxtId("IDS_ANL_REG_TXT24", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    txtPg1_InstallationName.Focus();
                    return;
                }

                // An accepted name starts again at edition 0, and the version fields are hidden to
                // match.
                PlantMetaData.Name = txtPg1_InstallationName.StringValue;

                PlantMetaData.NameEdition = 0;

                txtPg1_InstallationVersion.Visible = false;
                lblPg1_InstallationVersion.Visible = false;
            }

        }



        /// <summary>
        /// The three Validated handlers copy their box's text into PlantMetaData only after the
        /// control has passed validation.
        /// </summary>
        private void txtPg1_InstallationNumber_Validated(object sender, EventArgs e)
        {
            PlantMetaData.InstallationNumber = txtPg1_InstallationNumber.StringValue;
        }

        private void txtPg1_InstallationOrderNo_Validated(object sender, EventArgs e)
        {
            PlantMetaData.OrderNumber = txtPg1_InstallationOrderNo.StringValue;
        }

        private void txtPg1_InstallationComments_Validated(object sender, EventArgs e)
        {
            PlantMetaData.PlantComments = txtPg1_InstallationComments.StringValue;
        }



        /// <summary>
        /// Replaces the stored licensee with a deep copy of the current instance licensee, so later
        /// edits to either object do not reach the other. The association member flag is taken from
        /// the license info, and the licensee box is then refilled.
        /// </summary>
        private void btnPg1_UpdateLicense_Click(object sender, EventArgs e)
        {
            // Licenseinformation is always updated
            PlantMetaData.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            PlantMetaData.PlantLicenseeAssociationMember = FebUtil.Operations.FebLicenseInfo.Member;

            FillLicensee();

        }

        private void btnPg1_ChangeLicense_Click(object sender, EventArgs e)
        {
            PlantMetaData.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            PlantMetaData.PlantLicenseeAssociationMember = FebUtil.Operations.FebLicenseInfo.Member;

            FillLicensee();
        }




        #region Treefunctions

        #endregion


        /// <summary>
        /// The Init flag is raised while this handler changes check states from code, so the check
        /// events it causes return at once instead of running this logic again.
        /// </summary>
        private void treePg1_SelectProject_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (Init) return;

            Init = true;
            // Checking any node other than the root unchecks the root node.
            if (e.Node != treePg1_SelectProject.Nodes[0]) treePg1_SelectProject.Nodes[0].Checked = false;

            ClearTreeRecursive(treePg1_SelectProject.Nodes[0], e.Node);
            // Selecting the checked node raises AfterSelect, which stores its project in
            // PlantMetaData.
            treePg1_SelectProject.SelectedNode = e.Node;
            Init = false;

        }

        /// <summary>
        /// The root node means no project and stores ID 0 with an empty name. Every other node is
        /// expected to carry an IProject in its Tag.
        /// </summary>
        private void treePg1_SelectProject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeItem = treePg1_SelectProject.SelectedNode;
            if (e.Node != treePg1_SelectProject.Nodes[0])
            {
                PlantMetaData.ProjectId = ((IProject)TreeNodeItem.Tag).ID;
                PlantMetaData.ProjectName = ((IProject)TreeNodeItem.Tag).Name;
            }
            else
            {
                PlantMetaData.ProjectId = 0;
                PlantMetaData.ProjectName = "";
            }

        }



        #region Client


        /// <summary>
        /// Lets the user pick a company address and optionally a contact person. The picked address
        /// becomes the client's organization. If no installation address is set yet, the same
        /// address is also used as the installation address.
        /// </summary>
        private void btnPg2_ClientSelect_Click(object sender, EventArgs e)
        {
            FebAddressIntrf AddrIntrf = new FebAddressIntrf(false);


            if (AddrIntrf.SelectCompanyPersonAddress(false))
            {
                IAddress SelectedAddress = FebDa_tabases.FebUserReg.Addresses.FindById(AddrIntrf.SelectedAddressRecordId);
                // The contact person is looked up by id even when none was picked; a null result
                // leaves the client with no person.
                IContactPerson SelectedContactPerson = FebDa_tabases.FebUserReg.ContactPersons.FindById(AddrIntrf.SelectedContactPersonRecordId);

                if (SelectedAddress != null)
                {
                    // A new client object is built on each pick, so an earlier person is never
                    // carried over to the new organization.
                    PlantMetaData.PlantClient = new OrganizationAndPerson();
                    PlantMetaData.PlantClient.Organization = SelectedAddress;

                    if (PlantMetaData.PlantAddress == null)
                    {
                        PlantMetaData.PlantAddress = SelectedAddress;
                        // The municipality lookup runs only for the Norwegian license country. It
                        // must run before GetEnableCadastralInformation, because that method needs
                        // the municipality number.
                        if (FebLicenseInfo.LicenseCountry == CountryEnum.no) GetMunicipalityNumber(SelectedAddress);
                        GetEnableCadastralInformation();
                        FillInstallationAddress();
                    }

                    if (SelectedContactPerson != null)
                    {
                        PlantMetaData.PlantClient.Person = SelectedContactPerson;
                    }
                    else
                    {
                        PlantMetaData.PlantClient.Person = null;
                    }

                    FillClient();
                }
            }
        }

        #endregion




        #region Installation Address

        #region - Navigation and Events

        /// <summary>
        /// Mirrors the client pick: the chosen address becomes the installation address and also
        /// fills the client when none is set yet. After that the municipality number is looked up,
        /// the cadastral button state is recomputed and the address page is refilled.
        /// </summary>
        private void btnPg_InstallationAddressSelect_Click(object sender, EventArgs e)
        {
            FebAddressIntrf AddrIntrf = new FebAddressIntrf(false);

            if (AddrIntrf.SelectInstallationAddress())
            {
                IAddress SelectedAddress = FebDa_tabases.FebUserReg.Addresses.FindById(AddrIntrf.SelectedAddressRecordId);

                if (SelectedAddress != null)
                {
                    PlantMetaData.PlantAddress = SelectedAddress;

                    if (PlantMetaData.PlantClient == null)
                    {
                        PlantMetaData.PlantClient = new OrganizationAndPerson();
                        PlantMetaData.PlantClient.Organization = SelectedAddress;
                        FillClient();
                    }

                    if (FebLicenseInfo.LicenseCountry == CountryEnum.no)
                    {
                        GetMunicipalityNumber(SelectedAddress);
                    }

                    GetEnableCadastralInformation();

                    FillInstallationAddress();

                }

            }

        }

        #endregion



        #region - Cadastral

        /// <summary>
        /// Does nothing when the address already has a municipality number. Otherwise it takes the
        /// first postal code entry for the address's zip code, if there is one. The result is
        /// written to PlantMetaData.PlantAddress; both callers set that to the chosen address
        /// first, so it lands on that same address.
        /// </summary>
        private void GetMunicipalityNumber(IAddress SelectedAddress)
        {
            IPostalCodeNO PostalCode;
            if (string.IsNullOrEmpty(SelectedAddress.MunicipalityNumber))
            {
                PostalCode = FebDa_tabases.FebTorletraReg.PostalCodesNO.FindFirst(null, SelectedAddress.ZipCode, null, null, null);
                if (PostalCode != null)
                {
                    PlantMetaData.PlantAddress.MunicipalityNumber = PostalCode.MunicipalityCode;
                }
            }
        }
        /// <summary>
        /// Needs a non-null PlantMetaData.PlantAddress. Street, zip code and municipality number
        /// must all be non-empty before ShowCadastrialInfo is consulted; if any of them is missing,
        /// the button is disabled.
        /// </summary>
        private void GetEnableCadastralInformation()
        {
            if (!string.IsNullOrEmpty(PlantMetaData.PlantAddress.StreetAddress) &&
                !string.IsNullOrEmpty(PlantMetaData.PlantAddress.ZipCode) &&
                !string.IsNullOrEmpty(PlantMetaData.PlantAddress.MunicipalityNumber))
            {
                // Button for cadastral
                btnPg2_GetCadastralInformation.Enabled = ShowCadastrialInfo;
            }

            else
            {
                btnPg2_GetCadastralInformation.Enabled = false;
            }
        }

        /// <summary>
        /// Uses a new FebEdok of its own, not the one cached by the Edok property, and initializes
        /// it with the user's Edok credentials. If initialization fails, a message is shown and no
        /// dialog opens.
        /// </summary>
        private void btnPg2_GetCadastralDocuments_Click(object sender, EventArgs e)
        {
            FebEdok Edok = new FebEdok();

            Edok.bEdokDemo = FebDokInstance.EdokDemo;

            IUserPassword UserPassword = FebDa_tabases.FebUserReg.UserPasswords.FindByLogin(FebDokInstance.FebDokUser);
            if (!Edok.Init(UserPassword.EdokLogin, UserPassword.EdokPassword))
            {
                MessageBox.Show("Can not init edok!");
                return;
            }
            GetEdokDokuments getDokuments = new GetEdokDokuments();

            getDokuments.ws = Edok;
            getDokuments.bDemo = FebDokInstance.EdokDemo;

            getDokuments.EdokNr = txtPg2_InstallationAddressEdokNo.StringValue;

            // A blank or whitespace plant id becomes 0; any other text is parsed as a 64-bit
            // integer.
            if (!string.IsNullOrWhiteSpace(txtPg2_InstallationAddressEdokPlantId.StringValue))
                getDokuments.PlantId = Convert.ToInt64(txtPg2_InstallationAddressEdokPlantId.StringValue);
            else
                getDokuments.PlantId = 0;

            getDokuments.ShowDialog(this);

        }


        /// <summary>
        /// Passes the address fields currently on screen, plus the search mode from the radio
        /// buttons, to the cadastral dialog. The dialog's result is then written into the
        /// installation address.
        /// </summary>
        private void btnPg2_GetCadadstralInformation_Click(object sender, EventArgs e)
        {
            IUserPassword UserPassword = FebDa_tabases.FebUserReg.UserPasswords.FindByLogin(FebDokInstance.FebDokUser);

            dlgEdok = new EdokDlg();
            dlgEdok.UserName = UserPassword.EdokLogin;
            dlgEdok.Password = UserPassword.EdokPassword;
            dlgEdok.bDemo = FebDokInstance.EdokDemo;

            dlgEdok.City = txtPg2_InstallationAddressCity.StringValue;
            dlgEdok.PostalCode = txtPg2_InstallationAddressZip.StringValue;
            dlgEdok.Knr = txtPg2_InstallationAddressMunicipalityNo.StringValue;
            dlgEdok.StreetAddress = txtPg2_InstallationAddressStreet.StringValue;
            dlgEdok.Gnr = txtPg2_InstallationAddressCadastralUnitNo.StringValue;
            dlgEdok.Bnr = txtPg2_InstallationAddressPropertyUnitNo.StringValue;
            dlgEdok.Fnr = txtPg2_InstallationAddressLeasholdUnitNo.StringValue;
            dlgEdok.Snr = txtPg2_InstallationAddressSectionUnitNo.StringValue;
            dlgEdok.Lnr = txtPg2_InstallationAddressAppartmentNo.StringValue;

            dlgEdok.bCheckGnrBnr = rbGnrBnr.Checked;


            // Both result branches below write to PlantAddress, so an empty address is created
            // first if none exists.
            if (PlantMetaData.PlantAddress == null) PlantMetaData.PlantAddress = new FebUtil.Entities.Address();

            if (dlgEdok.ShowDialog(this) == DialogResult.OK)
            {
                // Looks for a stored address with the same street address, Knr, Gnr, Bnr and Snr
                // as the dialog returned. If one is found, it replaces the current installation
                // address; either way, all fields are then overwritten from the dialog.
                IAddress AddressObj = FebDa_tabases.FebUserReg.Addresses.FindFirst(null, null, null,
                   dlgEdok.StreetAddress, null, null, null, null, null, null, null, null, null, null,
                   null, null, null, null, null, null,
                   null, null, null, null, null, null, null, null, null, null, null,
                   null, null, null, null, null, null, null,
                   null, null, null, dlgEdok.Knr,
                   dlgEdok.Gnr, dlgEdok.Bnr, null, dlgEdok.Snr, null,
                   null, null, null, null, null, null, null,
                   null, null, null);
                if (AddressObj != null)
                {
                    PlantMetaData.PlantAddress = AddressObj;
                }
                PlantMetaData.PlantAddress.ZipCode = dlgEdok.PostalCode;
                PlantMetaData.PlantAddress.City = dlgEdok.City;
                PlantMetaData.PlantAddress.StreetAddress = dlgEdok.StreetAddress;
                PlantMetaData.PlantAddress.MunicipalityNumber = dlgEdok.Knr;
                PlantMetaData.PlantAddress.CadastralUnitNumber = dlgEdok.Gnr;
                PlantMetaData.PlantAddress.PropertyUnitNumber = dlgEdok.Bnr;
                PlantMetaData.PlantAddress.EdokNumber = dlgEdok.EdokNr;
                PlantMetaData.PlantAddress.LeaseholdUnitNumber = dlgEdok.Fnr;
                PlantMetaData.PlantAddress.SectionUnitNumber = dlgEdok.Snr;
                PlantMetaData.PlantAddress.AppartmentUnitNumber = dlgEdok.Lnr;
                PlantMetaData.PlantAddress.EdokPlantId = dlgEdok.PlantId.ToString();
                // Joins owner name and family name with one space; when both are empty, the
                // property name is just a single space.
                PlantMetaData.PlantAddress.PropertyName = string.Format("{0} {1}", dlgEdok.OwnerName, dlgEdok.OwnerFamilyName);

            }
            else
            {
                // On cancel, only the cadastral and Edok fields are cleared; street, zip code,
                // city and municipality number are kept.
                PlantMetaData.PlantAddress.CadastralUnitNumber = "";
                PlantMetaData.PlantAddress.PropertyUnitNumber = "";
                PlantMetaData.PlantAddress.EdokNumber = "";
                PlantMetaData.PlantAddress.LeaseholdUnitNumber = "";
                PlantMetaData.PlantAddress.SectionUnitNumber = "";
                PlantMetaData.PlantAddress.AppartmentUnitNumber = "";
                PlantMetaData.PlantAddress.EdokPlantId = "";

            }

            dlgEdok.Dispose();

            // The page is refilled before the city correction below, so that the zip code box
            // already shows the dialog's postal code.
            FillInstallationAddress();

            // In the Gnr/Bnr search mode, the city box is replaced with the postal code name found
            // for the zip code. This changes only the control, not PlantAddress.City.
            if (rbGnrBnr.Checked)
            {
                IPostalCodeNO PostalCode = FebDa_tabases.FebTorletraReg.PostalCodesNO.FindFirst(null,
                    txtPg2_InstallationAddressZip.StringValue, null, null, null);
                if (PostalCode != null)
                {
                    txtPg2_InstallationAddressCity.StringValue = PostalCode.PostalCodeName;
                }
            }

        }


        #endregion

        #endregion



        #region Installation Picture

        /// <summary>
        /// Loads a jpg, bmp or png file and stores it in PlantMetaData as the string from
        /// BitmapService, together with its extension. Any exception while reading is shown as a
        /// message, and the stored picture is left unchanged.
        /// </summary>
        private void btnPg2_InstallationPictureSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();

            fd.DefaultExt = "jpg";
            fd.Filter = "Image-File (*.jpg;*.bmp;*.png)|*.jpg;*.bmp;*.png";
            fd.Title = "Select image";

            string sFileName = "";

            if (fd.ShowDialog() == DialogResult.OK)
                sFileName = fd.FileName;
            else
                return;

            try
            {
                string sBitmap = BitmapService.GetBitmapStringForBitmapFile(sFileName);

                // A string longer than 2,000,000 characters is rejected before anything is shown
                // or stored, so the old picture stays in place.
                if (sBitmap.Length > 2000000)
                {
                    MessageBox.Show(FebText.GetRCString("msg_FileTooBig"));
                    return;
                }

                picPg2_InstallationPicture.Image = Image.FromFile(sFileName);
                PlantMetaData.PlantPicture = sBitmap;
                // The type is the text after the last dot. For "house.png", length 9 and the dot
                // at 5 give k = 3, so Substring(6, 3) is "png".
                int i = sFileName.Length;
                int j = sFileName.LastIndexOf(".");

                int k = i - (j + 1);
                PlantMetaData.PlantPictureType = sFileName.Substring(j + 1, k);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Clears the shown image and the stored picture string. PlantPictureType keeps its
        /// previous value.
        /// </summary>
        private void btnInstallationPictureRemove_Click(object sender, EventArgs e)
        {
            picPg2_InstallationPicture.Image = null;
            PlantMetaData.PlantPicture = "";
        }


        #endregion





    }
}
