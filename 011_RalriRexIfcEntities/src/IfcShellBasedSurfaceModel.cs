/*
 * Surface model geometry defined by a list of shells, stored as the single attribute after the
 * geometric representation item base.
 */
using System.Collections.Generic;
using RalriRex;
namespace RalriRex.IfcEntities
{
    public class IfcShellBasedSurfaceModel : IfcGeometricRepresentationItem
    {
        #region Fields

        protected List<IfcShell> _SbsmBoundary;

        #endregion

        #region Properties


        public List<IfcShell> SbsmBoundary
        {
            get
            {
                // Creates and keeps an empty list on first access when none is set, so shells can
                // be added directly.
                if (_SbsmBoundary == null)
                {
                    _SbsmBoundary = new List<IfcShell>();
                }
                return _SbsmBoundary;
            }
            set
            {
                _SbsmBoundary = value;
            }
        }

        #endregion Properties

        #region Methods
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);

            // Read with the select-set reader, unlike the reference-set reader used for other
            // lists in these entities, and written back with RepresentSetOf.
            _SbsmBoundary = ifcFile.GetSetOfSelectItems<IfcShell>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentSetOf(_SbsmBoundary, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

        #endregion Methods
    }
}
