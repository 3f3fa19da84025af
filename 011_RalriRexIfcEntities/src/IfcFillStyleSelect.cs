namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Wraps one fill style object. The implicit conversions also accept IfcColourSpecification and
    /// IfcPreDefinedColour, which are not named in the list below.
    /// </summary>
    public class IfcFillStyleSelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcFillStyleSelect()
        {
        }

        /// <summary>
        /// Stores the object unchecked. The implicit operators below are the usual way in, and a
        /// null argument is kept as null.
        /// </summary>
        public IfcFillStyleSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // The order of these names is the order in which they are added to the list. Keep the
            // strings identical to the entity class names.
            AddToListOfSelectTypeNames("IfcColour");
            AddToListOfSelectTypeNames("IfcExternallyDefinedHatchStyle");
            AddToListOfSelectTypeNames("IfcFillAreaStyleHatching");
            AddToListOfSelectTypeNames("IfcFillAreaStyleTiles");
        }

        //ADDED: convert IfcColour to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcFillStyleSelect(IfcColour ifcObj)
        {
            return new IfcFillStyleSelect(ifcObj);
        }

        public static explicit operator IfcColour(IfcFillStyleSelect input)
        {
            // Unlike the other casts in this class, this one goes through GetSelectValue with the
            // select and target names as strings rather than an 'is' test. Both strings must match
            // the class names exactly.
            return (IfcColour)GetSelectValue("IfcFillStyleSelect", "IfcColour", input._IfcObj);
        }

        //ADDED: convert IfcColourSpecification to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcFillStyleSelect(IfcColourSpecification ifcObj)
        {
            // Accepted here even though the name list does not include it. The wrapper only stores
            // the object.
            return new IfcFillStyleSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcColourSpecification(IfcFillStyleSelect input)
        {
            // Throws NullReferenceException when input is null. It returns null when the held
            // object is not an IfcColourSpecification.
            if (input._IfcObj is IfcColourSpecification)
            {
                return (IfcColourSpecification)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcPreDefinedColour to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcFillStyleSelect(IfcPreDefinedColour ifcObj)
        {
            return new IfcFillStyleSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcPreDefinedColour(IfcFillStyleSelect input)
        {
            // A held IfcColourSpecification that is not an IfcPreDefinedColour gives null here.
            if (input._IfcObj is IfcPreDefinedColour)
            {
                return (IfcPreDefinedColour)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcExternallyDefinedHatchStyle to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcFillStyleSelect(IfcExternallyDefinedHatchStyle ifcObj)
        {
            return new IfcFillStyleSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcExternallyDefinedHatchStyle(IfcFillStyleSelect input)
        {
            // Each explicit cast checks only its own kind, so a caller trying several kinds must
            // test each result for null.
            if (input._IfcObj is IfcExternallyDefinedHatchStyle)
            {
                return (IfcExternallyDefinedHatchStyle)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcFillAreaStyleHatching to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcFillStyleSelect(IfcFillAreaStyleHatching ifcObj)
        {
            return new IfcFillStyleSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcFillAreaStyleHatching(IfcFillStyleSelect input)
        {
            // Returns null, and does not throw, when the wrapper holds hatching of another kind or
            // nothing at all.
            if (input._IfcObj is IfcFillAreaStyleHatching)
            {
                return (IfcFillAreaStyleHatching)input._IfcObj;
            }

            return null;
        }

        //ADDED: convert IfcFillAreaStyleTiles to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcFillStyleSelect(IfcFillAreaStyleTiles ifcObj)
        {
            return new IfcFillStyleSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcFillAreaStyleTiles(IfcFillStyleSelect input)
        {
            // Matches IfcFillAreaStyleTiles and any subclass of it.
            if (input._IfcObj is IfcFillAreaStyleTiles)
            {
                return (IfcFillAreaStyleTiles)input._IfcObj;
            }

            return null;
        }

    }
}
