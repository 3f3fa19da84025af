/*
 * Loads the plant metadata form's licensee, client and installation address pages from
 * PlantMetaData, builds the project selection tree, and reacts to edits on the installation
 * address page. The Fill methods copy entity fields into text boxes, clear them when the entity is
 * null, and set control visibility from ShowCadastrialInfo, EdokLoginCriteriaProvided, IsNewDef
 * and the current license number. The project tree is built one generation at a time from the
 * registered projects, using PrevLevel as the parent project ID, and the node for
 * PlantMetaData.ProjectId is then checked. The validating handlers enable the cadastral lookup
 * button once either the street-style or the rbGnrBnr-style set of fields is complete. btnOk_Click
 * writes the address fields back into PlantMetaData, either reusing a matching stored installation
 * address or inserting a new one.
 */
using System;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using System.Collections.Generic;

namespace FebDefinition
{
    public partial class FebMetaDataFrm : FebDokBaseForm
    {
        /// <summary>
        /// Copies the licensee organization into the page 1 controls. PlantLicensee and its
        /// Organization must already be set, because they are dereferenced here without any null
        /// check.
        /// </summary>
        private void FillLicensee()
        {
            txtPg1_LicenceNo.StringValue = PlantMetaData.PlantLicensee.Organization.LicenseNumber;
            txtPg1_LicenceeName.StringValue = PlantMetaData.PlantLicensee.Organization.Name;
            txtPg1_LicenceeDepartment.StringValue = PlantMetaData.PlantLicensee.Organization.Department;
            txtPg1_LicenceeStreet.StringValue = PlantMetaData.PlantLicensee.Organization.StreetAddress;
            txtPg1_LicenceePOB.StringValue = PlantMetaData.PlantLicensee.Organization.PostBox;
            txtPg1_LicenceeZip.StringValue = PlantMetaData.PlantLicensee.Organization.ZipCode;
            txtPg1_LicenceeCity.StringValue = PlantMetaData.PlantLicensee.Organization.City;
            txtPg1_LicenceePhone.StringValue = PlantMetaData.PlantLicensee.Organization.Phone;
            txtPg1_LicenceeFax.StringValue = PlantMetaData.PlantLicensee.Organization.Fax;

            try
            {
                // The logo is held as a string and turned into an image by BitmapService. A null
                // or empty logo clears the picture box, so a logo from earlier data does not stay
                // on screen.
                if (!string.IsNullOrEmpty(PlantMetaData.PlantLicensee.Organization.CompanyLogo))
                {
                    picPg1_LicenseeLogo.Image =
                        FebUtil.Operations.BitmapService.GetImageForBitmapString(
                            PlantMetaData.PlantLicensee.Organization.CompanyLogo);
                }
                else
                {
                    picPg1_LicenseeLogo.Image = null;
                }
            }
            catch (Exception e)
            {
                // A failed conversion is reported in a message box instead of being thrown.
                // Execution then continues, so the license buttons below are still updated.
                MessageBox.Show(e.Message, "Inst.Image in FillPage3 func");
            }

            // For an existing definition, exactly one of the two buttons is shown: Change when the
            // stored licensee number differs from the running license, Update when the two are
            // equal. For a new definition both are hidden. Example: stored "A", running "B",
            // IsNewDef false gives Change visible and Update hidden.
            if (PlantMetaData.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber && !IsNewDef)
            {
                btnPg1_ChangeLicense.Visible = true;
            }
            else
            {
                btnPg1_ChangeLicense.Visible = false;
            }

            if (PlantMetaData.PlantLicensee.Organization.LicenseNumber == FebLicenseInfo.LicenseNumber && !IsNewDef)
            {
                btnPg1_UpdateLicense.Visible = true;
            }
            else
            {
                btnPg1_UpdateLicense.Visible = false;
            }
        }

