/*
 * Converts a register dump file chosen by the user into an XML file in the same folder. The
 * handler first reads a Unicode text header, whose length is given by a leading three-character
 * count. It then checks a hash of that header stored right after it and parses licence and
 * save-type text from the header. Finally it copies the remaining GZip data to a temporary file,
 * decompresses it into the .xml file and deletes the temporary file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Timers;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Security.Cryptography;

using FebUtil;
using FebUtil.Operations;
using MelmeVik;
using FebGui;
using FebGui.WinForms;
using SolmeRa;
using FebDefinition;
using SelteVel;
using RalriRex;


using MessageBox = FebGui.WinForms.FebMessageBox;

namespace IxdeDex
{
    public partial class FebDokFrm : FebDokBaseForm
    {
        /// <summary>
        /// All register guide functions are based on compress methods
        /// </summary>

        private void FebDokMenuRegisterFrgToXml_Click(object sender, EventArgs e)
        {

            // The dialog starts in the user's documents folder and adds the .frg extension when
            // the typed name has none.
            OpenFileDialog DlgOpenFile = new OpenFileDialog();
            DlgOpenFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            DlgOpenFile.DefaultExt = "frg";
            DlgOpenFile.AddExtension = true;
            DlgOpenFile.Filter = FebText.GetRCString("IDS_FEBDOK_FILE_FILTER_REGDUMP");


            // Cancelling leaves without opening or creating any file.
            if (DlgOpenFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string fileName = DlgOpenFile.FileName;
            string tmpFileName = fileName.Replace(".frg", "_Temp1.frg");
            string tabGeFileName = fileName.Replace(".frg", ".xml");


            using (FileStream originFileStream = new FileStream(fileName, FileMode.Open))
            {

                //Read prefix (Version, date, password and starting adress of next things) (xml, 4 byte, 8 byte vs..)
                string s = "xxx";
                // The "xxx" value only fixes the size of the length field: three UTF-16
                // characters, so six bytes are read and parsed as the decimal byte count of the
                // header text.
                int k = Encoding.Unicode.GetByteCount(s);
                byte[] arr = new byte[k];
                originFileStream.Read(arr, 0, k);
                s = System.Text.Encoding.Unicode.GetString(arr);
                k = Convert.ToInt32(s);
                arr = new byte[k];
                originFileStream.Read(arr, 0, k);
                s = System.Text.Encoding.Unicode.GetString(arr);
                // Major, minor and build come from fixed character positions 11–12, 14–15 and
                // 17–19 of the header, so a differently laid out version text throws here.
                Version febdokver = new Version(Convert.ToInt32(s.Substring(11, 2)), Convert.ToInt32(s.Substring(14, 2)), Convert.ToInt32(s.Substring(17, 3)));

                //Password check
                string buff = "";
                // The header is reversed before hashing, and the stored value is read as UTF-16
                // bytes of the same length as the freshly computed hash.
                for (int i = s.Length - 1; i >= 0; i--)
                {
                    buff += s[i];
                }

                string tempString1 = PasswordService.HashPassword(buff, InputAlphabetEnum.Unicode, OutputAlphabetEnum.Ascii);
                originFileStream.Read(arr, 0, Encoding.Unicode.GetByteCount(tempString1));
                buff = Encoding.Unicode.GetString(arr, 0, Encoding.Unicode.GetByteCount(tempString1));
                //Check if they are equal, become true, password matched.
                if (buff != tempString1)
                {
                    // On a mismatch neither the temporary file nor the XML file has been created
                    // yet.
                    MessageBox.ShowTxtId("IDS_REGDUMP_09", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }

                //Read licence number, keytype, version number (string)
                int indArt = s.IndexOf(" License");
                int indInst = s.IndexOf(" Installation");
                int indFrm = s.IndexOf(" FebDok ");
                int indSave = s.IndexOf(" Saved");
                string sLic = "";

                // Without an installation marker the licence text runs up to the program marker;
                // otherwise it stops at the installation marker.
                if (indInst < 0)
                {
                    sLic = s.Substring(indArt + 10, indFrm - indArt - 10).Trim(new char[] { ' ' });
                }
                else
                {
                    sLic = s.Substring(indArt + 10, indInst - indArt - 10).Trim(new char[] { ' ' });
                    string sInst = s.Substring(indInst + 15, indFrm - indInst - 15).Trim(new char[] { ' ' });
                }
                // The save type is the text between the program marker and " Saved", for example
                // "Backup".
                string saveType = s.Substring(indFrm + 8, indSave - indFrm - 8).Trim(new char[] { ' ' });

                if ( saveType == "Backup")
                {
                    FebText.GetRCString("IDS_REGDUMP_01"); // Backup save
                }
                else
                {
                    FebText.GetRCString("IDS_REGDUMP_02"); // Normal save
                }

                // Dumps newer than 6.0.10 carry a 4-byte program version and an 8-byte offset, in
                // machine byte order, pointing at the GZip data. In older dumps the data follows
                // the hash directly.
                if (febdokver > new Version(6, 0, 10))
                {
                    originFileStream.Read(arr, 0, 4);//Read program version
                    originFileStream.Read(arr, 0, 8);//Read starting adress of GZip data
                    originFileStream.Position = BitConverter.ToInt64(arr, 0);
                }

                // Everything from the current position to the end is copied, so the temporary file
                // holds only compressed data.
                using (FileStream tmpFileStream = new FileStream(tmpFileName, FileMode.Create))
                {
                    originFileStream.CopyTo(tmpFileStream);
                }


            }

            using (FileStream tmpFileStream = new FileStream(tmpFileName, FileMode.Open))
            {
                // Because leaveOpen is true, the outer using block is what closes the temporary
                // stream.
                using (GZipStream decompressionStream = new GZipStream(tmpFileStream, CompressionMode.Decompress, true))
                {
                    using (FileStream tabGeFileStream = new FileStream(tabGeFileName, FileMode.Create))
                    {
                        decompressionStream.CopyTo(tabGeFileStream);
                        tabGeFileStream.Position = 0;
                    }
                }

            }

            // The temporary file is removed only after the XML file has been written; an exception
            // above leaves it behind.
            if (File.Exists(tmpFileName))
            {
                File.Delete(tmpFileName);
            }

        }


    }
}
