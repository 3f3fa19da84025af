/*
 * Refers to a check report by guid and version and counts how often it is in use. The report
 * itself is loaded only when it is first read.
 */
using System;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.Operations;

namespace MelmeVik
{
    public class CheckReportGuidAndVersion
    {
        private ICheckReport _CheckReport;
        public ICheckReport CheckReport
        {
            get
            {
                // Loading goes through a temporary CheckReportInstance, whose getter queries the
                // database. A null result is not cached, so the lookup repeats on the next read.
                if (_CheckReport == null && !String.IsNullOrWhiteSpace(CheckReportGuid) && !String.IsNullOrWhiteSpace(CheckReportVersion))
                {
                    CheckReportInstance Inst = new CheckReportInstance();
                    Inst.CheckReportGuid = CheckReportGuid;
                    Inst.CheckReportVersion = CheckReportVersion;
                    _CheckReport = Inst.CheckReport;
                }
                return _CheckReport;
            }
            set
            {
                _CheckReport = value;
            }
        }
        public string CheckReportGuid { get; set; }
        public string CheckReportVersion { get; set; }
        private int _CountInUse;
        public int CountInUse
        {
            get { return _CountInUse; }
            set { _CountInUse = value; }
        }
    }
}
