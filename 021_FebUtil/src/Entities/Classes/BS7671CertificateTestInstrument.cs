/*
 * Stores one test instrument's name, type, serial number and accuracy verification as strings,
 * with a Guid besides the inherited ID; boards refer to it through their TestInstrumentN slots.
 */
using FebUtil.Entities.BaseClasses;
using System.Collections.Generic;
using System;

namespace FebUtil.Entities
{
    public class BS7671CertificateTestInstrument : AEntityWithId, IBS7671CertificateTestInstrument
    {
        public BS7671CertificateTestInstrument()
        {
        }

        public string Guid { get; set; }
        public String Name { get; set; }
        public String Type { get; set; }
        public String SerialNumber { get; set; }
        public String AccuracyVerified { get; set; }
    }
}
