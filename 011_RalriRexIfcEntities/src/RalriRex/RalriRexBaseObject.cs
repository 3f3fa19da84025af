using System.IO;
using RalriRex.StepFile;

namespace RalriRex
{
    /// <summary>
    /// Base of every entity that stands on its own line in the DATA section (#id=NAME(...);).
    /// The fields are passed by ref to the IfcStepFile readers and writers.
    /// </summary>
    public abstract class RalriRexBaseObject : RalriRexRoot
    {
        protected long _StepId;
        protected string _StepRepresentation;
        protected int _AttributeNo;

        public long StepId
        {
            get { return _StepId; }
            set { _StepId = value; }
        }

        /// <summary>
        /// The argument text between the outer parentheses, without them.
        /// </summary>
        public string StepRepresentation
        {
            get { return _StepRepresentation; }
            set { _StepRepresentation = value; }
        }

        public int AttributeNo
        {
            get { return _AttributeNo; }
            set { _AttributeNo = value; }
        }

        /// <summary>
        /// Reads the attributes from StepRepresentation. Each class reads its own after its base.
        /// </summary>
        public virtual void ParceStepRepresentation(IfcStepFile ifcFile)
        {
        }

        /// <summary>
        /// Appends the attributes to StepRepresentation. Each class writes its own after its base.
        /// </summary>
        public virtual void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
        }

        /// <summary>
        /// Inverse attributes are built lazily by their getters, so there is nothing to do here.
        /// </summary>
        public virtual void GenerateInverseAttributes(IfcStepFile ifcFile)
        {
        }

        public void SaveEntityToFile(StreamWriter stepFile)
        {
            stepFile.WriteLine("#" + _StepId.ToString() + "=" + GetType().Name.ToUpper() + "(" + _StepRepresentation + ");");
        }
    }
}
