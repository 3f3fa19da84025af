namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Wraps one object that may be either kind listed in FillListOfSelectTypeNames, so an
    /// attribute can hold either through a single type.
    /// </summary>
    public class IfcDocumentSelect : RalriRexDefinedSelect
    {
        // parameterless constructor used when an object is initialized...
        public IfcDocumentSelect()
        {
        }

        /// <summary>
        /// Stores the object as given, with no check of its kind here. A null argument gives a
        /// wrapper that holds null.
        /// </summary>
        public IfcDocumentSelect(RalriRexRoot ifcObj)
        {
            _IfcObj = ifcObj;
        }

        internal override void FillListOfSelectTypeNames()
        {
            // The names are passed as plain strings, so renaming an entity class does not update
            // them. Keep each in step with its class name by hand.
            AddToListOfSelectTypeNames("IfcDocumentInformation");
            AddToListOfSelectTypeNames("IfcDocumentReference");
        }

        //ADDED: convert IfcDocumentInformation to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcDocumentSelect(IfcDocumentInformation ifcObj)
        {
            // Each call allocates a new wrapper, so two conversions of the same object give two
            // distinct wrappers.
            return new IfcDocumentSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcDocumentInformation(IfcDocumentSelect input)
        {
            // Reading input._IfcObj throws NullReferenceException when input itself is null.
            // Callers must check the wrapper before casting.
            if (input._IfcObj is IfcDocumentInformation)
            {
                return (IfcDocumentInformation)input._IfcObj;
            }

            // A wrapper that holds the other kind, or nothing, converts to null here and does not
            // throw, so test the result.
            return null;
        }

        //ADDED: convert IfcDocumentReference to a SELECT type enabling seamless use in attributes
        public static implicit operator IfcDocumentSelect(IfcDocumentReference ifcObj)
        {
            return new IfcDocumentSelect(ifcObj);
        }

        //ADDED: convert the SELECT type to its underlying type
        public static explicit operator IfcDocumentReference(IfcDocumentSelect input)
        {
            // An 'is' test also matches subclasses, so any object derived from
            // IfcDocumentReference comes back through this cast.
            if (input._IfcObj is IfcDocumentReference)
            {
                return (IfcDocumentReference)input._IfcObj;
            }

            return null;
        }

    }
}
