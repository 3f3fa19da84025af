/*
 * Holds a list of select-typed members and stores it as one set attribute after the inherited
 * representation item attributes. The list is read and written at the same position.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcGeometricSet : IfcGeometricRepresentationItem
    {
        #region Attributes
        protected List<IfcGeometricSetSelect> _Elements;
        /// <summary>
        /// The getter creates an empty list on first read so callers can add members without a null
        /// check. Parsing overwrites the field with the list read from the file.
        /// </summary>
        public List<IfcGeometricSetSelect> Elements { get => _Elements == null ? _Elements = new List<IfcGeometricSetSelect>() : _Elements; set => _Elements = value; }
        #endregion

        #region Attributes Setter
        #endregion

        #region Methods new
        #endregion

        #region Override Methods
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Elements = ifcFile.GetSetOfSelectItems<IfcGeometricSetSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentSetOf<IfcGeometricSetSelect>(_Elements, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
