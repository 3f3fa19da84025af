/*
 * Carries two page indices, a FebGraphicObject, a pair of Single coordinates and a flag, with no
 * logic of its own, so callers give these values meaning.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

using SolmeRa;
using SelteVel;
using MelmeVik;
using FebPreferences;
using FebUtil;
using IxbeTor;
using EvdeZa;
using FebBusbar;
using RalriRex;
using SolreRen;


namespace IxdeDex
{
    public class PageCrossLink
    {
        private Int32 _PageWidthNumber;
        private Int32 _PageHeightNumber;
        /// <summary>
        /// Null until assigned; the property only stores and returns what it is given.
        /// </summary>
        private FebGraphicObject _ObjectBreakingPage;
        /// <summary>
        /// Xpos and Ypos start at 0 because nothing here initialises them.
        /// </summary>
        private Single _Xpos;
        private Single _Ypos;

        public Int32 PageWidthNumber
        { get { return _PageWidthNumber; } set { _PageWidthNumber = value; } }

        public Int32 PageHeightNumber
        { get { return _PageHeightNumber; } set { _PageHeightNumber = value; } }

        public FebGraphicObject ObjectBreakingPage
        { get { return _ObjectBreakingPage; } set { _ObjectBreakingPage = value; } }

        public Single Xpos
        { get { return _Xpos; } set { _Xpos = value; } }

        public Single Ypos
        { get { return _Ypos; } set { _Ypos = value; } }

        /// <summary>
        /// Auto-property rather than a backing field like the others; it defaults to false.
        /// </summary>
        public Boolean PageRefUp { get; set; }
    }
}
