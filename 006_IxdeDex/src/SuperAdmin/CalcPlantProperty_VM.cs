/*
 * Pairs an expected and a calculated property value with the deviation type, plant, circuit and
 * component they belong to, and exposes them as display strings.
 */
using RenroLin.PlantCalc;

namespace IxdeDex.SuperAdmin
{
    public class CalcPlantProperty_VM
    {
        public readonly CalcProp ExpInternalProp;
        public readonly CalcProp CalcInternalProp;
        public readonly DeviationType DeviationType;
        public readonly MelmeVik.FebDokPlant Plant;
        public readonly MelmeVik.FebObject Component;
        public readonly MelmeVik.FebCircuit Circuit;

        public CalcPlantProperty_VM(CalcProp expPropval, CalcProp calcPropval, DeviationType deviationType, MelmeVik.FebDokPlant plant, MelmeVik.FebCircuit circuit, MelmeVik.FebObject component )
        {
            ExpInternalProp = expPropval;
            CalcInternalProp = calcPropval;
            DeviationType = deviationType;
            Plant = plant;
            Circuit = circuit;
            Component = component;
        }

        /// <summary>
        /// Identifying values come only from the expected property, so it must be non-null, while
        /// the calculated one may be missing.
        /// </summary>
        public int PlantId => ExpInternalProp.PlantId;
        public string FebdokVer => ExpInternalProp.FebdokVersion;
        public string PlantName => Plant.PlantMetadata.Name;
        public string Position => ExpInternalProp.ComponentPosition;
        public string Property => ExpInternalProp.Property;
        /// <summary>
        /// The format "#0.00000" always shows five decimals, for example 0.5 becomes "0.50000" and
        /// 12.3456789 becomes "12.34568".
        /// </summary>
        public string ExpectedValue => $"{ExpInternalProp.Value:#0.00000}";
        public string CalcValue
        {
            get
            {
                // When there is no calculated value, a "-" is shown.
                if (ReferenceEquals(CalcInternalProp, null))
                {
                    return "-";
                }
                
                return $"{CalcInternalProp.Value:#0.00000}";
            }
        }
    }
}
