/*
 * Plain data holder of eight settable strings: a title, two subtitles, a signature header, two
 * signature lines and two footers.
 */
using System;
using FebUtil;
using SelteVel;

namespace IxdeDex
{
    public class FebXmlDocInfo
    {
        public String Title { get; set; }
        public String SubTitle1 { get; set; }
        public String SubTitle2 { get; set; }
        public String SignHeader { get; set; }
        public String Sign1 { get; set; }
        public String Sign2 { get; set; }
        public String Footer1 { get; set; }
        public String Footer2 { get; set; }
        /// <summary>
        /// Sets nothing, so every text property starts as null until a caller assigns it.
        /// </summary>
        public FebXmlDocInfo() 
        { }
    }

}
