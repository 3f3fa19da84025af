using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// A boxed half space is a half space limited by a bounding box. The positioning of the half space is used to define the direction of the cutting plane.
    /// </summary>
    public class IfcBoxedHalfSpace : IfcHalfSpaceSolid
    {
        #region Data fields
        /// <summary>
        /// Sets the boundary of half space.
        /// </summary>
        protected IfcBoundingBox _Enclosure;
        #endregion

        #region Properties
        /// <summary>
        /// Sets the boundary of half space.
        /// </summary>
        public IfcBoundingBox Enclosure
        {
            get { return _Enclosure; }
            set { _Enclosure = value; }
        }        
        #endregion

        #region Overriden Methods
        /// <summary>
        /// The attribute counter starts at 1 and the base class reads its own attributes first. The
        /// enclosure must be read at the position that follows them, so these calls cannot be
        /// reordered without shifting every later attribute.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The base call advances _AttributeNo past the inherited attributes, so the next read
            // takes the first attribute this class declares.
            base.ParceStepRepresentation(ifcFile);
            // The enclosure is stored in the file as a reference to another entity, not as an
            // inline value.
            _Enclosure = ifcFile.GetReferenceItem<IfcBoundingBox>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        /// <summary>
        /// There is no reset of _AttributeNo here. Writing relies on the base chain to start the
        /// count, so this class's attributes follow the inherited ones in the same order they are
        /// parsed.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // This must stay the last write, mirroring the read order in ParceStepRepresentation.
            // Otherwise a written file would not parse back into the same fields.
            ifcFile.RepresentAttribute(_Enclosure, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBoxedHalfSpace
    /// <summary>
    /// The B-spline curve is defined by its degree, a set of control points and a selection of knots that are used to calculate the curve. The knotspecification specifies global knot positioning.
    /// NOTE The basis functions used to evaluate the B-spline curve are given by D(NURBS)0011.
    /// </summary>
    public class IfcBSplineCurveWithKnots : IfcBSplineCurve
    {
        #region Data fields
        /// <summary>
        /// A list of IfcInteger specifying the multiplicity of knots. It defines the multiplicity of the knots in the sequence Knots.
        /// </summary>
        protected List<IfcInteger> _KnotMultiplicities;
        /// <summary>
        /// A list of IfcParameterValue defining the ordered sequence of distinct knots used to define the B-Spline curve. Its multiplicities are given by the KnotMultiplicities.
        /// </summary>
        protected List<IfcParameterValue> _Knots;
        /// <summary>
        /// The knot type specifies the regularity properties of the knot vector used for curve evaluation. The knot vector of one axis is specified as a sequence of distinct knot parameter values {u1, u2, ..., ul} and knot multiplicities of degree plus one (p+1) at the end knots. If KnotMultiplicities is the sequence of knot multiplicities for the Knots, the KnotSpec values indicate the following:
        ///  * UNIFORM_KNOTS: The knots are uniformely distributed, i.e. KnotMultiplities = {p+1, 1, 1, ... , 1, 1, p+1}.
        ///  * QUASI_UNIFORM_KNOTS: The knots have multiplicity p+1 at the ends, and 1 otherwise, i.e. KnotMultiplities = {p+1, 1, 1, ... , 1, 1, p+1}
        ///  * PIECEWISE_BEZIER_KNOTS: The knots have multiplicity p at the internal knots, and multiplicity p+1 at the ends, i.e. KnotMultiplities = {p+1, p, p, ... , p, p, p+1}
        ///  * UNSPECIFIED: No commitments to the knot specification are given and implementation dependent interpretation is required.
        /// </summary>
        protected IfcKnotType _KnotSpec = IfcKnotType.UNSPECIFIED;
        #endregion

        #region Properties
        /// <summary>
        /// A list of IfcInteger specifying the multiplicity of knots. It defines the multiplicity of the knots in the sequence Knots.
        /// </summary>
        public List<IfcInteger> KnotMultiplicities
        {
            get
            {
                // The getter creates an empty list on first access, so callers never see null from
                // it. Assigning null through the setter only defers this until the next get.
                if (_KnotMultiplicities == null) _KnotMultiplicities = new List<IfcInteger>();
                return _KnotMultiplicities;
            }//get
            set { _KnotMultiplicities = value; }
        }
        /// <summary>
        /// A list of IfcParameterValue defining the ordered sequence of distinct knots used to define the B-Spline curve. Its multiplicities are given by the KnotMultiplicities.
        /// </summary>
        public List<IfcParameterValue> Knots
        {
            get
            {
                if (_Knots == null) _Knots = new List<IfcParameterValue>();
                return _Knots;
            }//get
            set { _Knots = value; }
        }
        /// <summary>
        /// The knot type specifies the regularity properties of the knot vector used for curve evaluation. The knot vector of one axis is specified as a sequence of distinct knot parameter values {u1, u2, ..., ul} and knot multiplicities of degree plus one (p+1) at the end knots. If KnotMultiplicities is the sequence of knot multiplicities for the Knots, the KnotSpec values indicate the following:
        ///  * UNIFORM_KNOTS: The knots are uniformely distributed, i.e. KnotMultiplities = {p+1, 1, 1, ... , 1, 1, p+1}.
        ///  * QUASI_UNIFORM_KNOTS: The knots have multiplicity p+1 at the ends, and 1 otherwise, i.e. KnotMultiplities = {p+1, 1, 1, ... , 1, 1, p+1}
        ///  * PIECEWISE_BEZIER_KNOTS: The knots have multiplicity p at the internal knots, and multiplicity p+1 at the ends, i.e. KnotMultiplities = {p+1, p, p, ... , p, p, p+1}
        ///  * UNSPECIFIED: No commitments to the knot specification are given and implementation dependent interpretation is required.
        /// </summary>
        public IfcKnotType KnotSpec
        {
            get { return _KnotSpec; }
            set { _KnotSpec = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The reads follow the file's attribute order. Inherited attributes come first, then the
        /// multiplicities, the knots and the knot type. Reordering these lines would assign values
        /// to the wrong fields.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Multiplicities and knots are parallel lists. Entry i of this list gives how many
            // times knot i of _Knots repeats. For example, a degree-2 curve with knots {0, 1, 2}
            // and multiplicities {3, 1, 3} has the expanded knot vector 0,0,0,1,2,2,2.
            _KnotMultiplicities = ifcFile.GetSetOfTypedItems<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The parsed knot list replaces any list built earlier by the lazy getter.
            _Knots = ifcFile.GetSetOfTypedItems<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The enum value passed as the last argument is not the field's initial value, which
            // is UNSPECIFIED. It is only an argument to GetEnumItem.
            _KnotSpec = (IfcKnotType)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcKnotType.UNIFORM_KNOTS);
        }
        /// <summary>
        /// The write order must mirror the read order above. RepresentSetOf receives the raw
        /// fields, which stay null if neither parsing, the getters nor the setters filled them.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentSetOf<IfcInteger>(_KnotMultiplicities, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcParameterValue>(_Knots, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_KnotSpec, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBSplineCurveWithKnots
    /// <summary>
    /// A B-spline curve is defined by its degree, a set of control points and an implicit knot multiplicity that allow to evaluate the curve using basis functions. The basis functions are derived from a list of knots and the knot multiplicity associated to the control points.
    /// NOTE The basis functions used to evaluate the B-spline curve are given by D(NURBS)0011.
    /// </summary>
    public abstract class IfcBSplineCurve : IfcBoundedCurve
    {
        #region Data fields
        /// <summary>
        /// Degree of the polynomial basis function, here denoted as p. It is given as a positive integer, not zero.
        /// Note: For a B-Spline curve of degree 1 = linear (i.e. IfcPolyline), for 2 = quadratic and for 3 = cubic.
        /// </summary>
        protected IfcInteger _Degree = (IfcInteger)0L;
        /// <summary>
        /// A list of control points (IfcCartesianPoint). It contains n+1 control points.
        /// </summary>
        protected List<IfcCartesianPoint> _ControlPointsList;
        /// <summary>
        /// Curve form is an enumeration attribute. It stays UNSPECIFIED until parsed or set.
        /// </summary>
        protected IfcBSplineCurveForm _CurveForm = IfcBSplineCurveForm.UNSPECIFIED;
        /// <summary>
        /// A logical flag that indicates whether the point set is intended to describe a closed curve (TRUE), or not (FALSE).
        /// Note: The curve shall be defined with repeated first p control points, so that continuity is achieved.
        /// </summary>
        protected IfcLogical _ClosedCurve;
        /// <summary>
        /// A logical flag that indicates whether the shape of the curve intersects itself (TRUE) or not (FALSE).
        /// </summary>
        protected IfcLogical _SelfIntersect;
        #endregion

        #region Properties
        /// <summary>
        /// Degree of the polynomial basis function, here denoted as p. It is given as a positive integer, not zero.
        /// Note: For a B-Spline curve of degree 1 = linear (i.e. IfcPolyline), for 2 = quadratic and for 3 = cubic.
        /// </summary>
        public IfcInteger Degree
        {
            get { return _Degree; }
            set { _Degree = value; }
        }
        /// <summary>
        /// A list of control points (IfcCartesianPoint). It contains n+1 control points.
        /// </summary>
        public List<IfcCartesianPoint> ControlPointsList
        {
            get
            {
                // The getter creates an empty list on first access, so the returned list is never
                // null.
                if (_ControlPointsList == null) _ControlPointsList = new List<IfcCartesianPoint>();
                return _ControlPointsList;
            }//get
            set { _ControlPointsList = value; }
        }
        public IfcBSplineCurveForm CurveForm
        {
            get { return _CurveForm; }
            set { _CurveForm = value; }
        }
        /// <summary>
        /// A logical flag that indicates whether the point set is intended to describe a closed curve (TRUE), or not (FALSE).
        /// Note: The curve shall be defined with repeated first p control points, so that continuity is achieved.
        /// </summary>
        public IfcLogical ClosedCurve
        {
            get { return _ClosedCurve; }
            set { _ClosedCurve = value; }
        }
        /// <summary>
        /// A logical flag that indicates whether the shape of the curve intersects itself (TRUE) or not (FALSE).
        /// </summary>
        public IfcLogical SelfIntersect
        {
            get { return _SelfIntersect; }
            set { _SelfIntersect = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The inherited bounded-curve attributes are read first. Then come degree, control points,
        /// curve form, closed flag and self-intersection flag, in that fixed order.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The degree holds 0 from its initializer until a value is parsed or set.
            _Degree = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Control points are references to point entities, read as one ordered list. Their
            // order defines the curve.
            _ControlPointsList = ifcFile.GetSetOfReferenceItems<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The last argument is not the field's starting value; the field initializer is
            // UNSPECIFIED.
            _CurveForm = (IfcBSplineCurveForm)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBSplineCurveForm.POLYLINE_FORM);
            _ClosedCurve = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SelfIntersect = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        /// <summary>
        /// The writes mirror the parse order exactly, so a written entity reads back into the same
        /// fields.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Degree, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The raw field is written, not the property, so no empty list is created here when
            // the field is null.
            ifcFile.RepresentSetOf<IfcCartesianPoint>(_ControlPointsList, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_CurveForm, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ClosedCurve, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SelfIntersect, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBSplineCurve
    /// <summary>
    /// A B-spline surface is defined by its degrees in u and v, the knot multiplicities and values, and a rectangular set of control points. The SurfaceForm provides explicit information for RATIONAL_B_SPLINE_SURFACEs for classifying the surface as being a portion of a plane, cylinder, or sphere. If no classification applies, the SurfaceForm shall have the value UNSPECIFIED. For all other (IfcBSplineSurface) instantiable subtypes of IfcBSplineSurface the SurfaceForm shall have the value UNSPECIFIED.
    /// NOTE: To calculate a point on a B-Spline surface at given parameter values (u,v) the basis functions D(NURBS)0012 are used.
    /// </summary>
    public abstract class IfcBSplineSurface : IfcBoundedSurface
    {
        #region Data fields
        /// <summary>
        /// The degree of the surface basis functions in parameter u.
        /// </summary>
        protected IfcInteger _UDegree = (IfcInteger)0L;
        /// <summary>
        /// The degree of the surface basis functions in parameter v.
        /// </summary>
        protected IfcInteger _VDegree = (IfcInteger)0L;
        /// <summary>
        /// A rectangular array of control points.
        /// </summary>
        protected List<List<IfcCartesianPoint>> _ControlPointsList;
        /// <summary>
        /// Surface form is an enumeration attribute. It stays UNSPECIFIED until parsed or set.
        /// </summary>
        protected IfcBSplineSurfaceForm _SurfaceForm = IfcBSplineSurfaceForm.UNSPECIFIED;
        /// <summary>
        /// A logical flag that indicates whether the surface in u parameter direction is closed.
        /// </summary>
        protected IfcLogical _UClosed;
        /// <summary>
        /// A logical flag that indicates whether the surface in v parameter direction is closed.
        /// </summary>
        protected IfcLogical _VClosed;
        /// <summary>
        /// A logical flag that indicates whether the surface is self intersecting.
        /// </summary>
        protected IfcLogical _SelfIntersect;
        #endregion

        #region Properties
        /// <summary>
        /// The degree of the surface basis functions in parameter u.
        /// </summary>
        public IfcInteger UDegree
        {
            get { return _UDegree; }
            set { _UDegree = value; }
        }
        /// <summary>
        /// The degree of the surface basis functions in parameter v.
        /// </summary>
        public IfcInteger VDegree
        {
            get { return _VDegree; }
            set { _VDegree = value; }
        }
        /// <summary>
        /// A rectangular array of control points.
        /// </summary>
        public List<List<IfcCartesianPoint>> ControlPointsList
        {
            get
            {
                // The outer list is created empty on first access. Inner rows are not created
                // here, so each row added by a caller must be a list of its own.
                if (_ControlPointsList == null) _ControlPointsList = new List<List<IfcCartesianPoint>>();
                return _ControlPointsList;
            }//get
            set { _ControlPointsList = value; }
        }
        public IfcBSplineSurfaceForm SurfaceForm
        {
            get { return _SurfaceForm; }
            set { _SurfaceForm = value; }
        }
        /// <summary>
        /// A logical flag that indicates whether the surface in u parameter direction is closed.
        /// </summary>
        public IfcLogical UClosed
        {
            get { return _UClosed; }
            set { _UClosed = value; }
        }
        /// <summary>
        /// A logical flag that indicates whether the surface in v parameter direction is closed.
        /// </summary>
        public IfcLogical VClosed
        {
            get { return _VClosed; }
            set { _VClosed = value; }
        }
        /// <summary>
        /// A logical flag that indicates whether the surface is self intersecting.
        /// </summary>
        public IfcLogical SelfIntersect
        {
            get { return _SelfIntersect; }
            set { _SelfIntersect = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The attribute order is u degree, v degree, control point grid, surface form, u closed, v
        /// closed and self intersect. Subclasses read their own attributes after these.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _UDegree = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _VDegree = ifcFile.GetTypedItem<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Control points are read as a list of lists, one inner list per row of the
            // rectangular grid. All rows are expected to have the same length.
            _ControlPointsList = ifcFile.GetSetOfSetOfReferenceItems<IfcCartesianPoint>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The last argument is not the field's starting value; the field initializer is
            // UNSPECIFIED.
            _SurfaceForm = (IfcBSplineSurfaceForm)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBSplineSurfaceForm.PLANE_SURF );
            _UClosed = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _VClosed = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _SelfIntersect = ifcFile.GetTypedItem<IfcLogical>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        /// <summary>
        /// This method writes in the same order as the parse so the grid and flags land on the same
        /// attribute positions.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_UDegree, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_VDegree, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The nested list is written as a set of sets, matching GetSetOfSetOfReferenceItems on
            // reading.
            ifcFile.RepresentSetOfSetOf<IfcCartesianPoint>(_ControlPointsList, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_SurfaceForm, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UClosed, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_VClosed, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_SelfIntersect, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBSplineSurface
    /// <summary>
    /// A B-spline surface is defined by specification of its degree, knot multiplicities and values, and its rectangular set of control points given as a list. Around each control point is a cell formed by the knot parameter values which is named patch. It is required that the number of cells contained in the B-spline surface at least has the value 1.
    /// The B-spline surface is a piecewise (rational) four-sided polynomial with a number of cells, each polynomial being represented in a propagated basis. The control points (together with the knots) determine the shape of the surface.
    /// </summary>
    public class IfcBSplineSurfaceWithKnots : IfcBSplineSurface
    {
        #region Data fields
        /// <summary>
        /// A list of IfcInteger specifying the multiplicity of the knots in u-direction. It defines the multiplicity of the knots in the sequence Knots.
        /// </summary>
        protected List<IfcInteger> _UMultiplicities;
        /// <summary>
        /// A list of IfcInteger specifying the multiplicity of the knots in v-direction. It defines the multiplicity of the knots in the sequence Knots.
        /// </summary>
        protected List<IfcInteger> _VMultiplicities;
        /// <summary>
        /// A list of IfcParameterValue defining the ordered sequence of distinct parameter values in u-direction.
        /// </summary>
        protected List<IfcParameterValue> _UKnots;
        /// <summary>
        /// A list of IfcParameterValue defining the ordered sequence of distinct parameter values in v-direction.
        /// </summary>
        protected List<IfcParameterValue> _VKnots;
        /// <summary>
        /// The IfcKnotType  specifies the regularity properties of the knot vector used for surface evaluation. The knot vector of one axis is specified as a sequence of distinct knot parameter values {u1, u2, ..., ul} and knot multiplicities of degree plus one (p+1) at the end knots. If UMultiplicities and VMultiplicities are the sequences of knot multiplicities for the UKnots and VKnots, the resulting surface types indicate the following:
        ///  * UNIFORM_KNOTS: The knots are uniformly distributed.
        ///  * QUASI_UNIFORM_KNOTS: The knots have multiplicity p+1 at the ends, and multiplicity 1 otherwise.
        ///  * PIECEWISE_BEZIER_KNOTS: The knots have multiplicity p at the internal knots, and multiplicity p+1 at the ends.
        ///  * UNSPECIFIED: No commitments to the knot specification are given and implementation dependent interpretation is requried.
        /// </summary>
        protected IfcKnotType _KnotSpec = IfcKnotType.UNSPECIFIED;
        #endregion

        #region Properties
        /// <summary>
        /// A list of IfcInteger specifying the multiplicity of the knots in u-direction. It defines the multiplicity of the knots in the sequence Knots.
        /// </summary>
        public List<IfcInteger> UMultiplicities
        {
            get
            {
                // This lazy getter never returns null.
                if (_UMultiplicities == null) _UMultiplicities = new List<IfcInteger>();
                return _UMultiplicities;
            }//get
            set { _UMultiplicities = value; }
        }
        /// <summary>
        /// A list of IfcInteger specifying the multiplicity of the knots in v-direction. It defines the multiplicity of the knots in the sequence Knots.
        /// </summary>
        public List<IfcInteger> VMultiplicities
        {
            get
            {
                if (_VMultiplicities == null) _VMultiplicities = new List<IfcInteger>();
                return _VMultiplicities;
            }//get
            set { _VMultiplicities = value; }
        }
        /// <summary>
        /// A list of IfcParameterValue defining the ordered sequence of distinct parameter values in u-direction.
        /// </summary>
        public List<IfcParameterValue> UKnots
        {
            get
            {
                if (_UKnots == null) _UKnots = new List<IfcParameterValue>();
                return _UKnots;
            }//get
            set { _UKnots = value; }
        }
        /// <summary>
        /// A list of IfcParameterValue defining the ordered sequence of distinct parameter values in v-direction.
        /// </summary>
        public List<IfcParameterValue> VKnots
        {
            get
            {
                if (_VKnots == null) _VKnots = new List<IfcParameterValue>();
                return _VKnots;
            }//get
            set { _VKnots = value; }
        }
        /// <summary>
        /// The IfcKnotType  specifies the regularity properties of the knot vector used for surface evaluation. The knot vector of one axis is specified as a sequence of distinct knot parameter values {u1, u2, ..., ul} and knot multiplicities of degree plus one (p+1) at the end knots. If UMultiplicities and VMultiplicities are the sequences of knot multiplicities for the UKnots and VKnots, the resulting surface types indicate the following:
        ///  * UNIFORM_KNOTS: The knots are uniformly distributed.
        ///  * QUASI_UNIFORM_KNOTS: The knots have multiplicity p+1 at the ends, and multiplicity 1 otherwise.
        ///  * PIECEWISE_BEZIER_KNOTS: The knots have multiplicity p at the internal knots, and multiplicity p+1 at the ends.
        ///  * UNSPECIFIED: No commitments to the knot specification are given and implementation dependent interpretation is requried.
        /// </summary>
        public IfcKnotType KnotSpec
        {
            get { return _KnotSpec; }
            set { _KnotSpec = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The u and v lists are read as separate attributes. Multiplicities come first, both
        /// directions, then knots, both directions. This is not u pair then v pair.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Entry i of this list gives the multiplicity of entry i in _UKnots, so the two lists
            // must have the same length. The same holds for _VMultiplicities and _VKnots.
            _UMultiplicities = ifcFile.GetSetOfTypedItems<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _VMultiplicities = ifcFile.GetSetOfTypedItems<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _UKnots = ifcFile.GetSetOfTypedItems<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _VKnots = ifcFile.GetSetOfTypedItems<IfcParameterValue>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The last argument is not the field's starting value; the field initializer is
            // UNSPECIFIED.
            _KnotSpec = (IfcKnotType)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcKnotType.UNIFORM_KNOTS);
        }
        /// <summary>
        /// The writes mirror the parse order: u and v multiplicities, then u and v knots, then the
        /// knot type.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentSetOf<IfcInteger>(_UMultiplicities, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcInteger>(_VMultiplicities, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcParameterValue>(_UKnots, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf<IfcParameterValue>(_VKnots, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_KnotSpec, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBSplineSurfaceWithKnots
    /// <summary>
    /// An IfcBuilding occurrence object represents a real-world or conceptional building. Depending on the purpose, a building may group together spatial structure elements such as building storeys and building spaces or may own a project based recognized library (such as Uniformat, CI-SfB or Uniclass). It also defines the building's postal site address for locating on the world map, if not part of the IfcSite location. If the building has multiple postal addresses, each building storey may own its specific postal address, in addition to the address owned by the building.
    /// If a building object is further decomposed by spatial structure elements, the elevation of those child elements shall be referred to the reference height, as defined by the attribute.
    /// EXAMPLE: ElevationOfRefHeight = 0. Each building (part) or spatial structure child element may in addition be further defined by a local placement and geometric representation to express its spatial configuration within the global coordinate system (by using the local placement) and relative to the local coordinate system of its parent (by using the geometric representation).
    /// </summary>
    public class IfcBuilding : IfcSpatialStructureElement
    {
        #region Data fields
        /// <summary>
        /// Height of  reference level related to the construction work area. It is used to calibrate the vertical coordinate values used within the geometric representation of the building and all of its child elements. Values above that level are positive, for values below that level it is negative. The reference height level is also used to measure the spatial structure elements, which are aggregated to the building.
        /// </summary>
        protected IfcLengthMeasure _ElevationOfRefHeight;
        /// <summary>
        /// Elevation of the ground floor referenced to the construction work area.
        /// </summary>
        protected IfcLengthMeasure _ElevationOfTerrain;
        /// <summary>
        /// Postal address of the building. If there are multiple addresses it is the site in which the building is part of. Multiple addresses are then associated to it. The building's postal address may differ from the site's postal address, if the building has its own address deviating from the one of the site. It may or may not be part of the entire site address.
        /// </summary>
        protected IfcPostalAddress _BuildingAddress;
        #endregion

        #region Properties
        /// <summary>
        /// Height of  reference level related to the construction work area. It is used to calibrate the vertical coordinate values used within the geometric representation of the building and all of its child elements. Values above that level are positive, for values below that level it is negative. The reference height level is also used to measure the spatial structure elements, which are aggregated to the building.
        /// </summary>
        public IfcLengthMeasure ElevationOfRefHeight
        {
            get { return _ElevationOfRefHeight; }
            set { _ElevationOfRefHeight = value; }
        }
        /// <summary>
        /// Elevation of the ground floor referenced to the construction work area.
        /// </summary>
        public IfcLengthMeasure ElevationOfTerrain
        {
            get { return _ElevationOfTerrain; }
            set { _ElevationOfTerrain = value; }
        }
        /// <summary>
        /// Postal address of the building. If there are multiple addresses it is the site in which the building is part of. Multiple addresses are then associated to it. The building's postal address may differ from the site's postal address, if the building has its own address deviating from the one of the site. It may or may not be part of the entire site address.
        /// </summary>
        public IfcPostalAddress BuildingAddress
        {
            get { return _BuildingAddress; }
            set { _BuildingAddress = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The attributes are read after the inherited spatial structure attributes, in the order
        /// reference height, terrain elevation, address.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Both elevations are read as plain length measures. The reference height is the datum
            // for the vertical coordinates of child elements.
            _ElevationOfRefHeight = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ElevationOfTerrain = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The address is a reference to a separate postal address entity.
            _BuildingAddress = ifcFile.GetReferenceItem<IfcPostalAddress>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        /// <summary>
        /// The writes follow the parse order so each value returns to the same attribute position.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ElevationOfRefHeight, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ElevationOfTerrain, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_BuildingAddress, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBuilding
    /// <summary>
    /// IfcBuildingElement is typically a relatively simple, but possible also a more complex element used to further decompose a building. A IfcBuildingElement as a whole has the same type of material, is constructed with the same production and construction method and serves the same single specific purpose (for example a load bearing wall or the fenestration system). It also forms the aggregation level, on which a building element is combined with others or openings or fillings and may be aggregated into a larger element.
    /// HISTORY In IFC2x Edition 2 the building element concept was introduced as a replacement for the former E_... building element classification used in IFC2x Edition 1 (those entity names have been deprecated in IFC2x Edition 2) as well as referenced building elements.
    /// </summary>
    public abstract class IfcBuildingElement : IfcElement
    {
        #region Overriden Methods
        /// <summary>
        /// This class adds no attributes. The override only forwards to the base, so subclasses
        /// continue numbering after the element attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }
        /// <summary>
        /// Nothing is written beyond the base attributes; the attribute count passes through
        /// unchanged.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion
    }//IfcBuildingElement
    /// <summary>
    /// An IfcBuildingElementPart occurrence object can be used arbitrarily in the decomposition of an IfcBuildingElement.
    /// </summary>
    public class IfcBuildingElementPart : IfcElementComponent
    {
        #region Data fields
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type.
        /// </summary>
        protected IfcBuildingElementPartTypeEnum? _PredefinedType;
        #endregion

        #region Properties
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type.
        /// </summary>
        public IfcBuildingElementPartTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The occurrence's predefined type is nullable, so an absent value in the file can remain
        /// null. The matching type class uses a non-nullable field instead.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The last argument is an argument to GetNullableEnumItem. The field has no
            // initializer and is null until parsed or set.
            _PredefinedType = (IfcBuildingElementPartTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBuildingElementPartTypeEnum.INSULATION);
        }
        /// <summary>
        /// A null predefined type is passed through to RepresentAttribute as is.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBuildingElementPart
    /// <summary>
    /// An IfcBuildingElementPartType defines an element type of the IfcBuildingElementPart.
    /// </summary>
    public class IfcBuildingElementPartType : IfcElementComponentType
    {
        #region Data fields
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type. In the case that the predefined type is USERDEFINED the optional attribute ElementType shall be given.
        /// </summary>
        protected IfcBuildingElementPartTypeEnum _PredefinedType = IfcBuildingElementPartTypeEnum.NOTDEFINED;
        #endregion

        #region Properties
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type. In the case that the predefined type is USERDEFINED the optional attribute ElementType shall be given.
        /// </summary>
        public IfcBuildingElementPartTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The type class reads the predefined type with GetEnumItem, not the nullable variant,
        /// because the field cannot be null. Its initializer is NOTDEFINED.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcBuildingElementPartTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBuildingElementPartTypeEnum.INSULATION);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBuildingElementPartType
    /// <summary>
    /// An IfcBuildingElementProxy occurrence object is a generic element that is used to either represent a building element before its specific type has been determined (for example wall, window or door) or to represent an element for which the specific type is not explicitly defined in the structure (i.e. catwalk).
    /// </summary>
    public class IfcBuildingElementProxy : IfcBuildingElement
    {
        #region Data fields
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type.
        /// </summary>
        protected IfcBuildingElementProxyTypeEnum? _PredefinedType;
        #endregion

        #region Properties
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type.
        /// </summary>
        public IfcBuildingElementProxyTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The predefined type is the only attribute added here. It is nullable and read after all
        /// inherited element attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcBuildingElementProxyTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBuildingElementProxyTypeEnum.COMPLEX);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBuildingElementProxy
    /// <summary>
    /// An IfcBuildingElementProxyType defines an element type of the IfcBuildingElementProxy.
    /// </summary>
    public class IfcBuildingElementProxyType : IfcBuildingElementType
    {
        #region Data fields
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type.
        /// </summary>
        protected IfcBuildingElementProxyTypeEnum _PredefinedType = IfcBuildingElementProxyTypeEnum.NOTDEFINED;
        #endregion

        #region Properties
        /// <summary>
        /// Identifies the predefined types of an element to further specify its specific type.
        /// </summary>
        public IfcBuildingElementProxyTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The type class uses a non-nullable predefined type, read with GetEnumItem, with
        /// NOTDEFINED as the initializer.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcBuildingElementProxyTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBuildingElementProxyTypeEnum.COMPLEX);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBuildingElementProxyType
    /// <summary>
    /// IfcBuildingElementType is typically a relatively simple, but possible also a more complex element type used to further decompose a building.
    /// </summary>
    public abstract class IfcBuildingElementType : IfcElementType
    {
        #region Overriden Methods
        /// <summary>
        /// This abstract type adds no attributes; it only forwards to the base class.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion
    }//IfcBuildingElementType
    /// <summary>
    /// An IfcBuildingStorey occurrence object defines a horizontal layer that serves a specific purpose and that is typically bound by a specific elevation and/or a floor slab.
    /// </summary>
    public class IfcBuildingStorey : IfcSpatialStructureElement
    {
        #region Data fields
        /// <summary>
		/// Contains the height or layer element over natural ground
        /// </summary>
        protected IfcLengthMeasure _Elevation;
        #endregion

        #region Properties
        /// <summary>
		/// Contains the height or layer element over natural ground
        /// </summary>
        public IfcLengthMeasure Elevation
        {
            get { return _Elevation; }
            set { _Elevation = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The elevation is the single attribute added after the inherited spatial structure
        /// attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Elevation = ifcFile.GetTypedItem<IfcLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Elevation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBuildingStorey
    /// <summary>
    /// The IfcBuildingSystem entity is used to define information about a grouping of building elements that aggregate into a larger building system. Examples include fenestration (windows, curtain walls, and doors), or the mechanical air distribution system. Note that a particular building element maybe a member of none, one or more IfcBuildingSystem. 
    /// </summary>
    public class IfcBuildingSystem : IfcSystem
    {
        #region Data fields
        /// <summary>
        /// Identifies the predefined type to specify the specific type of system or PredefinedType "USERDEFINED" to indicate that type details are further defined by the ObjectType or ElementType.
        /// </summary>
        protected IfcBuildingSystemTypeEnum? _PredefinedType;
        /// <summary>
        /// Description of the building system.
        /// </summary>
        protected IfcLabel _LongName;
        #endregion

        #region Properties
        /// <summary>
        /// Identifies the predefined type to specify the specific type of system or PredefinedType "USERDEFINED" to indicate that type details are further defined by the ObjectType or ElementType.
        /// </summary>
        public IfcBuildingSystemTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }
        /// <summary>
        /// Description of the building system.
        /// </summary>
        public IfcLabel LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The predefined type comes before the long name in the file. Reversing these reads would
        /// swap the values into the wrong fields.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The predefined type is nullable and null until parsed or set. The last argument is
            // only an argument to GetNullableEnumItem.
            _PredefinedType = (IfcBuildingSystemTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBuildingSystemTypeEnum.FENESTRATION);
            _LongName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }
        /// <summary>
        /// The write order matches the parse: predefined type, then long name.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LongName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBuildingSystem
    /// <summary>
    /// An IfcBurner is intended to act as heat source by utilizing solid, liquid or gaseous fuels for its operation.
    /// </summary>
    public class IfcBurner : IfcEnergyConversionDevice
    {
        #region Data fields
        /// <summary>
        /// This field is nullable so an occurrence can leave its type unset. IfcBurnerType uses a
        /// non-nullable field defaulting to NOTDEFINED.
        /// </summary>
        protected IfcBurnerTypeEnum? _PredefinedType;
        #endregion

        #region Properties
        public IfcBurnerTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The predefined type is the only attribute added after the inherited device attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcBurnerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBurnerTypeEnum.USERDEFINED);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBurner
    /// <summary>
    /// An IfcBurnerType defines the general properties that may be shared by a set of IfcBurner occurrences.
    /// </summary>
    public class IfcBurnerType : IfcEnergyConversionDeviceType
    {
        #region Data fields
        /// <summary>
        /// NOTDEFINED is the value until a file is parsed or the property is set.
        /// </summary>
        protected IfcBurnerTypeEnum _PredefinedType = IfcBurnerTypeEnum.NOTDEFINED;
        #endregion

        #region Properties
        public IfcBurnerTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// This method reads with GetEnumItem because the field is not nullable.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcBurnerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcBurnerTypeEnum.USERDEFINED);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcBurnerType
    /// <summary>
    /// An IfcCableCarrierFitting is a factory made cable carrier component used to redirect and/or change the dimension of a cable carrier segment. Cable carrier fittings include tees, crosses, elbows, connectors and reducers.
    /// </summary>
    public class IfcCableCarrierFitting : IfcFlowFitting
    {
        #region Data fields
        /// <summary>
        /// The field is nullable and null until parsed or set, unlike the non-nullable field in the
        /// type class.
        /// </summary>
        protected IfcCableCarrierFittingTypeEnum? _PredefinedType;
        #endregion

        #region Properties
        public IfcCableCarrierFittingTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The predefined type is the only attribute added after the inherited fitting attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcCableCarrierFittingTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableCarrierFittingTypeEnum.BEND);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcCableCarrierFitting
    /// <summary>
    /// An IfcCableCarrierFittingType defines the general properties that may be shared by either a set of IfcCableCarrierFitting's, which together make up a cable carrier, or which may be provided by a supplier as a "catalog" product.
    /// </summary>
    public class IfcCableCarrierFittingType : IfcFlowFittingType
    {
        #region Data fields
        /// <summary>
        /// NOTDEFINED is the value until parsed or set.
        /// </summary>
        protected IfcCableCarrierFittingTypeEnum _PredefinedType = IfcCableCarrierFittingTypeEnum.NOTDEFINED;
        #endregion

        #region Properties
        public IfcCableCarrierFittingTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// This method reads with GetEnumItem because the field is not nullable.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcCableCarrierFittingTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableCarrierFittingTypeEnum.BEND);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcCableCarrierFittingType
    /// <summary>
    /// An IfcCableCarrierSegment is a factory made straight cable carrier component used to transport/carry electrical wiring.
    /// </summary>
    public class IfcCableCarrierSegment : IfcFlowSegment
    {
        #region Data fields
        /// <summary>
        /// The field is nullable and null until parsed or set, unlike the non-nullable field in the
        /// type class.
        /// </summary>
        protected IfcCableCarrierSegmentTypeEnum? _PredefinedType;
        #endregion

        #region Properties
        public IfcCableCarrierSegmentTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// The predefined type is the only attribute added after the inherited segment attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcCableCarrierSegmentTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableCarrierSegmentTypeEnum.CABLELADDERSEGMENT);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcCableCarrierSegment
    /// <summary>
    /// An IfcCableCarrierSegmentType defines the general properties (material, profile, dimensions) that may be shared by either a set of IfcCableCarrierSegment's, which together make up a cable carrier or which may be provided by a supplier as a "catalog" product —for example as a standard capacity rated cable carrier straight section, which is catalogued by a manufacturer or supplier of cable carrier components.
    /// </summary>
    public class IfcCableCarrierSegmentType : IfcFlowSegmentType
    {
        #region Data fields
        /// <summary>
        /// NOTDEFINED is the value until parsed or set.
        /// </summary>
        protected IfcCableCarrierSegmentTypeEnum _PredefinedType = IfcCableCarrierSegmentTypeEnum.NOTDEFINED;
        #endregion

        #region Properties
        public IfcCableCarrierSegmentTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }        
        #endregion
        #region Overriden Methods
        /// <summary>
        /// This method reads with GetEnumItem because the field is not nullable.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcCableCarrierSegmentTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCableCarrierSegmentTypeEnum.CABLELADDERSEGMENT);
        }
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
        #endregion
    }//IfcCableCarrierSegmentType
}//RalriRex.IfcEntities