        /// <summary>
        /// The client is optional. When PlantClient is null, every client field, including the
        /// contact person, is blanked, so values from earlier data are not left behind.
        /// </summary>
        private void FillClient()
        {
            if (PlantMetaData.PlantClient != null)
            {
                txtPg2_ClientName.StringValue = PlantMetaData.PlantClient.Organization.Name;
                txtPg2_ClientDepartment.StringValue = PlantMetaData.PlantClient.Organization.Department;
                txtPg2_ClientStreet.StringValue = PlantMetaData.PlantClient.Organization.StreetAddress;
                txtPg2_ClientPOB.StringValue = PlantMetaData.PlantClient.Organization.PostBox;
                txtPg2_ClientZip.StringValue = PlantMetaData.PlantClient.Organization.ZipCode;
                txtPg2_ClientCity.StringValue = PlantMetaData.PlantClient.Organization.City;
                txtPg2_ClientPhone.StringValue = PlantMetaData.PlantClient.Organization.Phone;
                txtPg2_ClientFax.StringValue = PlantMetaData.PlantClient.Organization.Fax;

                // The contact person is optional on its own. A client without a Person still fills
                // the organization fields and leaves the contact box empty.
                if (PlantMetaData.PlantClient.Person != null)
                {
                    txtPg2_ClientContactPerson.StringValue = PlantMetaData.PlantClient.Person.Name;
                }
                else
                {
                    txtPg2_ClientContactPerson.StringValue = "";
                }
            }
            else
            {
                txtPg2_ClientName.StringValue = "";
                txtPg2_ClientDepartment.StringValue = "";
                txtPg2_ClientStreet.StringValue = "";
                txtPg2_ClientPOB.StringValue = "";
                txtPg2_ClientZip.StringValue = "";
                txtPg2_ClientCity.StringValue = "";
                txtPg2_ClientPhone.StringValue = "";
                txtPg2_ClientFax.StringValue = "";
                txtPg2_ClientContactPerson.StringValue = "";
            }
        }

