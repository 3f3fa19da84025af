/*
 * Wraps the byte array in a memory stream and passes it, with every option and lookup list
 * unchanged, to ReadFromFile, turning any exception into a false result and, when showMessages is
 * set, a message box.
 */
using FebGui.WinForms;
using FebUtil.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MelmeVik
{
    /// <summary>
    /// Class for Binary Reading Feb Schema File
    /// </summary>
    public partial class PlantFileBinaryReader
    {
        /// <summary>
        /// Read from the given binary file content.
        /// </summary>
        public bool ReadFromBinaryFile(FebDokPlant febPlant, byte[] binaryFile, bool getMetadataOnly = false,
            bool showMessages = true, bool noOptionChecking = false, List<IAddress> listOfAddresses = null, List<IContactPerson> listOfContactPersons = null,
            List<ICable> listOfCables = null, List<IBusbarTrunking> listOfBts = null, List<IProtectiveDevice> listOfPds = null, List<IProtectiveDeviceConversion> listOfPdConvertions = null)
        {

            try
            {
                // A null binaryFile makes this constructor throw, which the catch below turns into
                // false.
                var memoryStream = new MemoryStream(binaryFile);
                // ReadFromFile's own result is returned as is, and any exception it throws also
                // lands in the catch.
                return ReadFromFile(febPlant, memoryStream, getMetadataOnly, showMessages, noOptionChecking, listOfAddresses, listOfContactPersons, listOfCables, listOfBts, listOfPds, listOfPdConvertions);
            }
            catch (Exception e)
            {
                if (showMessages)
                {
                    FebMessageBox.Show(e.Message, "PlantFileBinaryReader", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }

                // With showMessages false, a failure is silent and the caller only sees false.
                return false;
            }
        }

    }
}
