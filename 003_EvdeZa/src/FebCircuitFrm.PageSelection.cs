/*
 * Opens specific tabs of the circuit form and fills them, usually when the project tree asks for
 * them. The main method works out which role a clicked protective device has in the active
 * circuit. It then chooses the cable that role should be checked against, using a fixed fallback
 * order, and stores the device, role, cable and cable role in the form's active fields. If the
 * device has no device chosen yet, it runs device selection and fault calculations before opening
 * and filling the protection device tab. The other methods select a tab by name and call its fill
 * method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Dynamic;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using FebUtil;
using RenroLin;
using FebGui;
using FebGui.WinForms;
using MelmeVik;
using TalmeRa;
using FebDefinition;

namespace EvdeZa
	{
    public partial class FebCircuitFrm : FebDokBaseForm
    {

        #region Methods

        /// <summary>
        /// Called from Projecttree descriptor to select the Protection page and do the design calculation.
        /// </summary>
        public void SelectProtectiveDevicePageFromCircuitProtectiveDevice(CircuitProtectiveDevice ProtectiveDevice)
        {
            //Computing protective device that's being clicked and the respective cable
            #region Identify ProtectiveDevice and respective cable

            CircuitProtectiveDeviceEnum CircuitProtectiveDevice = CircuitProtectiveDeviceEnum.None;
            // Both stay at these defaults only when the switch below finds nothing; in some
            // branches Cable stays null while CircuitCable still gets a value.
            CircuitCable Cable = null;
            CircuitCableEnum CircuitCable = CircuitCableEnum.None;

            // The checks run in a fixed order and the first match wins: upstream short-circuit,
            // then upstream overload, then the active overload, short-circuit and UPS switch
            // devices. The upstream short-circuit entry is matched by Guid, while the others are
            // matched with ==. Each upstream entry counts only while IsActive. A device that
            // matches nothing makes the method return before any form state changes.
            if (FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].IsActive &&
                (ProtectiveDevice.Guid == FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamShortCircuit].ProtectiveDeviceInCircuit.Guid))
                CircuitProtectiveDevice = CircuitProtectiveDeviceEnum.UpstreamShortCircuit;
            else if (FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].IsActive &&
                (ProtectiveDevice == FebCalcObject.m_BrgProtectiveDevices[CircuitProtectiveDeviceEnum.UpstreamOverload].ProtectiveDeviceInCircuit))
                CircuitProtectiveDevice = CircuitProtectiveDeviceEnum.UpstreamOverload;
            else if (ProtectiveDevice == ActiveOlPd)
                CircuitProtectiveDevice = CircuitProtectiveDeviceEnum.Overload;
            else if (ProtectiveDevice == ActiveScPd)
                CircuitProtectiveDevice = CircuitProtectiveDeviceEnum.ShortCircuit;
            else if (ProtectiveDevice == ActiveCircuit.UpsSwitchProtectiveDevice)
                CircuitProtectiveDevice = CircuitProtectiveDeviceEnum.UpsSwitch;
            else return;
            
            // Each role tries candidate cables in a fixed order and keeps the first one that is
            // not null, together with its role.
            switch (CircuitProtectiveDevice)
            {
                // Short-circuit roles try primary, then secondary, and with a UPS present also UPS
                // output primary, then UPS output secondary. For example, with primary null and
                // secondary present, the result is Secondary.
                case CircuitProtectiveDeviceEnum.ShortCircuit:
                case CircuitProtectiveDeviceEnum.UpstreamShortCircuit:

                    Cable = ActivePrimaryCable;
                    CircuitCable = CircuitCableEnum.Primary;

                    if (Cable == null)
                    {

                        Cable = ActiveSecondaryCable;
                        CircuitCable = CircuitCableEnum.Secondary;

                        if (Cable == null)
                        {

                            if (ActiveUps == null)
                            {
                                // With no cable and no UPS, Cable stays null while the role is
                                // still reported as Primary.
                                CircuitCable = CircuitCableEnum.Primary;
                            }
                            else
                            {
                                Cable = ActiveCircuit.UpsOutputPrimaryCable;
                                CircuitCable = CircuitCableEnum.UpsOutputPrimary;

                                if (Cable == null)
                                {
                                    Cable = ActiveCircuit.UpsOutputSecondaryCable;

                                    // Likewise, if both UPS output cables are null, the role falls
                                    // back to Primary with a null Cable.
                                    if (Cable == null)
                                        CircuitCable = CircuitCableEnum.Primary;
                                    else
                                        CircuitCable = CircuitCableEnum.UpsOutputSecondary;
                                }
                            }
                        }
                    }

                    break;


                // Overload roles without a UPS try secondary before primary, which is the reverse
                // of the short-circuit order.
                case CircuitProtectiveDeviceEnum.Overload:
                case CircuitProtectiveDeviceEnum.UpstreamOverload:

                    if (ActiveUps == null)
                    {
                        Cable = ActiveSecondaryCable;
                        CircuitCable = CircuitCableEnum.Secondary;

                        if (Cable == null)
                        {
                            Cable = ActivePrimaryCable;
                            CircuitCable = CircuitCableEnum.Primary;
                        }
                    }
                    else
                    {
                        // With a UPS, the UPS output cables are tried first: primary, then
                        // secondary.
                        Cable = ActiveCircuit.UpsOutputPrimaryCable;
                        CircuitCable = CircuitCableEnum.UpsOutputPrimary;

                        if (Cable == null)
                        {
                            Cable = ActiveCircuit.UpsOutputSecondaryCable;
                            CircuitCable = CircuitCableEnum.UpsOutputSecondary;

                            if (Cable == null)
                            {
                                //as there is no additional UPS output, consideration of Primary & Secondary cables for Upsswitch is changed
                                if (ActiveUps.SeparateFeederStaticSwitch)
                                {

                                    // With a separate static switch feeder, the UPS switch primary
                                    // and then secondary cables are tried; if both are null the
                                    // role is None.
                                    Cable = ActiveCircuit.UpsSwitchPrimaryCable;
                                    CircuitCable = CircuitCableEnum.UpsSwitchPrimary;

                                    if (Cable == null)
                                    {

                                        Cable = ActiveCircuit.UpsSwitchSecondaryCable;

                                        if (Cable == null)
                                        {
                                            CircuitCable = CircuitCableEnum.None;

                                        }
                                        else
                                        {
                                            CircuitCable = CircuitCableEnum.UpsSwitchSecondary;
                                        }
                                    }

                                }
                                else
                                {

                                    // Without a separate feeder, the circuit primary and then
                                    // secondary cables are tried; if both are null the role is
                                    // None.
                                    Cable = ActivePrimaryCable;
                                    CircuitCable = CircuitCableEnum.Primary;

                                    if (Cable == null)
                                    {
                                        Cable = ActiveSecondaryCable;

                                        if (Cable == null)
                                        {
                                            CircuitCable = CircuitCableEnum.None;
                                        }
                                        else
                                        {
                                            CircuitCable = CircuitCableEnum.Secondary;
                                        }
                                    }

                                }

                            }
                        }
                    }

                    break;


                // The UPS switch role tries switch primary, switch secondary, UPS output primary
                // and UPS output secondary, and ends with None if all four are null.
                case CircuitProtectiveDeviceEnum.UpsSwitch:

                    Cable = ActiveCircuit.UpsSwitchPrimaryCable;
                    CircuitCable = CircuitCableEnum.UpsSwitchPrimary;

                    if (Cable == null)
                    {
                        Cable = ActiveCircuit.UpsSwitchSecondaryCable;
                        CircuitCable = CircuitCableEnum.UpsSwitchSecondary;

                        if (Cable == null)
                        {
                            Cable = ActiveCircuit.UpsOutputPrimaryCable;
                            CircuitCable = CircuitCableEnum.UpsOutputPrimary;

                            if (Cable == null)
                            {
                                Cable = ActiveCircuit.UpsOutputSecondaryCable;

                                if (Cable == null)
                                    CircuitCable = CircuitCableEnum.None;
                                else
                                    CircuitCable = CircuitCableEnum.UpsOutputSecondary;

                            }
                        }
                    }

                    break;
            }


            #endregion

            //Variables are updated in the object level so that if user cancels the design screen, protective device won't become Red on TreeView.
            ActiveProtectiveDevice = ProtectiveDevice;
            // These fields are set before the selection dialog and the tab fill below run.
            ActiveProtectiveDeviceFunction = CircuitProtectiveDevice;
            ActiveCable = Cable;
            ActiveCableFunction = CircuitCable;

            
            // When the device has no chosen device yet, the tab control is hidden while
            // SelectProtectiveDevice runs. On true, fault calculations run with true. On false,
            // the tabs are shown again and the method returns without switching tab, though the
            // active fields set above are kept.
            if (ActiveProtectiveDevice.ProtectiveDeviceUsed == null)
            {

                tabCtrl_Pages.Visible = false;

                if (SelectProtectiveDevice())
                {
                    DoFaultCalculationsAndChecks(true);
                }
                else
                {
                    tabCtrl_Pages.Visible = true;
                    return;
                }
            }

            // Reached when a device was already chosen or the selection just succeeded. The tab
            // name string must match the page's name for SelectTab to find it.
            tabCtrl_Pages.SelectTab("Pg13_ProtDevice");
            FillProtectiveDeviceTab();
            // Sets the cursor back to an arrow after the tab has been filled.
            Cursor.Current = Cursors.Arrow;

        }

        /// <summary>
        /// Opens the UPS tab, fills it and then puts keyboard focus in the UPS reference
        /// designation box.
        /// </summary>
        public void SelectUpsPage()
        {
            tabCtrl_Pages.SelectTab("Pg2_Ups");

            FillUpsTab();
            Cursor.Current = Cursors.Arrow;
            this.txtPg2_UpsReferenceDesignation.Select();
        }

        /// <summary>
        /// Called from ProjectTree to directly open the DesignAndProtection Tab.
        /// </summary>
        public void SelectDesignAndProtectionPage()
        {

            // Same tab and fill as the Design button, but this path also resets the cursor.
            tabCtrl_Pages.SelectTab("Pg9_Protection");
            FillDesignAndProtectionTab();
            Cursor.Current = Cursors.Arrow;
        }



        /// <summary>
        /// Opens and fills the design and protection tab like SelectDesignAndProtectionPage,
        /// without touching the cursor. It then recolours the button with the GradientActiveCaption
        /// system colour.
        /// </summary>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            tabCtrl_Pages.SelectTab("Pg9_Protection");

            FillDesignAndProtectionTab();
            btnDesign.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        }

        #endregion
    }


}
