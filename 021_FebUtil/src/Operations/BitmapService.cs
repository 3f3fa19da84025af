/*
 * Moves images between files, base64 strings, Image objects and a temporary file. The loaders read
 * a file's bytes and base64-encode them. ReduceBitmapStringSize decodes such a string with
 * GetImageForBitmapString and re-encodes smaller thumbnails until the string fits a character
 * limit. Failures are written to Trace and returned as an empty string or null rather than thrown,
 * except inside ReduceBitmapStringSize, which relies on its callers' catch blocks.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace FebUtil.Operations
{
    public class BitmapService
    {
        /// <summary>
        /// Konverterer en bitmap fil til en bitmap string
        /// </summary>
        /// <param name="strFilename">Bitmap fil</param>
        /// <returns></returns>
        public static string GetBitmapStringForBitmapFile(string strFilename)
        {
            try
            {
                // Setting Attributes clears flags such as read-only. For a missing file the setter
                // throws, so the catch below also returns an empty string, just as the Exists
                // check does.
                FileInfo fi = new FileInfo(strFilename)
                {
                    Attributes = FileAttributes.Normal
                };

                if (!fi.Exists)
                {
                    return "";
                }

                byte[] imageFile = File.ReadAllBytes(strFilename);
                return Convert.ToBase64String(imageFile);
            }
            catch (Exception e1)
            {
                Trace.WriteLine(e1.Message);
                return "";
            }
        }

        /// <summary>
        /// Abort callback required by GetThumbnailImage; returning false never requests an abort.
        /// </summary>
        public static bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Kovnerterer et bitmap til en bitmap string af bestemt maximum størrelse
        /// </summary>
        /// <param name="strFilename">Bitmap fil</param>
        /// <param name="iMaxLength">Maximum antal tegn i streng</param>
        /// <returns></returns>
        public static string GetBitmapStringForBitmapFile(string strFilename, int iMaxLength)
        {
            try
            {
                FileInfo fi = new FileInfo(strFilename)
                {
                    Attributes = FileAttributes.Normal
                };

                if (!fi.Exists)
                {
                    return "";
                }
                string retVal = Convert.ToBase64String(File.ReadAllBytes(strFilename));
                retVal = ReduceBitmapStringSize(retVal, iMaxLength);
                return retVal;
            }
            catch (Exception e1)
            {
                Trace.WriteLine(e1.Message);
                return "";
            }
        }

        /// <summary>
        /// Returns the input unchanged when it already fits. An undecodable string leaves img null,
        /// so the first thumbnail call throws, and only the two-argument loader catches that.
        /// </summary>
        public static string ReduceBitmapStringSize(string strBitmap, int iMaxLength)
        {
            if (strBitmap.Length > iMaxLength)
            {
                var myThumbnailCallBack = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                var img = GetImageForBitmapString(strBitmap);
                double ratio = 1d;

                while (strBitmap.Length > iMaxLength)
                {
                    // Encoded length tracks pixel count, which scales with the square of the side
                    // ratio, hence the square root: 400000 characters against a limit of 100000
                    // multiply the ratio by 0.5. The ratio compounds across passes and is always
                    // applied to the original image, not to the last thumbnail.
                    ratio *= Math.Sqrt((double)iMaxLength / strBitmap.Length);
                    // Truncates to three decimals, so each pass rounds down and lands at or below
                    // the computed scale.
                    ratio = Math.Floor(ratio * 1000d) / 1000d;
                    var thumbnail = img.GetThumbnailImage((int)Math.Floor((ratio * img.Width)),
                        (int)Math.Floor((ratio * img.Height)), myThumbnailCallBack, IntPtr.Zero);
                    var ms = new MemoryStream();
                    // Saving in the source image's RawFormat keeps its original encoding.
                    thumbnail.Save(ms, img.RawFormat);
                    var buffer = new byte[ms.Length];
                    ms.Position = 0;
                    ms.Read(buffer, 0, (int)ms.Length);
                    strBitmap = Convert.ToBase64String(buffer);
                }
            }
            return strBitmap;
        }

        /// <summary>
        /// Konverterer en bitmapstring til en bitmap
        /// </summary>
        /// <param name="strBitmap">Bitmapstring</param>
        /// <returns>Bitmap</returns>
        public static Image GetImageForBitmapString(string strBitmap)
        {
            try
            {
                if (!String.IsNullOrEmpty(strBitmap))
                {
                    var imageConverter = new ImageConverter();
                    return (Image)imageConverter.ConvertFrom(Convert.FromBase64String(strBitmap));
                }
                return null;
            }
            catch (Exception e1)
            {
                Trace.WriteLine(e1.Message);
                return null;
            }
        }

        /// <summary>
        /// Konverterer en bitmapstring til en midlertidig fil. 
        /// Overskriver tidligere midlertidig fil. 
        /// ("FEBDOK_Image.")
        /// </summary>
        /// <param name="strBitmap">Bitmapstring</param>
        /// <param name="strBitmapType">Bitmaptype (jpg, gif, bmp osv.</param>
        /// <returns></returns>
        public static string GetFileNameForBitmapString(string strBitmap, string strBitmapType)
        {
            var filename = "";
            try
            {
                // The name is fixed apart from the extension, so each call replaces the previous
                // file of that type.
                filename = Path.GetTempPath() + "FEBDOK_Image." + strBitmapType;
                var fi = new FileInfo(filename);
                if (fi.Exists)
                {

                    // Clearing attributes first lets a read-only earlier file be deleted. Any
                    // failure here returns an empty string before decoding.
                    fi.Attributes = FileAttributes.Normal;
                    fi.Delete();
                }
            }
            catch (Exception)
            {
                return "";
            }

            try
            {
                // An empty string still deletes the old file, but returns an empty name.
                if (!String.IsNullOrEmpty(strBitmap))
                {
                    var imageConverter = new ImageConverter();
                    var image = (Image)imageConverter.ConvertFrom(Convert.FromBase64String(strBitmap));
                    image.Save(filename);
                    return filename;
                }
                return "";
            }
            catch (Exception e1)
            {
                Trace.WriteLine(e1.Message);
                return "";
            }
        }


    }
}
