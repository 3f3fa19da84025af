/*
 * Offers the static BitmapService calls as instance methods, so code holding an object can use
 * them. Each method forwards its arguments and returns the service's result unchanged, and the
 * class keeps no state.
 */
using FebUtil.Operations;

namespace FebUtil.Operations
{
    public class BitmapServiceBridge
    {
        public string GetBitmapStringForBitmapFile(string strFilename)
        {
            return BitmapService.GetBitmapStringForBitmapFile(strFilename);
        }


        public string GetBitmapStringForBitmapFile(string strFilename, int iMaxLength)
        {
            return BitmapService.GetBitmapStringForBitmapFile(strFilename, iMaxLength);
        }

        public string GetFileNameForBitmapString(string strBitmap, string strBitmapType)
        {
            return BitmapService.GetFileNameForBitmapString(strBitmap, strBitmapType);
        }
    }
}
