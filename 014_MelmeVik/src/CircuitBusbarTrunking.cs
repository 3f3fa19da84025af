/*
 * Models a busbar trunking run as a distributor whose tap-offs live in two index-aligned lists.
 * _TapOffDistance holds each tap-off's position, and DbCircuits holds the circuit at the same
 * index. Length and LengthToLeft limit where tap-offs may sit. When feeding is not at an end
 * point, positions are offset by -LengthToLeft. Setting NoOfTapOffs grows or shrinks both lists
 * and spreads new positions with the SetTapOffLengths helpers. EnsureCorrectSequence sorts both
 * lists by distance together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities;

namespace MelmeVik
{
    public class CircuitBusbarTrunking : CircuitDistributor
    {
        public CircuitBusbarTrunking() { }

        private double _Length = 1.0;
        private BtsApplied _BtsUsed;
        private bool _EndPointFeeding = true;
        private List<double> _TapOffDistance;
        private double _LengthToLeft = 0.0;

        public override FebObject CopyShallow()
        {
            CircuitBusbarTrunking Copy = (CircuitBusbarTrunking)this.MemberwiseClone();

            Copy.DbCircuits = new List<FebCircuit>();
            foreach (FebCircuit subCircuit in DbCircuits)
            {
                Copy.DbCircuits.Add(subCircuit);
            }

            // Every copy gets its own list, also when it is empty.
            if (TapOffDistance != null)
            {
                Copy._TapOffDistance = new List<double>(_TapOffDistance);
            }

            return Copy;
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            CircuitBusbarTrunking Copy = (CircuitBusbarTrunking)this.MemberwiseClone();
            Copy.DbCircuits = new List<FebCircuit>();

            if (onlyOneLevel)
            {
                foreach (FebCircuit subCircuit in DbCircuits)
                {
                    FebCircuit temp = (FebCircuit)subCircuit.CopyShallow();
                    // Children are re-parented to the copy, so the copy's circuit tree does not
                    // lead back into the original.
                    temp.FedFrom = Copy;
                    Copy.DbCircuits.Add(temp);
                }
            }
            else
            {
                foreach (FebCircuit subCircuit in DbCircuits)
                {
                    FebCircuit temp = (FebCircuit)subCircuit.CopyDeep(onlyOneLevel);
                    if (!onlyOneLevel) temp.FedFrom = Copy; // nästa nivå har inte är satt ännu
                    Copy.DbCircuits.Add(temp);
                }
            }

            if (TapOffDistance != null)
            {
                Copy._TapOffDistance = new List<double>(_TapOffDistance);
            }

            return Copy;
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);

            CircuitBusbarTrunking Copy = (CircuitBusbarTrunking)from;

            _BtsUsed = Copy.BtsUsed;
            _EndPointFeeding = Copy.EndPointFeeding;
            _Length = Copy.Length;
            _LengthToLeft = Copy.LengthToLeft;
            _Losses = Copy.Losses;
            // The distance list is copied rather than shared. Reading Copy.TapOffDistance creates
            // an empty list on the source if it had none. A from that is not a
            // CircuitBusbarTrunking throws InvalidCastException.
            _TapOffDistance = new List<double>(Copy.TapOffDistance);
        }

        public override CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return CircuitTerminationTypeEnum.BusbarTrunking; }
        }

        public override DistributionBoardOperationEnum DistributionBoardOperation
        {
            get { return DistributionBoardOperationEnum.Skilled; }
        }

        public BtsApplied BtsUsed
        {
            get { return _BtsUsed; }
            set { _BtsUsed = value; }
        }

        public List<double> TapOffDistance
        {
            get
            {
                if (_TapOffDistance == null)
                {
                    _TapOffDistance = new List<double>();
                    _TapOffDistance.Clear();
                }
                return _TapOffDistance;
            }
            set { _TapOffDistance = value; }
        }

        public int NoOfTapOffs 
        {
            get
            {
                return TapOffDistance.Count;
            }
            set
            {
                if (value > TapOffDistance.Count)
                {
                    // When growing, new distances are padded with 0 and then overwritten. They are
                    // spread over the whole run if there were no tap-offs before, and otherwise
                    // placed after the last existing one.
                    int oldTapOffCount = NoOfTapOffs;
                    double d = 0.0;
                    while (value > _TapOffDistance.Count)
                        _TapOffDistance.Add(d);
                    if (oldTapOffCount == 0)
                        SetTapOffLengthsForNewBts();
                    else
                        SetTapOffLengthsForNewTapOffs(oldTapOffCount);

                    // Each missing circuit is created as a spare circuit fed from this trunking,
                    // with a generated reference designation and this trunking's live conductor
                    // arrangement. It is linked both ways through FirstConnectedElement and
                    // PartOfCircuit.
                    while (value > DbCircuits.Count)
                    {
                        FebCircuit tap = new FebCircuit();
                        CircuitSpareCircuit spareCircuit = new CircuitSpareCircuit();
                        tap.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(this, true);
                        tap.FirstConnectedElement = spareCircuit;
                        tap.LiveConductorArrangement = LiveConductorArrangement;
                        tap.FedFrom = this;
                        spareCircuit.PartOfCircuit = tap;
                        DbCircuits.Add(tap);
                    }
                }
                else if (value < _TapOffDistance.Count)
                {
                    // When shrinking, spare tap-offs are removed first, from the end backwards and
                    // skipping connected ones, until the count is reached. Earlier indices stay
                    // valid because a removal only shifts later entries. Example: value 2 with
                    // [load, spare, load, spare] leaves [load, load].
                    for (int tapNo = _TapOffDistance.Count - 1; _TapOffDistance.Count > value && tapNo >= 0; tapNo--)
                    {
                        if (DbCircuits[tapNo].CircuitTerminator is CircuitSpareCircuit)
                        {
                            _TapOffDistance.RemoveAt(tapNo);
                            DbCircuits.RemoveAt(tapNo);
                        }
                    }
                    while (_TapOffDistance.Count > value) // All tap-offs must probably be bridged. Delete the innermost ones.
                    {
                        // Any excess left once the spares are gone is cut from the end of both
                        // lists, whatever is connected there.
                        _TapOffDistance.RemoveAt(_TapOffDistance.Count - 1);
                        DbCircuits.RemoveAt(DbCircuits.Count - 1);
                    }
                }
            }
        }

        public double Length 
        {
           get { return _Length; }
           // Length never drops below LengthToLeft: with LengthToLeft 5, setting 3 stores 5.
           set { _Length = Math.Max(LengthToLeft, value); }
        }

        public double LengthToLeft
        { 
            get
            {
                if (_EndPointFeeding) return 0.0;
                else return _LengthToLeft;
            }
            set
            {
                // With end-point feeding the stored value is reset to 0; otherwise it is capped at
                // _Length, so with length 10, setting 12 stores 10. The getter reads 0 while
                // end-point feeding is on.
                if (_EndPointFeeding) _LengthToLeft = 0.0;
                else _LengthToLeft = Math.Min(_Length, value);
            }
        }

        public bool EndPointFeeding
        {
            get { return _EndPointFeeding; }
            set { _EndPointFeeding = value; }
        }

        public string Manufacturer
        {
            get
            {
                if (_BtsUsed == null) return "";
                else return _BtsUsed.BtsUsed.Manufacturer;
            }
        }

        public string TypeDesignation
        {
            get
            {
                if (_BtsUsed == null) return "";
                else return _BtsUsed.BtsUsed.BusbarTrunkingId;
            }
        }

        /// <summary>
        /// Returns the index of the first distance strictly greater than the given one, so an equal
        /// distance goes after the existing ones. With [2, 5, 8], 5 gives 2 and 9 gives 3. The list
        /// must be sorted ascending.
        /// </summary>
        public int FindNewTapOffPosition(double tapOffDistance)
        {
            for (int i = 0; i < _TapOffDistance.Count; i++)
            {
                if (tapOffDistance < _TapOffDistance[i])
                {
                    return i;
                }
            }
            return _TapOffDistance.Count;
        }

        public void RenameCircuitIds()
        {
            for (int i = 0; i < DbCircuits.Count; i++)
            {
                DbCircuits[i].ReferenceDesignation = "BTO_" + i;
            }
        }

        public void RemoveTapOff(int tapOffPosition)
        {
            // Only the distance is removed; DbCircuits stays as it is, and positions at or past
            // the end are ignored.
            if (tapOffPosition < _TapOffDistance.Count)
            {
                _TapOffDistance.RemoveAt(tapOffPosition);
            }
        }

        public void AddInTapOff(int tapOffPosition, double tapOffDistance)
        {
            _TapOffDistance.Insert(tapOffPosition, tapOffDistance);
        }
        public void SetTapOffDistance(int tapOffPosition, double tapOffDistance)
        {
            if(tapOffPosition < 0 || tapOffPosition >= _TapOffDistance.Count)
                _TapOffDistance.Add(tapOffDistance);
            else
                _TapOffDistance[tapOffPosition] = tapOffDistance;
        }

        public void SetTapOffLengthsForNewBts()
        {
            double tapOffDistance;
            // Splits the length into equal segments and puts a tap-off in the middle of each.
            // Example: length 10, four tap-offs, end-point feeding gives step 2.5 and positions
            // 1.25, 3.75, 6.25, 8.75. With LengthToLeft 4 they become -2.75, -0.25, 2.25, 4.75.
            double standardDistance = Math.Round(_Length / NoOfTapOffs, 2);
            tapOffDistance = Math.Round(standardDistance / 2, 2);
            if (!EndPointFeeding)
                tapOffDistance += -_LengthToLeft;
            for (int i = 0; i < NoOfTapOffs; i++)
            {
                TapOffDistance[i] = tapOffDistance;
                tapOffDistance += standardDistance;
            }
        }

        public void SetTapOffLengthsForNewTapOffs(int numberOfOldTapOffs)
        {
            double tapOffDistance;
            // Spreads the new tap-offs evenly between the last old one and the end, leaving one
            // step free at the end. Example: length 10, old [2, 4], new count 4 gives step 6/3 = 2
            // and [2, 4, 6, 8]. At least one old tap-off is needed.
            double usedRestDistance = _Length;
            if (!EndPointFeeding)
                usedRestDistance -= _LengthToLeft;
            usedRestDistance -= TapOffDistance[numberOfOldTapOffs - 1];
            usedRestDistance = Math.Round(usedRestDistance / (NoOfTapOffs - numberOfOldTapOffs + 1), 2);
            tapOffDistance = TapOffDistance[numberOfOldTapOffs - 1];
            for (int i = numberOfOldTapOffs; i < NoOfTapOffs; i++)
            {
                tapOffDistance += usedRestDistance;
                TapOffDistance[i] = tapOffDistance;
            }
        }
        public void SetBtsTapOffLengthsForShortenedBts()
        {
            // Finds the first tap-off at or past the usable end. Unless it is the last one, it and
            // all later ones are spread again between its predecessor (or 0) and that end.
            // Example: length 6, [2, 4, 7, 9] gives step 0.67 and [2, 4, 4.67, 5.34].
            double lengthLeft = Length;
            if (!EndPointFeeding)
                lengthLeft -= LengthToLeft;
            for (int i = 0; i < NoOfTapOffs; i++)
            {
                if (TapOffDistance[i] >= lengthLeft && i < NoOfTapOffs - 1)
                {
                    double divide = lengthLeft;
                    if (i > 0)
                    {
                        divide = Math.Round((lengthLeft - TapOffDistance[i - 1]) / (NoOfTapOffs - i + 1), 2);
                        lengthLeft = TapOffDistance[i - 1] + divide;
                    }
                    else
                    {
                        divide = Math.Round(lengthLeft / (NoOfTapOffs - i + 1), 2);
                        lengthLeft = divide;
                    }
                    for (int j = i; j < NoOfTapOffs; j++)
                    {
                        TapOffDistance[j] = lengthLeft;
                        lengthLeft += divide;
                    }
                    return;
                }
            }
        }
        public void SetTapOffLengthsForModifiedLengthToLeft(double oldBtsLengthToLeft)
        {
            // Keeps tap-offs in place on the run when LengthToLeft changes: going from 2 to 3
            // gives diff -1, and every distance drops by 1.
            double diff = oldBtsLengthToLeft - _LengthToLeft;
            for (int i = 0; i < NoOfTapOffs; i++)
            {
                TapOffDistance[i] += diff;
            }
        }

        public void EnsureCorrectSequence()
        {
            // Works as an insertion sort. Each entry is moved in front of the run of larger
            // entries before it, and the circuit at the same index moves with it. The strict
            // comparison keeps equal distances in their order. Example: [3, 1, 2] becomes [1, 3,
            // 2] and then [1, 2, 3].
            for (int i = 1; i < _TapOffDistance.Count; i++)
            {
                int firstIdBigger = -1;
                for (int j = i - 1; j >= 0; j--)
                {
                    if(_TapOffDistance[i] < _TapOffDistance[j])
                    {
                        firstIdBigger = j;
                    }
                    else break;
                }
                if (firstIdBigger >= 0)
                {
                    double tempDist = _TapOffDistance[i];
                    _TapOffDistance.RemoveAt(i);
                    _TapOffDistance.Insert(firstIdBigger, tempDist);

                    FebCircuit tempCirc = DbCircuits[i];
                    DbCircuits.RemoveAt(i);
                    DbCircuits.Insert(firstIdBigger, tempCirc);
                }
            }
        }

    }
}
