/*
 * Writes a register dump XElement to disk, either as plain XML or as a container file holding a
 * text header, optional installation file blobs and the gzipped XML at its end. The XML is first
 * saved to a sibling .xml file. Unless only XML is wanted, it is then compressed into a sibling
 * _Temp.frg file, and both temporaries are deleted once the container is built. A 12-byte
 * placeholder after the header is back-patched, after the blobs are written, with their count and
 * the offset where the gzip data begins. Installation files are read from the database in batches,
 * and progress is shown in a counter text box through Invoke.
 */
#region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;

    using FebUtil;
    using FebUtil.DbInterface;
    using FebUtil.Entities;
    using FebUtil.Operations;
    using FebGui.WinForms;

#endregion

namespace TalmeRa {
  public partial class StoreRegDataToFileFrm : FebDokBaseForm  {

    /// <summary>
    /// Returns true on success, or false after showing the exception message. installationCache
    /// maps installation ids to the names written before each blob, so an empty cache writes no
    /// blobs even when the check box is set. backup only chooses the word Backup or RegistryDump in
    /// the header.
    /// </summary>
    public bool SaveFebDokRegisterDumpToFile(XElement registerDump, string saveFileName, Dictionary<int, string> installationCache, bool backup = true, bool saveAsXml = false) {
      string CounterText;
      int Counter;

      try {
        string temporaryXmlFile = saveFileName.Replace(".frg", ".xml");
        using (FileStream saveWriter = new FileStream(temporaryXmlFile, FileMode.Create)) {
          registerDump.Save(saveWriter);
        }
        // Dropping this reference and collecting lets the in-memory XML be reclaimed before
        // compressing and copying blobs; the caller's own reference is unaffected.
        registerDump = null;
        GC.Collect();

        // In XML mode the .xml file is the result and is left in place.
        if (saveAsXml)
          return true;
        
        string temporaryGZippedXmlFile = saveFileName.Replace(".frg", "_Temp.frg");
        using (FileStream originalFileStream = new FileStream(temporaryXmlFile, FileMode.Open)) {
          using (FileStream compressedFileStream = new FileStream(temporaryGZippedXmlFile, FileMode.Create)) {
              // leaveOpen true keeps compressedFileStream usable after the GZipStream is disposed,
              // and that disposal flushes the gzip trailer.
              using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress, true)) {
                  originalFileStream.CopyTo(compressionStream);
              }
              compressedFileStream.Close();
          }
          originalFileStream.Close();
        }
        
        string dumpKind = "Backup";
        if (!backup)
          dumpKind = "RegistryDump";
        long installationFileBytes = (int)FebDokKeys.KeyFebDokCurrentUser.GetValue("InstallationFileBytes", 100000000);

