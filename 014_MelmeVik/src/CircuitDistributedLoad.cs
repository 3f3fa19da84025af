/*
 * Models a circuit termination whose loads are spread along one feeder, described by how many
 * loads there are, where the first one sits, the spacing between them and a branching length, each
 * kept in range by its setter. It also holds a four-entry array of complex total circuit load
 * currents, which is created on demand and read as a copy or as its largest magnitude. The three
 * copy methods differ only in how that array is handled: shallow copies share it, deep copies
 * clone it, and CopyData rebuilds it element by element.
 */
using FebUtil.Entities;
using System;
using System.Numerics;

namespace MelmeVik
{
    public class CircuitDistributedLoad : CircuitTermination
    {
        public override CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return CircuitTerminationTypeEnum.DistributedLoad; }
        }

        private int _NoOfLoads = 10;
        private double _DistanceToFirstLoad = 10;
        private double _IntermediateLoadDistance = 10;
        private double _BranchingLength = 0;
        private bool _ProtectiveDeviceAtEachLoad = true;
        private double _StartingCurrentRatio = 0;
        /// <summary>
        /// Null until first read through TotalCircuitLoadCurrents, which then allocates four zero
        /// entries.
        /// </summary>
        protected Complex[] _TotalCircuitLoadCurrents;

        public override FebObject CopyShallow()
        {
            // MemberwiseClone copies the array reference, so a shallow copy and its source share
            // the same load-current entries.
            return (CircuitDistributedLoad)(this.MemberwiseClone());
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            CircuitDistributedLoad copy = (CircuitDistributedLoad)CopyShallow();
            // Cloning gives the copy its own array, and because Complex is a value type the cloned
            // entries are fully independent. A null array stays null.
            copy._TotalCircuitLoadCurrents = _TotalCircuitLoadCurrents == null ? null : (Complex[])_TotalCircuitLoadCurrents.Clone();
            return copy;
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);

            CircuitDistributedLoad cl = (CircuitDistributedLoad)from;
            this._BranchingLength = cl.BranchingLength;
            this._DistanceToFirstLoad = cl.DistanceToFirstLoad;
            this._IntermediateLoadDistance = cl.IntermediateLoadDistance;
            this._NoOfLoads = cl.NoOfLoads;
            this._ProtectiveDeviceAtEachLoad = cl.ProtectiveDeviceAtEachLoad;
            this._StartingCurrentRatio = cl.StartingCurrentRatio;
            // Always builds a fresh four-entry array. Reading the source's property allocates
            // zeros when its array was null, so a source that was never filled copies as four
            // zeros.
            this.TotalCircuitLoadCurrents = new Complex[4];
            for (int i = 0; i < 4; i++)
                this.TotalCircuitLoadCurrents[i] = new Complex(cl.TotalCircuitLoadCurrents[i].Real, cl.TotalCircuitLoadCurrents[i].Imaginary);
        }

        public int NoOfLoads
        {
            get { return _NoOfLoads; }
            // At least one load, which keeps TotalFeederLength from reaching back past the first
            // load.
            set { _NoOfLoads = Math.Max(1, value); }
        }

        public double DistanceToFirstLoad
        {
            get { return _DistanceToFirstLoad; }
            // The distance to the first load and the spacing between loads have a lower limit of
            // 0.1, so a feeder never has zero length.
            set { _DistanceToFirstLoad = Math.Max(0.1f, value); }
        }

        public double IntermediateLoadDistance
        {
            get { return _IntermediateLoadDistance; }
            set { _IntermediateLoadDistance = Math.Max(0.1f, value); }
        }

        public double BranchingLength
        {
            get { return _BranchingLength; }
            set { _BranchingLength = Math.Max(0f, value); }
        }

        public bool ProtectiveDeviceAtEachLoad
        {
            get { return _ProtectiveDeviceAtEachLoad; }
            set { _ProtectiveDeviceAtEachLoad = value; }
        }

        public double StartingCurrentRatio
        {
            get { return _StartingCurrentRatio; }
            set { _StartingCurrentRatio = Math.Max(0f, value); }
        }

        public Complex[] TotalCircuitLoadCurrents
        {
            get
            {
                if (_TotalCircuitLoadCurrents == null)
                    _TotalCircuitLoadCurrents = new Complex[4];
                return _TotalCircuitLoadCurrents;
            }
            set { _TotalCircuitLoadCurrents = value; }
        }

        public Complex[] TotalCircuitLoadCurrentsCopy
        {
            get
            {
                Complex[] copy = new Complex[4];
                for (int i = 0; i < 4; i++)
                    copy[i] = new Complex(TotalCircuitLoadCurrents[i].Real, TotalCircuitLoadCurrents[i].Imaginary);
                return copy;
            }
        }

        public double MaxTotalCircuitLoadCurrent
        {
            get
            {
                double max = 0;
                // Takes the largest magnitude over the four entries. For example, 3+4i and 6 give
                // magnitudes 5 and 6, so the result is 6. All zeros give 0.
                foreach (Complex c in TotalCircuitLoadCurrents)
                    max = Math.Max(max, c.Magnitude);
                return max;
            }
        }

        public double TotalFeederLength
        {
            // Example: 10 loads, 10 to the first load and 10 between loads gives 10 + 9*10 = 100.
            // A single load gives only the distance to the first load. BranchingLength is not
            // included.
            get { return _DistanceToFirstLoad + (Math.Max(0, _NoOfLoads - 1) * _IntermediateLoadDistance); }
        }

        #region Voltage handling

        public override double Un
        {
            get { return base.Un; }
            set { base.Un = value; }
        }

        /// <summary>
        /// Same as the base ResetUn, except that the line-neutral to line-line conversion of
        /// SystemReferenceVoltage uses the IsWithN test rather than IsLineAndN.
        /// </summary>
        public override void ResetUn()
        {
            if (_OldUn != null)
            {
                _Un = (double)_OldUn;

                if (FebUtil.Entities.LiveConductorArrangement.IsWithN(LiveConductorArrangement))
                    SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(_Un);
                else
                    SystemReferenceVoltage = _Un;
            }

            _OldUn = null;
        }

        #endregion
    }
}
