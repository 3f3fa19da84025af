using FebGui.WinForms;
using FebUtil.Entities;

namespace EvdeZa
{
    /// <summary>
    /// One entry of the switch/meter combo on the design page.
    /// </summary>
    public class CircuitSwitchMeterTypeEnumItem
    {
        public CircuitSwitchMeterTypeEnum CircuitSwitchMeterType { get; set; }

        public string CircuitSwitchMeterTypeText { get { return FebText.GetRCString("enum_CircuitSwitchMeterTypeEnum_" + CircuitSwitchMeterType); } }

        public CircuitSwitchMeterTypeEnumItem(CircuitSwitchMeterTypeEnum circuitSwitchMeterType)
        {
            this.CircuitSwitchMeterType = circuitSwitchMeterType;
        }
    }
}
