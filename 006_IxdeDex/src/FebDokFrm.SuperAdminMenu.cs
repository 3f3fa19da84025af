/*
 * Super-admin menu handlers for the main form, plus a helper that strips control characters. Most
 * handlers open a dialog, wait for it to close and then dispose it. The .fdw-to-XML handler checks
 * the file's header and then gunzips the rest into an .xml file beside it. The paint handler
 * stores the window's position and size, and Dispose frees the designer's components.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using MelmeVik;
using FebUtil.Operations;
using IxdeDex.SuperAdmin;
using FebGui.WinForms;
using File = System.IO.File;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;

namespace IxdeDex
{
    public partial class FebDokFrm : FebDokBaseForm
    {
        #region Help methodes

        /// <summary>
        /// Returns strData with control characters removed. Null, empty or whitespace-only input is
        /// returned as is, and modifiedItem is left unchanged.
        /// </summary>
        private string StringContainsCtrlChar(string strData,
                                              ref bool modifiedItem)
        {
            if (string.IsNullOrWhiteSpace(strData))
                return strData;

            var finalString = new StringBuilder();

            var returnString = strData;

            foreach (var currentChar in strData)
            {
                if (currentChar > 31
                    || (currentChar > 8 && currentChar < 14)
                    || currentChar == 27) // ESC - Escape
                    finalString.Append(currentChar);
            }

            returnString = finalString.ToString();

            // The flag is only ever set to true here, never cleared, so a caller can pass the same
            // flag through many calls and learn whether any of them changed something.
            modifiedItem = strData != returnString || modifiedItem;

            return returnString;
        }

        #endregion

        #region Menu SuperAdmin

        /// <summary>
        /// Modal dialog, disposed once it closes.
        /// </summary>
        private void
            FebDokMenuSuperAdminConvertPlantsToVs6_Click(object sender,
                                                         EventArgs e)
        {
            var Frm = new ConvertInstallationsFrm();
            Frm.ShowDialog();
            Frm.Dispose();
        }

        private void
            FebDokMenuSuperAdminDatabaseLayerSettings_Click(object sender,
                                                             EventArgs e)
        {
            var Frm = new SuperAdminDatabaseLayerSettingsFrm();
            Frm.ShowDialog();
            Frm.Dispose();
        }

        private void FebDokMenuSuperAdmiCreateGuid_Click(object sender,
                                                         EventArgs e)
        {
            var Frm = new SuperAdminGenerateGuid();
            Frm.ShowDialog();
            Frm.Dispose();
        }

        private void
            checkPlantCalculationsToolStripMenuItem_Click(object sender,
                                                          EventArgs e)
        {
            // Shown modeless with this form passed in, so it is not disposed here.
            var frm = new CalcDeviationForm(this);
            frm.Show();
        }
        /// <summary>
        /// Converts a chosen .fdw file to XML. The file starts with a header: three UTF-16 digits
        /// giving a byte length, then a block of that length, then a hash of that block reversed.
        /// The rest of the file is gzip data.
        /// </summary>
        private void FebDokMenuPlantFdwToXml_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog()
            {
                InitialDirectory = 
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                DefaultExt = "fdw",
                AddExtension = true,
                Filter = @"Febdok files (*.fdw)|*.fdw",
            };

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            var fileName = openFileDialog1.FileName;

            // The output goes beside the input, with ".fdw" replaced by ".xml" in the path.
            var ixmlFileName = fileName.Replace(".fdw", ".xml");

             using (var srcStream = new System.IO.FileStream(fileName,
                 FileMode.Open, FileAccess.Read))
            {
                var tempStr = "xxx";

                // Three chars in UTF-16 take 6 bytes, so this reads just the length prefix.
                var tempByteCount = Encoding.Unicode.GetByteCount(tempStr);
                var byteBuffer = new byte[tempByteCount];
                
                srcStream.Read(byteBuffer, 0, tempByteCount);

                tempStr = Encoding.Unicode.GetString(byteBuffer);


                // If the prefix is not all digits, the file has no such header and is rejected.
                foreach (var c in tempStr)
                {
                    if (!Char.IsDigit(c))
                    {
                        FebMessageBox.Show("File is from before 6.0");
                        return;
                    }
                }
                //Find out header length from our string on zero place
                tempByteCount = Convert.ToInt32(tempStr);
                // For example, a prefix of "040" reads the next 40 bytes, which is 20 chars.
                byteBuffer = new byte[tempByteCount];
                srcStream.Read(byteBuffer, 0, tempByteCount);
                tempStr = Encoding.Unicode.GetString(byteBuffer);


                //Backwards
                var passWord = "";

                // Builds the block's text in reverse order, from its last char to its first.
                for (int i = tempStr.Length - 1; i >= 0; i--)
                {
                    passWord = passWord + tempStr[i];
                }

                // The reversed text is hashed to get the value the file should store next.
                var backwardsPassw = 
                    PasswordService.HashPassword(passWord,
                                                 InputAlphabetEnum.Unicode,
                                                 OutputAlphabetEnum.Ascii);

                //Read password from file
                srcStream.Read(byteBuffer, 0, 
                            Encoding.Unicode.GetByteCount(backwardsPassw));

                // Only the first hash-length bytes of the buffer are decoded, so bytes left over
                // from the earlier read are ignored.
                var fileHeader = 
                    Encoding.Unicode.GetString(byteBuffer, 
                                               0, 
                            Encoding.Unicode.GetByteCount(backwardsPassw));

                if(fileHeader != backwardsPassw)
                {
                    FebMessageBox.Show("Error in file header");
                    return;
                }

                // Whatever follows the header is copied into memory and decompressed. With
                // leaveOpen true, the GZipStream does not close ms, which is disposed by its own
                // using block.
                using (var ms = new MemoryStream())
                {
                    srcStream.CopyTo(ms);
                    ms.Position = 0L;

                    using (var ds = new GZipStream(ms, CompressionMode.Decompress, true))
                    {
                        using (var outStream = new System.IO.FileStream(ixmlFileName, System.IO.FileMode.Create))
                        {
                            ds.CopyTo(outStream);
                        }
                    }
                }
            }
        }
        private void
            FebDokMenuSuperAdminAccdbPorter_Click(object sender, EventArgs e)
        {
            var frm = new SuperAdmin.PortToAccdbFrm();
            frm.ShowDialog();
        }
        private void FebDokToolStripSqlUpdateAvailable_Click(object sender, EventArgs e)
        {
            StartRunCloseFebSql();
        }

        private void FebDokStatusStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        private void FebDokFrm_Paint(object sender, PaintEventArgs e)
        {

            // While DisplaySave is set, each repaint records the current location and size.
            if (FebDokGraphicInstance.DisplaySave)
            {
                FebDokGraphicInstance.CurrPosition = Location;
                FebDokGraphicInstance.CurrWindowSize = Size;
            }

        }

        #endregion

        /// <summary>
        /// Standard designer pattern: managed components are disposed only when disposing is true,
        /// and the base class cleans up after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
