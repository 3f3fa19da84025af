using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcDerivedProfileDef defines a profile based on another profile. It contains the reference to the parent profile and the Cartesian transformation operator, which describes the transformation of this profile into the local placement coordinate system. The size and elements of a derived profile are definable depending on the size attributes implicit or explicit attributes of the parent via the transformation operator.
    /// </summary>
    public class IfcDerivedProfileDef : IfcProfileDef
    {
        protected IfcProfileDef _ParentProfile;
        protected IfcCartesianTransformationOperator2D _Operator;
        /// <summary>
        /// Label of this derived profile, stored separately from any name the base class keeps.
        /// </summary>
        protected IfcLabel _Label;

        /// <summary>
        /// Profile, which is mapped via the transformation.
        /// </summary>
        [Browsable(true), DisplayName("Parent Profile"), Category("")]
        public IfcProfileDef ParentProfile
        {
            get { return this._ParentProfile; }
            set { this._ParentProfile = value; }
        }

        /// <summary>
        /// Cartesian transformation operator, describing the transformation of the parent profile into the position relative to the local placement.
        /// </summary>
        [Browsable(true), DisplayName("Operator"), Category("")]
        public IfcCartesianTransformationOperator2D Operator
        {
            get { return this._Operator; }
            set { this._Operator = value; }
        }

        /// <summary>
        /// Label of the derived profile.
        /// </summary>
        [Browsable(true), DisplayName("Label"), Category("")]
        public IfcLabel Label
        {
            get { return this._Label; }
            set { this._Label = value; }

        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The parent profile must be read before the operator, and the operator before the
            // label. GenerateStepRepresentation writes them in the same order.
            this._ParentProfile = ifcFile.GetReferenceItem<IfcProfileDef>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // The operator is read as the 2D operator type, so the reference at this position is
            // requested as that type.
            this._Operator = ifcFile.GetReferenceItem<IfcCartesianTransformationOperator2D>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            this._Label = ifcFile.GetTypedItem<IfcLabel>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._ParentProfile, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentAttribute(this._Operator, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // The label is written last, at the third position after the base attributes.
            ifcFile.RepresentAttribute(this._Label, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
