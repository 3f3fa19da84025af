/*
 * Holds a named curve font as a label plus a list of pattern references, and moves both between
 * this object and its STEP record through IfcStepFile. Parsing reads the inherited attributes
 * first and then Name and PatternList in that order. Generating writes them back in the same
 * order, so the two methods must stay in step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// The IfcCurveStyleFont defines the font, which can be applied when a curve is displayed.
    /// </summary>
    public class IfcCurveStyleFont : IfcPresentationItem
    {
        protected IfcLabel _Name;
        protected List<IfcCurveStyleFontPattern> _PatternList;

        [Browsable(true), DisplayName("Name"), Category("")]
        public IfcLabel Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        [Browsable(true), DisplayName("Pattern List"), Category("")]
        public List<IfcCurveStyleFontPattern> PatternList
        {
            // Creates an empty list on first access so callers can add patterns without a null
            // check; the field itself stays null until then.
            get
            {
                if (this._PatternList == null)
                {
                    this._PatternList = new List<IfcCurveStyleFontPattern>();
                }
                return this._PatternList;
            }
            set { this._PatternList = value; }

        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            this._AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            this._Name = ifcFile.GetTypedItem<IfcLabel>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            // Replaces the list object, so a list obtained earlier from PatternList is no longer
            // the one this entity holds.
            this._PatternList = ifcFile.GetSetOfReferenceItems<IfcCurveStyleFontPattern>(this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(this._Name, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
            ifcFile.RepresentSetOf<IfcCurveStyleFontPattern>(this._PatternList, this._StepId, this._AttributeNo++, ref this._StepRepresentation);
        }
    }
}