        /// <summary>
        /// Fills the installation address fields. Afterwards it applies cadastral visibility and
        /// loads the plant picture, and both of those steps run whether or not an address exists.
        /// </summary>
        private void FillInstallationAddress()
        {
            if (PlantMetaData.PlantAddress != null)
            {
                txtPg2_InstallationAddressPOB.StringValue = PlantMetaData.PlantAddress.PostBox;
                txtPg2_InstallationAddressPropertyName.StringValue = PlantMetaData.PlantAddress.PropertyName;
                txtPg2_InstallationAddressStreet.StringValue = PlantMetaData.PlantAddress.StreetAddress;
                txtPg2_InstallationAddressZip.StringValue = PlantMetaData.PlantAddress.ZipCode;
                txtPg2_InstallationAddressCity.StringValue = PlantMetaData.PlantAddress.City;
                txtPg2_InstallationAddressMunicipalityNo.StringValue = PlantMetaData.PlantAddress.MunicipalityNumber;
                txtPg2_InstallationAddressCadastralUnitNo.StringValue = PlantMetaData.PlantAddress.CadastralUnitNumber;
                txtPg2_InstallationAddressPropertyUnitNo.StringValue = PlantMetaData.PlantAddress.PropertyUnitNumber;
                txtPg2_InstallationAddressEdokNo.StringValue = PlantMetaData.PlantAddress.EdokNumber;
                txtPg2_InstallationAddressLeasholdUnitNo.StringValue = PlantMetaData.PlantAddress.LeaseholdUnitNumber;
                txtPg2_InstallationAddressSectionUnitNo.StringValue = PlantMetaData.PlantAddress.SectionUnitNumber;
                txtPg2_InstallationAddressAppartmentNo.StringValue = PlantMetaData.PlantAddress.AppartmentUnitNumber;
                txtPg2_InstallationAddressEdokPlantId.StringValue = PlantMetaData.PlantAddress.EdokPlantId;

                // The documents button is shown only when the copied Edok number has
                // non-whitespace content. This method sets the button visible but never sets it
                // back to hidden.
                if (!string.IsNullOrWhiteSpace(txtPg2_InstallationAddressEdokNo.StringValue))
                {
                    btnPg2_GetCadastralDocuments.Visible = true;
                }
            }
            else
            {
                txtPg2_InstallationAddressPOB.StringValue = "";
                txtPg2_InstallationAddressPropertyName.StringValue = "";
                txtPg2_InstallationAddressStreet.StringValue = "";
                txtPg2_InstallationAddressZip.StringValue = "";
                txtPg2_InstallationAddressCity.StringValue = "";
                txtPg2_InstallationAddressMunicipalityNo.StringValue = "";
                txtPg2_InstallationAddressCadastralUnitNo.StringValue = "";
                txtPg2_InstallationAddressPropertyUnitNo.StringValue = "";
                txtPg2_InstallationAddressEdokNo.StringValue = "";
                txtPg2_InstallationAddressLeasholdUnitNo.StringValue = "";
                txtPg2_InstallationAddressSectionUnitNo.StringValue = "";
                txtPg2_InstallationAddressAppartmentNo.StringValue = "";
                txtPg2_InstallationAddressEdokPlantId.StringValue = "";
            }

            // These visibility settings run after both branches, so the layout matches
            // ShowCadastrialInfo even when the address fields are empty.
            txtPg2_InstallationAddressMunicipalityNo.Visible = ShowCadastrialInfo;
            txtPg2_InstallationAddressCadastralUnitNo.Visible = ShowCadastrialInfo;
            txtPg2_InstallationAddressPropertyUnitNo.Visible = ShowCadastrialInfo;
            txtPg2_InstallationAddressEdokNo.Visible = ShowCadastrialInfo;
            txtPg2_InstallationAddressLeasholdUnitNo.Visible = ShowCadastrialInfo;
            txtPg2_InstallationAddressSectionUnitNo.Visible = ShowCadastrialInfo;
            txtPg2_InstallationAddressAppartmentNo.Visible = ShowCadastrialInfo;
            txtPg2_InstallationAddressEdokPlantId.Visible = ShowCadastrialInfo;

            lblPg2_InstallationAddressMunicipalityNo.Visible = ShowCadastrialInfo;
            lblPg2_InstallationAddressCadastralUnitNo.Visible = ShowCadastrialInfo;
            lblPg2_InstallationAddressPropertyUnitNo.Visible = ShowCadastrialInfo;
            lblPg2_InstallationAddressEdokNo.Visible = ShowCadastrialInfo;
            lblPg2_InstallationAddressLeasholdUnitNo.Visible = ShowCadastrialInfo;
            lblPg2_InstallationAddressSectionUnitNo.Visible = ShowCadastrialInfo;
            lblPg2_InstallationAddressAppartmentNo.Visible = ShowCadastrialInfo;
            lblPg2_InstallationAddressEdokPlantId.Visible = ShowCadastrialInfo;

            // The Edok group needs two flags: cadastral info must be shown and the Edok login
            // criteria must be provided.
            grpPg2_Edok.Visible = ShowCadastrialInfo && EdokLoginCriteriaProvided;

            try
            {
                // An empty PlantPicture leaves the current image in place. The licensee logo
                // behaves differently and is cleared when empty.
                if (!string.IsNullOrEmpty(PlantMetaData.PlantPicture))
                {
                    picPg2_InstallationPicture.Image =
                        FebUtil.Operations.BitmapService.GetImageForBitmapString(PlantMetaData.PlantPicture);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Inst.Image in FillPage3 func");
            }
        }

        /// <summary>
        /// Rebuilds the project tree from scratch. A root node with a null Tag stands for "no
        /// project", and every registered project is added under it, each tagged with its IProject.
        /// </summary>
        private void FillProjectTree()
        {
            // Cleear tree
            treePg1_SelectProject.Nodes.Clear();

            // Build new tree

            //Retrieve all available projects given by the current license
            var projects = FebUtil.Operations.FebDa_tabases.FebUserReg.Projects.FindAll();
            var childNodes = new List<IProject>();

            // Projects with PrevLevel 0 are the top level. For every other project, PrevLevel
            // holds the ID of its parent project.
            var childNodesOfLevel = projects.FindAll(item => item.PrevLevel == 0);

            // level never changes after this point. Inside the loop, only top-level projects take
            // the direct add under root; every deeper project is placed through
            // ProcessProjectNode.
            int level = 0;
            string projRootLevelName = FebText.GetRCString("IDS_PROJECT_NONE");
            TreeRootItem = treePg1_SelectProject.Nodes.Add("root",
                projRootLevelName);
            TreeRootItem.Tag = null;

            // Each pass handles one generation. The current list is sorted by name and added to
            // the tree, and each item's children are gathered for the next pass. Example: projects
            // 1 (PrevLevel 0), 2 (PrevLevel 1) and 3 (PrevLevel 2). Pass one adds 1 under root and
            // collects [2]. Pass two finds node 1 and adds 2 beneath it, collecting [3]. Pass
            // three adds 3 under 2, and the loop ends on an empty list.
            while (childNodesOfLevel.Count > 0)
            {
                // Sorting happens within a generation, so siblings appear by name, using
                // string.Compare's culture-sensitive ordering.
                childNodesOfLevel.Sort((a, b) => string.Compare(a.Name, b.Name));
                childNodes.Clear();

                foreach (var item in childNodesOfLevel)
                {
                    if (item.PrevLevel == level)
                    {
                        // The node key is the project ID as text. The lookup by
                        // PlantMetaData.ProjectId after the loop relies on this key.
                        TreeParentNode = TreeRootItem.Nodes.Add(item.ID.ToString(),
                            item.Name);
                        TreeParentNode.Tag = item;
                    }
                    else
                    {
                        // Lets check if it is a parent
                        TreeParentNode = ProcessProjectNode(TreeRootItem, item);
                        // Null means no node exists yet whose project ID equals this item's
                        // PrevLevel. The item is then added directly under root, so it still
                        // appears in the tree.
                        if (TreeParentNode != null)
                        {
                            TreeNodeItem = TreeParentNode.Nodes.Add(item.ID.ToString(),
                                item.Name);
                            TreeNodeItem.Tag = item;
                        }
                        else
                        {
                            // Lets make the child a parent! We should not be here
                            TreeParentNode = TreeRootItem.Nodes.Add(item.ID.ToString(),
                                item.Name);
                            TreeParentNode.Tag = item;
                        }
                    }
                    
                    // Children are found by scanning all projects for PrevLevel equal to this
                    // item's ID. They are queued for the next pass, not added now.
                    var tmpChildList = projects.FindAll(subItem => subItem.PrevLevel == item.ID);
                    if (tmpChildList.Count > 0)
                    {
                        childNodes.AddRange(tmpChildList);
                    }
                }

                // Start on a new level 
                childNodesOfLevel.Clear();
                // The collected children become the next generation. An empty collection ends the
                // while loop.
                if (childNodes.Count > 0)
                {
                    childNodesOfLevel.AddRange(childNodes);
                }
            }

            // See if we find the project
            try
            {
                // Nodes[0] is the root added above. Find searches its whole subtree by key,
                // meaning the ID string. Any exception in this block is swallowed, which leaves
                // the tree built but possibly nothing checked.
                var tnArray = treePg1_SelectProject.Nodes[0].Nodes.Find(PlantMetaData.ProjectId.ToString(), true);
                if (tnArray.Length == 0)
                {
                    // When the project ID is not in the tree, the first visible node (TopNode) is
                    // checked and expanded instead.
                    treePg1_SelectProject.TopNode.Checked = true;
                    treePg1_SelectProject.TopNode.Expand();
                }
                else
                {
                    // Each node with a matching key is selected, expanded and checked in turn. If
                    // there are several matches, the last one stays selected.
                    for (var j = 0; j < tnArray.Length; j++)
                    {
                        treePg1_SelectProject.SelectedNode = tnArray[j];
                        treePg1_SelectProject.SelectedNode.Expand();
                        treePg1_SelectProject.SelectedNode.Checked = true;
                    }
                }
            }
            catch
            {
                // Not add exception handling
            }
        }

        /// <summary>
        /// Searches depth first below parentNode for the node whose project ID equals
        /// item.PrevLevel, and returns the first hit or null. Only child nodes are cast, so the
        /// root's null Tag is never read. Every node below the root must carry an IProject Tag,
        /// which FillProjectTree guarantees.
        /// </summary>
        private TreeNode ProcessProjectNode(TreeNode parentNode, IProject item)
        {
            foreach (TreeNode cNode in parentNode.Nodes)
            {
                // Found it!
                if (((IProject)cNode.Tag).ID == item.PrevLevel)
                {
                    return cNode;
                }
                var foundNode = ProcessProjectNode(cNode, item);
                if (foundNode != null)
                {
                    return foundNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Clears the project tree recursive.
        /// </summary>
        /// <param name="treeNode">The tree node.</param>
        /// <param name="checkedNode">The checked node.</param>
        private void ClearTreeRecursive(TreeNode treeNode, TreeNode checkedNode)
        {
            // Only descendants of treeNode are visited. treeNode itself keeps its checked state.
            foreach (TreeNode cNode in treeNode.Nodes)
            {
                // Leave checked node
                if (object.ReferenceEquals(cNode, checkedNode) == false)
                {
                    cNode.Checked = false;
                }

                // The recursion also descends into checkedNode's own subtree, so its children are
                // unchecked like all the others.
                ClearTreeRecursive(cNode, checkedNode);
            }
        }

        /// <summary>
        /// Lookup happens only for a Norwegian license. A zip code found in PostalCodesNO fills in
        /// the city and municipality number. An unknown code leaves both fields as they were.
        /// </summary>
        private void txtPg2_InstallationAddressZip_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FebLicenseInfo.LicenseCountry == CountryEnum.no)
            {
                var postalCodeNo =
                    FebUtil.Operations.FebDa_tabases.FebTorletraReg.PostalCodesNO.FindFirst(
                        Code: txtPg2_InstallationAddressZip.StringValue);
                if (postalCodeNo != null)
                {
                    txtPg2_InstallationAddressCity.StringValue = postalCodeNo.PostalCodeName;
                    txtPg2_InstallationAddressMunicipalityNo.StringValue = postalCodeNo.MunicipalityCode;
                }

                // In street mode (rbGnrBnr unchecked), the lookup button needs city, zip, street
                // and municipality. Because this handler can fill in city and municipality, it is
                // often where that condition first becomes true.
                if (rbGnrBnr.Checked == false && ShowCadastrialInfo)
                {
                    if (!string.IsNullOrEmpty(txtPg2_InstallationAddressCity.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressZip.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressStreet.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressMunicipalityNo.StringValue))
                    {
                        btnPg2_GetCadastralInformation.Enabled = true;
                    }
                    else
                    {
                        btnPg2_GetCadastralInformation.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same four-field street-mode rule as the zip handler, but for any license
        /// country.
        /// </summary>
        private void txtPg2_InstallationAddressStreet_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ShowCadastrialInfo && rbGnrBnr.Checked == false)
            {
                if (!string.IsNullOrEmpty(txtPg2_InstallationAddressCity.StringValue) &&
                    !string.IsNullOrEmpty(txtPg2_InstallationAddressZip.StringValue) &&
                    !string.IsNullOrEmpty(txtPg2_InstallationAddressStreet.StringValue) &&
                    !string.IsNullOrEmpty(txtPg2_InstallationAddressMunicipalityNo.StringValue))
                {
                    btnPg2_GetCadastralInformation.Enabled = true;
                }
                else
                {
                    btnPg2_GetCadastralInformation.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same street-mode rule again, re-evaluated whenever the city field is validated.
        /// </summary>
        private void txtPg2_InstallationAddressCity_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ShowCadastrialInfo && rbGnrBnr.Checked == false)
            {
                if (!string.IsNullOrEmpty(txtPg2_InstallationAddressCity.StringValue) &&
                    !string.IsNullOrEmpty(txtPg2_InstallationAddressZip.StringValue) &&
                    !string.IsNullOrEmpty(txtPg2_InstallationAddressStreet.StringValue) &&
                    !string.IsNullOrEmpty(txtPg2_InstallationAddressMunicipalityNo.StringValue))
                {
                    btnPg2_GetCadastralInformation.Enabled = true;
                }
                else
                {
                    btnPg2_GetCadastralInformation.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The municipality number belongs to both rule sets, so this handler checks the mode
        /// first. In street mode it needs city, zip, street and municipality. In rbGnrBnr mode it
        /// needs municipality, cadastral unit and property unit.
        /// </summary>
        private void txtPg2_InstallationAddressMunicipalityNo_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ShowCadastrialInfo)
            {
                if (rbGnrBnr.Checked == false)
                {
                    if (!string.IsNullOrEmpty(txtPg2_InstallationAddressCity.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressZip.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressStreet.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressMunicipalityNo.StringValue))
                    {
                        btnPg2_GetCadastralInformation.Enabled = true;
                    }
                    else
                    {
                        btnPg2_GetCadastralInformation.Enabled = false;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(txtPg2_InstallationAddressMunicipalityNo.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressCadastralUnitNo.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressPropertyUnitNo.StringValue))
                    {
                        btnPg2_GetCadastralInformation.Enabled = true;
                    }
                    else
                    {
                        btnPg2_GetCadastralInformation.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the three-field rule (municipality, cadastral unit, property unit) whatever the
        /// rbGnrBnr state is.
        /// </summary>
        private void txtPg2_InstallationAddressCadastralUnitNo_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ShowCadastrialInfo)
            {
                if (!string.IsNullOrEmpty(txtPg2_InstallationAddressMunicipalityNo.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressCadastralUnitNo.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressPropertyUnitNo.StringValue))
                {
                    btnPg2_GetCadastralInformation.Enabled = true;
                }
                else
                {
                    btnPg2_GetCadastralInformation.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same three-field rule as the cadastral unit handler, re-evaluated when the property unit
        /// number is validated.
        /// </summary>
        private void txtPg2_InstallationAddressPropertyUnitNo_FebEditValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ShowCadastrialInfo)
            {
                if (!string.IsNullOrEmpty(txtPg2_InstallationAddressMunicipalityNo.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressCadastralUnitNo.StringValue) &&
                        !string.IsNullOrEmpty(txtPg2_InstallationAddressPropertyUnitNo.StringValue))
                {
                    btnPg2_GetCadastralInformation.Enabled = true;
                }
                else
                {
                    btnPg2_GetCadastralInformation.Enabled = false;
                }
            }
            
        }

        private void rbSearchByStreet_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Nothing is done while Init is set, so loading data can set the radio button without
        /// wiping fields.
        /// </summary>
        private void rbGnrBnr_CheckedChanged(object sender, EventArgs e)
        {
            if (Init)
            {
                return;
            }

            txtPg2_InstallationAddressCadastralUnitNo.ReadOnly = !rbGnrBnr.Checked;
            txtPg2_InstallationAddressPropertyUnitNo.ReadOnly = !rbGnrBnr.Checked;

            // Entering rbGnrBnr mode clears city, zip and street and unlocks the unit fields.
            // Leaving it clears and locks the unit fields. The municipality number keeps its value
            // in both directions.
            if (rbGnrBnr.Checked)
            {
                txtPg2_InstallationAddressCity.StringValue = "";
                txtPg2_InstallationAddressZip.StringValue = "";
                txtPg2_InstallationAddressStreet.StringValue = "";
                txtPg2_InstallationAddressCadastralUnitNo.ReadOnly = false;
                txtPg2_InstallationAddressPropertyUnitNo.ReadOnly = false;
                txtPg2_InstallationAddressLeasholdUnitNo.ReadOnly = false;
                txtPg2_InstallationAddressSectionUnitNo.ReadOnly = false;
                txtPg2_InstallationAddressAppartmentNo.ReadOnly = false;
            }
            else
            {
                txtPg2_InstallationAddressCadastralUnitNo.StringValue = "";
                txtPg2_InstallationAddressPropertyUnitNo.StringValue = "";
                txtPg2_InstallationAddressLeasholdUnitNo.StringValue = "";
                txtPg2_InstallationAddressSectionUnitNo.StringValue = "";
                txtPg2_InstallationAddressAppartmentNo.StringValue = "";
                txtPg2_InstallationAddressCadastralUnitNo.ReadOnly = true;
                txtPg2_InstallationAddressPropertyUnitNo.ReadOnly = true;
                txtPg2_InstallationAddressLeasholdUnitNo.ReadOnly = true;
                txtPg2_InstallationAddressSectionUnitNo.ReadOnly = true;
                txtPg2_InstallationAddressAppartmentNo.ReadOnly = true;
            }
        }

        /// <summary>
        /// The address is saved only when the property name or the street has non-whitespace text.
        /// Otherwise PlantMetaData.PlantAddress is left exactly as it was.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtPg2_InstallationAddressPropertyName.StringValue) ||
                !string.IsNullOrWhiteSpace(txtPg2_InstallationAddressStreet.StringValue))
            {
                // No address was loaded, so a new Address object receives the form values.
                if (PlantMetaData.PlantAddress == null)
                {
                    PlantMetaData.PlantAddress = new Address();

                }

                PlantMetaData.PlantAddress.PostBox = txtPg2_InstallationAddressPOB.StringValue;
                PlantMetaData.PlantAddress.PropertyName = txtPg2_InstallationAddressPropertyName.StringValue;
                PlantMetaData.PlantAddress.StreetAddress = txtPg2_InstallationAddressStreet.StringValue;
                PlantMetaData.PlantAddress.ZipCode = txtPg2_InstallationAddressZip.StringValue;
                PlantMetaData.PlantAddress.City = txtPg2_InstallationAddressCity.StringValue;
                PlantMetaData.PlantAddress.MunicipalityNumber = txtPg2_InstallationAddressMunicipalityNo.StringValue;
                PlantMetaData.PlantAddress.CadastralUnitNumber = txtPg2_InstallationAddressCadastralUnitNo.StringValue;
                PlantMetaData.PlantAddress.PropertyUnitNumber = txtPg2_InstallationAddressPropertyUnitNo.StringValue;
                PlantMetaData.PlantAddress.EdokNumber = txtPg2_InstallationAddressEdokNo.StringValue;
                PlantMetaData.PlantAddress.LeaseholdUnitNumber = txtPg2_InstallationAddressLeasholdUnitNo.StringValue;
                PlantMetaData.PlantAddress.SectionUnitNumber = txtPg2_InstallationAddressSectionUnitNo.StringValue;
                PlantMetaData.PlantAddress.AppartmentUnitNumber = txtPg2_InstallationAddressAppartmentNo.StringValue;
                PlantMetaData.PlantAddress.EdokPlantId = txtPg2_InstallationAddressEdokPlantId.StringValue;

                // Searches stored installation addresses by street, post box, postal code, city and
                // property name.
                var matchAddress = FebUtil.Operations.FebDa_tabases.FebUserReg.Addresses.FindFirst(StreetAddress: PlantMetaData.PlantAddress.StreetAddress,
                    PostOfficeBox: PlantMetaData.PlantAddress.PostBox,
                    Code: PlantMetaData.PlantAddress.ZipCode,
                    PostalCodeName: PlantMetaData.PlantAddress.City,
                    AddressUsage: AddressUsageEnum.Installation,
                    PropertyName: PlantMetaData.PlantAddress.PropertyName);

                // When a match is found, only the two Edok fields are copied onto it, and the
                // stored record then replaces PlantMetaData.PlantAddress. Its other fields
                // therefore keep their stored values, not the values on the form.
                if (matchAddress != null)
                {
                    matchAddress.EdokPlantId = txtPg2_InstallationAddressEdokPlantId.StringValue;
                    matchAddress.EdokNumber = txtPg2_InstallationAddressEdokNo.StringValue;
                    PlantMetaData.PlantAddress = matchAddress;
                }
                else
                {
                    // New addresses are stored with the Installation usage, the same usage the lookup
                    // above searches, so a later save with the same values finds this record.
                    PlantMetaData.PlantAddress.AddressUsage = AddressUsageEnum.Installation;
                    // Stores the form's address as a new record through the user registry.
                    FebUtil.Operations.FebDa_tabases.FebUserReg.Addresses.Insert(PlantMetaData.PlantAddress, true, true);
                }
            }
        }

        /// <summary>
        /// Switches to the log tab and shows PlantHistory converted to its external text form, then
        /// resets the installation button's color and moves focus to OK.
        /// </summary>
        private void btnPg1_Log_Click(object sender, EventArgs e)
        {
            tabCtrl_Pages.SelectTab("TabPg3_Log");
            txtPg3_Log.StringValue = MelmeVik.PlantHistory.InternalHistoryToExternalHistory(PlantMetaData.PlantHistory);
            PlantHistoryItem.ParseHistoryString(PlantMetaData.PlantHistory);
            btnInstallation.BackColor = SystemColors.Control;
            btnOk.Focus();
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Form"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components container is disposed only on an explicit dispose.
            // The base class is always called, whatever the value of disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
