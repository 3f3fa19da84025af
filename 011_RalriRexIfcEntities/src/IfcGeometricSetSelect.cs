namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Wraps one curve, point or surface so a geometric set can hold mixed members through one
    /// attribute type.
    /// </summary>
    public class IfcGeometricSetSelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcGeometricSetSelect()
        {
        }

        /// <summary>
        /// The object is kept exactly as passed, including null. Its kind is not checked against
        /// the list below.
        /// </summary>
        public IfcGeometricSetSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // These names must match the entity class names character for character, because they
            // are stored as strings.
            AddToListOfSelectTypeNames("IfcCurve");
            AddToListOfSelectTypeNames("IfcPoint");
            AddToListOfSelectTypeNames("IfcSurface");
        }

        //ADDED: convert IfcCurve to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcGeometricSetSelect(IfcCurve ifcObj)
        {
            // Every conversion creates a fresh wrapper around the same curve object. The curve
            // itself is not duplicated.
            return new IfcGeometricSetSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcCurve(IfcGeometricSetSelect input)
        {
            // A null wrapper throws NullReferenceException on the field access. A wrapper holding
            // a point or surface yields null.
            if (input._IfcObj is IfcCurve)
            {
                return (IfcCurve)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcPoint to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcGeometricSetSelect(IfcPoint ifcObj)
        {
            return new IfcGeometricSetSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcPoint(IfcGeometricSetSelect input)
        {
            // Subclasses of IfcPoint pass this test and are returned typed as IfcPoint.
            if (input._IfcObj is IfcPoint)
            {
                return (IfcPoint)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcSurface to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcGeometricSetSelect(IfcSurface ifcObj)
        {
            return new IfcGeometricSetSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcSurface(IfcGeometricSetSelect input)
        {
            // The result is null unless the held object is an IfcSurface, so check it before
            // dereferencing.
            if (input._IfcObj is IfcSurface)
            {
                return (IfcSurface)input._IfcObj;
            }

            return null;
        }

    }
}
