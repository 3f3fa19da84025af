/*
 * Wraps a CalcFdwFile for display, adding a result grid and its deviations.
 */
using System.Collections.Generic;
using RenroLin.PlantCalc;
using FebGui.WinForms;
using MelmeVik;

namespace IxdeDex.SuperAdmin
{
    public class CalcPlant_VM
    {
        private readonly CalcFdwFile _fdw;

        public CalcPlant_VM(CalcFdwFile fdw)
        {
            _fdw = fdw;
        }

        public int ID => _fdw.ID;

        public string Name => _fdw.Name;

        public string Description
        {
            get
            {
                // An empty description gives "Last modified: <date>", and a description "Pump"
                // gives "Pump (Last modified: <date>)". The date uses the current culture's short
                // format.
                return string.IsNullOrEmpty(_fdw.Description) ? $"Last modified: {_fdw.LastModified.ToShortDateString()}" : $"{_fdw.Description} (Last modified: {_fdw.LastModified.ToShortDateString()})";
            }
        }

        public DataGridView_CustomContent Result { get; set; }

        public IEnumerable<CalcPlantProperty_VM> Deviations { get; set; }

    }
}
