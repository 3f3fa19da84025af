/*
 * Describes one document entry: number, name, paper size, orientation, print language and file
 * name, with no validation or behaviour.
 */
using System;

namespace IxdeDex
{
    public class FebXmlMasterItem
    {
        public Int32 DocumentNumber { get; set; }
        public String DocumentName { get; set; }
        public FebUtil.Entities.PrintSizeEnum PaperSize { get; set; }
        public FebUtil.Entities.PrintOrientationEnum Orientation { get; set; }
        public FebUtil.Entities.CountryEnum PrintLanguage { get; set; }
        public String DocumentFileName { get; set; }

        /// <summary>
        /// Leaves DocumentNumber at zero and both strings null.
        /// </summary>
        public FebXmlMasterItem()
        { }
    }
}
