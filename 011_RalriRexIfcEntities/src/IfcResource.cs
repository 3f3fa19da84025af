using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcResource is the abstract supertype of all classes defining
    /// resources for project planning.
    /// It provides intended attributes and capacity information
    /// that are common for all resources.
    /// Resources are like space, time, equipment, labor,
    /// material and financial resources, available in a planning
    /// project.
    /// Resources may be shared between different projects e.g.
    /// a contractor's equipment.
    /// In these cases, a resource may have a set of different
    /// allocations to planning 'projects’ (i.e. the project calender
    /// and the usage of the resource inside this project.
    /// In order to support both cases – a resource that is
    /// specific for a project or a resource that is shared 
    /// between projects, a help class IfcProject
    /// Productivity is assigned. This productivity class can be
    /// applied to the resource to hold the basic attributes.
    /// </summary>
    public abstract class IfcResource : IfcObject
    {
        protected IfcIdentifier _Identification;
        public IfcIdentifier Identification
        {
            get
            {
                return _Identification;
            }
            set
            {
                _Identification = value;
            }
        }
        protected IfcText _LongDescription;
        public IfcText LongDescription
        {
            get
            {
                return _LongDescription;
            }
            set
            {
                _LongDescription = value;
            }
        }
        /// <summary>
        /// Inverse of IfcRelAssignsToResource.RelatingResource; collected lazily during import,
        /// otherwise starts empty.
        /// </summary>
        protected List<IfcRelAssignsToResource> _ResourceOf;
        public List<IfcRelAssignsToResource> ResourceOf
        {
            get
            {
                if (_ResourceOf == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ResourceOf = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelAssignsToResource>(this, "RelatingResource");
                    }
                    else
                    {
                        _ResourceOf = new List<IfcRelAssignsToResource>();
                    }
                }
                return _ResourceOf;
            }
            set
            {
                _ResourceOf = value;
            }
        }
        
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // Reset before the base call so IfcObject's attributes come first and these two
            // follow.
            _AttributeNo = 1; //follows post increment
            base.ParceStepRepresentation(ifcFile);
            // Identification precedes LongDescription; the write order below must stay the same.
            _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LongDescription = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LongDescription, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }

}