        using (FileStream saveWriter = new FileStream(saveFileName, FileMode.Create)) {

          // Header text: version as two-digit major and minor and three-digit build, then license
          // number, installation, dump kind and local save time.
          string s1 = "FebDok vs. " + FebDokVersionInfo.FebDokVersion.Major.ToString("d2") + "." + FebDokVersionInfo.FebDokVersion.Minor.ToString("d2") + "." + FebDokVersionInfo.FebDokVersion.Build.ToString("d3") +
            " © Voltrana License: " + FebLicenseInfo.LicenseNumber + " Installation: " + FebDokKeys.KeyFebDokLocalMachine.GetValue("Installation", "").ToString() + " FebDok " + dumpKind + " Saved: " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss");

          string s2 = "";
          // s2 becomes s1 reversed character by character; its hash s3 is written straight after
          // s1 with no length prefix.
          for (int i = s1.Length - 1; i >= 0; i--) {
            s2 += s1[i];
          }
          string s3 = PasswordService.HashPassword(s2, InputAlphabetEnum.Unicode, OutputAlphabetEnum.Ascii);

          // The UTF-16 byte length of s1 is written as three decimal digits, also in UTF-16, so
          // six bytes; a 90-character s1 gives "180".
          s2 = Encoding.Unicode.GetByteCount(s1).ToString("d3");
          saveWriter.Write(Encoding.Unicode.GetBytes(s2), 0, Encoding.Unicode.GetByteCount(s2));
          saveWriter.Write(Encoding.Unicode.GetBytes(s1), 0, Encoding.Unicode.GetByteCount(s1));
          saveWriter.Write(Encoding.Unicode.GetBytes(s3), 0, Encoding.Unicode.GetByteCount(s3));

          byte[] arrivedBytes = new byte[100];
          // Placeholder: a 4-byte installation count (0 for now) and 8 bytes holding this
          // position, both overwritten later; BitConverter uses the machine's byte order.
          long compressedLengthPosition = saveWriter.Position;
          long compressedLength = 0;
          int nInstallations = 0;
          int arrivedLength = 0;

          arrivedBytes = BitConverter.GetBytes(arrivedLength);
          saveWriter.Write(arrivedBytes, 0, 4);
          arrivedBytes = BitConverter.GetBytes(compressedLengthPosition);
          saveWriter.Write(arrivedBytes, 0, 8);

          if (chk4Inst.Checked) {
            var installationFiles = FebDa_tabases.FebUserReg.InstallationFiles.FindSelectedValues(new List<FE_InstallationFile> { FE_InstallationFile.InstallationId, FE_InstallationFile.InstallationFileLength },
              CriteriaBase<FE_InstallationFile>.IsMoreThan(FE_InstallationFile.InstallationFileBinary, 0));
            // Sorted by InstallationId ascending like the SlicedFindAll sorting, so the lengths
            // summed per batch belong to the rows that batch fetches.
            installationFiles.Sort( (a,b) => ((int)a[0] >= (int)b[0]) ? 1 : -1);
            foreach (List<object> instFile in installationFiles) {
              arrivedLength = (int)instFile[1];
              compressedLength += arrivedLength;
            }
            Counter = 0;
            int arrivedCount = 0;
            int startIndex = 0;
            int totalLength = 0;
            SortCriteria<FE_InstallationFile>[] sorting = { new SortCriteria<FE_InstallationFile>() { SortEnum = FE_InstallationFile.InstallationId, SortAscending = true } };
            CounterText = "";
            // With an empty cache no entries are written and the stored count stays 0.
            if (installationCache.Count > 0) {
              // The synchronous Invoke sets CounterText before the loop, so each later update
              // shows the box's previous integer value, " / " and the running count.
              txt4_3Inst.Invoke(new MethodInvoker(() => { CounterText = txt4_3Inst.IntegerValue.ToString() + " / "; txt4_3Inst.ValueType = FebEditValueType.IntegerValue; }));
              while (startIndex < installationFiles.Count) {

                // A batch ends once its summed length reaches installationFileBytes or it has 100
                // rows, and it includes the row that crossed the limit; with lengths 60M, 50M, 10M
                // and the default 100M, the first batch takes two rows and the next starts at
                // index 2.
                for (int i = startIndex; i < installationFiles.Count; i++) {
                  arrivedCount++;
                  totalLength += (int)installationFiles[i][1];
                  if (totalLength >= installationFileBytes || arrivedCount >= 100)
                    break;
                }
                List<IInstallationFile> installations = _ureg.InstallationFiles.SlicedFindAll(CriteriaBase<FE_InstallationFile>.IsMoreThan(FE_InstallationFile.InstallationFileBinary, 0), startIndex, arrivedCount, sorting);
                if (installations.Count > 0) {
                  foreach (IInstallationFile installationFile in installations) {
                    txt4_3Inst.Invoke(new MethodInvoker(() => { txt4_3Inst.StringValue = CounterText + (++Counter).ToString(); }));
                    // Only ids present in the cache with a non-null binary are written; the
                    // smaller of the declared and actual lengths is used, and zero-length blobs
                    // are skipped.
                    if (installationCache.ContainsKey(installationFile.InstallationId) && installationFile.InstallationFileBinary != null) {
                      int length = Math.Min(installationFile.InstallationFileLength, installationFile.InstallationFileBinary.Length);
                      if (length > 0) {
                        nInstallations++;
                        // Entry layout: 4-byte name byte count, UTF-16 name, 4-byte data length,
                        // data bytes.
                        arrivedBytes = BitConverter.GetBytes(Encoding.Unicode.GetByteCount(installationCache[installationFile.InstallationId]));
                        saveWriter.Write(arrivedBytes, 0, 4);
                        saveWriter.Write(Encoding.Unicode.GetBytes(installationCache[installationFile.InstallationId]), 0, Encoding.Unicode.GetByteCount(installationCache[installationFile.InstallationId]));
                        arrivedBytes = BitConverter.GetBytes(length);
                        saveWriter.Write(arrivedBytes, 0, 4);
                        saveWriter.Write(installationFile.InstallationFileBinary, 0, length);
                      }
                    }
                  }
                }
                // Releases the batch before the next one is fetched.
                installations = null;
                GC.Collect();
                startIndex += arrivedCount;
                arrivedCount = 0;
                totalLength = 0;
              }
            }
          }

          // Back-patches the count and the current end position, which is where the gzip data will
          // start, then returns to the end.
          long endPosition = saveWriter.Position;
          saveWriter.Position = compressedLengthPosition;
          arrivedBytes = BitConverter.GetBytes(nInstallations);
          saveWriter.Write(arrivedBytes, 0, 4);
          arrivedBytes = BitConverter.GetBytes(endPosition);
          saveWriter.Write(arrivedBytes, 0, 8);
          saveWriter.Position = endPosition;

          // The compressed XML follows the entries, at the offset just stored.
          using (FileStream originalFileStream = new FileStream(temporaryGZippedXmlFile, FileMode.Open)) {
            originalFileStream.CopyTo(saveWriter);
          }
          saveWriter.Close();
        }

        // Deletion happens only on success; after an exception the temporaries remain.
        if (File.Exists(temporaryXmlFile))
          File.Delete(temporaryXmlFile);

        if (File.Exists(temporaryGZippedXmlFile))
          File.Delete(temporaryGZippedXmlFile);

      } catch (Exception ex) {
        FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        GC.Collect();
        return false;
      }
      GC.Collect();
      return true;
    }

    /// <summary>
    /// Disposes the designer components when disposing, then lets the base form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

  }

}
