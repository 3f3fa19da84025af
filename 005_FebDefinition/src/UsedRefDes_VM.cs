/*
 * Pairs a circuit object with the distributor feeding it and its circuit, and exposes their
 * reference designations and a type label as strings.
 */
using MelmeVik;

namespace FebDefinition
{
    public class UsedRefDes_VM
    {
        MelmeVik.CircuitDistributor _FedFrom;
        MelmeVik.FebCircuit _Circuit;
        MelmeVik.FebObject _CircuitObject;

        public MelmeVik.CircuitDistributor FedFrom { get { return _FedFrom; } set { _FedFrom = value; } }
        public MelmeVik.FebCircuit Circuit { get { return _Circuit; } set { _Circuit = value; } }
        public MelmeVik.FebObject CircuitObject { get { return _CircuitObject; } set { _CircuitObject = value; } }

        /// <summary>
        /// Reads through CircuitObject without a null check, so it must be set before this is read.
        /// </summary>
        public string ReferenceDesignation { get { return this.CircuitObject.ReferenceDesignation; } }
        /// <summary>
        /// The text lookup key is the runtime class name, so each subclass gets its own label.
        /// </summary>
        public string ComponentType { get { return FebGui.WinForms.FebText.GetRCString(this.CircuitObject.GetType().Name); } }
        /// <summary>
        /// Yields null instead of throwing when no feeding distributor is assigned.
        /// </summary>
        public string DistributorFedFrom { get { if (_FedFrom == null) return null; else return _FedFrom.ReferenceDesignation; } }
        public string CircuitId { get { if (_Circuit == null) return null; else return _Circuit.ReferenceDesignation; } }

        public UsedRefDes_VM(MelmeVik.FebObject circuitObject, MelmeVik.CircuitDistributor fedFrom, MelmeVik.FebCircuit circuit)
        {
            this._CircuitObject = circuitObject;
            this._FedFrom = fedFrom;
            this._Circuit = circuit;
        }
    }
}
