using System;
using System.Collections.Generic;
using System.Linq;
using RalriRex.StepFile;

namespace RalriRex
{
    /// <summary>
    /// Root of every IFC class: entities, defined types and selects. The statics hold the tables
    /// the STEP reader looks names up in and the file an import is reading from.
    /// </summary>
    public abstract class RalriRexRoot
    {
        /// <summary>
        /// Set by IfcStepFile.ReadStepFile. While set, the inverse-attribute getters build their
        /// sets from ImportStepFile's entities.
        /// </summary>
        public static bool ImportingStepFile;
        public static IfcStepFile ImportStepFile;

        /// <summary>
        /// Every RalriRexRoot subclass of this assembly, abstract ones included, keyed by class name.
        /// </summary>
        public static Dictionary<string, Type> TypeDict = new Dictionary<string, Type>();
        /// <summary>
        /// For each select class name, the class names it may hold.
        /// </summary>
        public static Dictionary<string, List<string>> SelectDict = new Dictionary<string, List<string>>();

        public static bool StructureIsDefined;

        /// <summary>
        /// Fills TypeDict and SelectDict once. The member lists come from each concrete select's
        /// FillListOfSelectTypeNames.
        /// </summary>
        public static void DefineStructure()
        {
            if (StructureIsDefined) { return; }

            TypeDict.Clear();
            SelectDict.Clear();
            foreach (Type type in typeof(RalriRexRoot).Assembly.GetTypes().Where(item => item.IsClass && item.IsSubclassOf(typeof(RalriRexRoot))))
            {
                TypeDict[type.Name] = type;
            }
            StructureIsDefined = true;

            foreach (Type type in TypeDict.Values.Where(item => !item.IsAbstract && item.IsSubclassOf(typeof(RalriRexDefinedSelect))).ToList())
            {
                RalriRexDefinedSelect select = (RalriRexDefinedSelect)Activator.CreateInstance(type);
                SelectDict[type.Name] = new List<string>();
                select.FillListOfSelectTypeNames();
            }
        }
    }
}
