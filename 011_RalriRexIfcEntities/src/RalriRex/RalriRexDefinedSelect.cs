using System;
using System.Collections.Generic;

namespace RalriRex
{
    /// <summary>
    /// Base of the SELECT types. A select wraps one value, an entity, a defined type or another
    /// select, in _IfcObj.
    /// </summary>
    public abstract class RalriRexDefinedSelect : RalriRexRoot
    {
        protected RalriRexRoot _IfcObj;

        public RalriRexRoot IfcObj
        {
            get { return _IfcObj; }
            set { _IfcObj = value; }
        }

        /// <summary>
        /// Registers the class names this select may hold, through AddToListOfSelectTypeNames.
        /// </summary>
        internal virtual void FillListOfSelectTypeNames()
        {
        }

        protected void AddToListOfSelectTypeNames(string typeName)
        {
            string selectName = GetType().Name;
            if (!SelectDict.ContainsKey(selectName))
            {
                SelectDict.Add(selectName, new List<string>());
            }
            if (!SelectDict[selectName].Contains(typeName))
            {
                SelectDict[selectName].Add(typeName);
            }
        }

        /// <summary>
        /// Gives the value held by the select ownerSelect as the select targetSelect, one of its
        /// members: obj itself when it already is that select, a new targetSelect around obj when
        /// obj's class (or a base of it) is a member of targetSelect, else null.
        /// </summary>
        protected static RalriRexRoot GetSelectValue(string ownerSelect, string targetSelect, RalriRexRoot obj)
        {
            if (obj == null) { return null; }
            if (!StructureIsDefined) { DefineStructure(); }

            Type targetType = TypeDict[targetSelect];
            if (targetType.IsInstanceOfType(obj)) { return obj; }

            foreach (string memberName in SelectDict[targetSelect])
            {
                if (TypeDict.ContainsKey(memberName) && TypeDict[memberName].IsInstanceOfType(obj))
                {
                    RalriRexDefinedSelect retSelect = (RalriRexDefinedSelect)Activator.CreateInstance(targetType);
                    retSelect.IfcObj = obj;
                    return retSelect;
                }
            }
            return null;
        }
    }
}
