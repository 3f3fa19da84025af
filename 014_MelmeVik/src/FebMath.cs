using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;
using FebUtil.Entities;

namespace MelmeVik
{
    public static class FebMath
    {
        static private  double _SQR2 = Math.Sqrt(2.0);
        static private double _SQR3 = Math.Sqrt(3.0);
        /// <summary>
        /// Rounds to 3, 2 or 1 decimals below 1, 10 and 100, and values of 100 and above pass
        /// through. Adding 0.4 before Floor rounds up only from a fraction of 0.6: 0.1237 becomes
        /// 0.124, but 0.1235 stays 0.123.
        /// </summary>
        public static double GetAdjustedValue(double value)
        {
            if (value < 1)
                return (Math.Floor(value * 1000.0 + 0.4) / 1000.0);//3 dp
            else if (value < 10)
                return (Math.Floor(value * 100.0 + 0.4) / 100.0);//2 dp
            else if (value < 100)
                return (Math.Floor(value * 10.0 + 0.4) / 10.0);//1 dp
            return value;
        }

        #region For use of CircuitControl web service

        public static int MAXIMP = 54;
        public static int MAXCUR = 16;        
        public static int MAXCABLE = 6;
        public static int MAXTRAFO = 3;//for each winding
        public static int MAXPD = 3;
        public static int MAXCURSTATE = 4;
        public static int MAXFAULTCURRENTS = 12;
        public static int MAXERRORCODESCOMMON = 9;
        public static int MAXERRORCODESCABLE = 10;

        /// <summary>
        /// Slots of a node's impedance array (MAXIMP long), in the layout RenroLin adds cable
        /// impedances into: triples of (max, min, minus) for the positive sequence (0-2), the
        /// negative sequence (3-5), the zero sequence over N (6-8) and over PE (9-11), then the
        /// line-line (12-14), line-N (15-17) and line-PE (18-20) loops, the earth loop at the
        /// utility (21-22) and the positive sequence at conductor temperature (29).
        /// </summary>
        public enum Impedances
        {
            Zposmax = 0, Zposmin = 1, ZL3min = 2,
            Zm = 3, ZLm = 4, ZLmin = 5,
            ZNmax = 6, ZNmin = 7, ZmN = 8,
            ZPEmax = 9, ZPEmin = 10, ZmPE = 11,
            ZLxLymax = 12, ZLxLymin = 13, ZLxLymmin = 14,
            ZLxNmax = 15, ZLxNmin = 16, ZLmN = 17,
            ZLxPEmax = 18, ZLxPEmin = 19, ZLmPE = 20,
            ZPEucmax = 21, ZPEucmin = 22,
            ZImpNet = 29
        }

        #endregion

        public static double Sbase = 1e+06;

        #region sqrt2 & sart3
        public static double SQR2
        {
            get
            {
                return _SQR2;
            }
        }
        public static double SQR3
        {
            get
            {
                return _SQR3;
            }
        }
        #endregion

        #region Swap
        public static void Swap<T>(ref T lhs, ref T rhs)
        {
            T temp = lhs;
            lhs = rhs;
            rhs = temp;
        }
        #endregion

        #region C Factors

        /// <summary>
        /// Getting right the Cmax with respect to the combined document settings ('IEC Ikmeth', 'IEC Piku')
        /// </summary>
        public static double Cmax(double Usys, CfactorsEnum useNewFactors = CfactorsEnum.IEC60909_2016_6P)
        {
            // si no hay UN configurados por default el factor de tensión es 1.1 (esto lo pedí para evitar errores de cálculo)
            // Cmax <= Ucurved/Uinital 
            if (Usys < 0)//FEB-3587
                return 1.0;
            // Voltage factor by the selected standard. The 1988 setting gives 1.0 below 600 V,
            // 1.05 below 1000 V and 1.1 otherwise. The 2001 and 2016 6P settings give 1.05 up to
            // and including 1000 V. Any other setting gives 1.1. A negative Usys returns 1.0
            // before the standard is checked.
            if (Cfactors.IsEN60909_1988(useNewFactors))
            {
                if (Usys < 600)
                    return 1.0;
                else if (Usys < 1000)
                    return 1.05;
                else
                    return 1.1;
            }
            else if (Cfactors.IsEN60909_2001(useNewFactors) || Cfactors.IsEN60909_2016_6P(useNewFactors))
            {
                if (Usys <= 1000)
                    return 1.05;
                else
                    return 1.1;
            }
            else//Uk
            {
                return 1.1;
            }
        }
        /// <summary>
        /// Getting right the Cmin with respect to the combined document settings ('IEC Ikmeth', 'IEC Piku')
        /// </summary>
        public static double Cmin(double Usys, CfactorsEnum useNewFactors = CfactorsEnum.IEC60909_2016_6P, bool inUK = false)
        {
            // A negative Usys returns 1.0 whatever the standard or inUK.
            if (Usys < 0)//FEB-8740
                return 1.0;

            // inUK is only honoured outside the 1988 branch, where it forces 1.0. The 1988 setting
            // gives 0.95 up to 600 V. The 2016 10P setting lowers the factor to 0.90 at 1000 V and
            // below.
            if (Cfactors.IsEN60909_1988(useNewFactors))
            {
                if (Usys <= 600)
                    return 0.95;
                else return 1.0;
            }
            else if (Cfactors.IsEN60909_2016_6P(useNewFactors))
            {
                if (inUK)
                    return 1.0;

                if (Usys <= 1000)
                    return 0.95;
                else
                    return 1.0;
            }
            else if (Cfactors.IsEN60909_2016_10P(useNewFactors))
            {
                if (inUK)
                    return 1.0;

                if (Usys <= 1000)
                    return 0.90;
                else return 1.0;
            }
            else
            {
                if (inUK)
                    return 1.0;

                if (Usys <= 1000)
                    return 0.95;
                else return 1.0;
            }
        }
        #endregion

        #region Live Conductor Arrangement

        /// <summary>
        /// CircuitControlLoad objects always get 1, whatever the arrangement. Three lines give √3,
        /// two lines with neutral give 2/√3 ≈ 1.155, and any other arrangement gives 1.
        /// </summary>
        public static double GetNoOfLiveConductorsFactor(LiveConductorArrangementEnum liveConductorArrangement, FebObject febObj)
        {
            if (febObj != null && febObj is CircuitControlLoad)
                return 1;

            if (LiveConductorArrangement.Is3Line(liveConductorArrangement))
                return _SQR3;
            else if (LiveConductorArrangement.Is2LineAndN(liveConductorArrangement))
                return 2.0 / _SQR3;
            return 1.0;
        }

        #endregion

        /// <summary>
        /// Inclusive ±10% band: a reference of 230 accepts 207 to 253.
        /// </summary>
        public static bool IsVoltageWithinRange(double actualVoltage, double voltageRef)
        {
            //voltage ref = 230, 400
            return (actualVoltage >= (0.9 * voltageRef) && actualVoltage <= (1.1 * voltageRef));
        }

        #region Complex
        /// <summary>
        /// Returns the signed cosine of the phase, unlike PowerFactor. At a phase of 120° this
        /// gives −0.5 where PowerFactor gives 0.5.
        /// </summary>
        public static double Power(this Complex complx)
        {
            return Math.Cos(complx.Phase);//don't multiply this by magnitude because this is done outside
        }
        public static double PowerFactor(this Complex complx)
        {
            return Math.Abs(Math.Cos(complx.Phase));
        }

        #endregion

        #region Voltages

        /// <summary>
        /// The input is rounded before the table lookup, so 399.99 still maps to 230. Values off
        /// the table use floor(V/√3): 500 gives 288.68, returned as 288.
        /// </summary>
        public static double LineLineToLineNeutralRatedVoltage(double lineLineRatedVoltage)
        {
            if (Math.Round(lineLineRatedVoltage) == 690)
            {//some values that should mach 400 but are not EX: 399.99 or 400.0000000001
                return 400;
            }
            else if (Math.Round(lineLineRatedVoltage) == 440)
            {
                return 255;
            }
            else if (Math.Round(lineLineRatedVoltage) == 415)
            {
                return 240;
            }
            else if (Math.Round(lineLineRatedVoltage) == 400)
            {
                return 230;//sometimes should match 240 and other 230
            }
            else if (Math.Round(lineLineRatedVoltage) == 380)
            {
                return 220;
            }

            return Math.Floor(lineLineRatedVoltage / _SQR3);//fixed at 30/10/2012 was the roof, but since 220/1.732 = 126.97 this was wrong
        }
        /// <summary>
        /// Inverse of the table above, so listed pairs round-trip. Other values use ceiling(V·√3)
        /// and need not return to where they started: 288 gives 499, not 500.
        /// </summary>
        public static double LineNeutralToLineLineRatedVoltage(double lineNeutralRatedVoltage)
        {
            if (Math.Round(lineNeutralRatedVoltage) == 400)
            {
                return 690;
            }
            else if (Math.Round(lineNeutralRatedVoltage) == 255)
            {
                return 440;
            }
            else if (Math.Round(lineNeutralRatedVoltage) == 240)
            {
                return 415;
            }
            else if (Math.Round(lineNeutralRatedVoltage) == 230)
            {
                return 400;//sometimes should match 240 and other 230
            }
            else if (Math.Round(lineNeutralRatedVoltage) == 220)
            {
                return 380;
            }

            return Math.Ceiling(lineNeutralRatedVoltage * _SQR3);
        }

        #endregion

        #region IkPeak
        /// <summary>
        /// Peak current ip = √2·κ·|Ik|, with κ = 1.02 + 0.98·e^(−3R/X) and R/X taken as cosφ/sinφ
        /// from the phase. For cosφ 0.1, R/X ≈ 0.1005, κ ≈ 1.745 and ip ≈ 2.47·|Ik|. Zero magnitude
        /// gives 0.
        /// </summary>
        public static double Ikpeak(Complex Ik)
        {
            if (Ik.Magnitude <= 0)
                return 0;

            double cosphi = PowerFactor(Ik);
            //kappa -> k (= 1.02 + 0.98 e-3R/X)
            double k = 1.02;
            // Above 0.99, κ stays at 1.02. This also keeps sinφ away from zero in the divisor.
            if (cosphi <= 0.99)//FEB-3587
                k = 1.02 + 0.98 * (Math.Exp((-3 * cosphi) / (Math.Sqrt(1 - (cosphi * cosphi)))));
            return _SQR2 * k * Ik.Magnitude;
        }

        #endregion

        #region curve ops

        public enum PointOrientationEnum
        {
            Clockwise,
            CounterCLockwise,
            Colinear
        }
        /// <summary>
        /// Interpolates linearly in log10 of both axes, so segments are straight on a log-log plot.
        /// With points (1,100) and (10,10), curveX 3.162 gives log10 Y = 2 + 0.5 × (1 − 2) / 1 =
        /// 1.5, so Y is about 31.6. Non-positive input, a null list or fewer than two points give
        /// 0.
        /// </summary>
        public static double CurveYatX(double curveX, List<CurvePoint> curveList, double? curveYextended = null)
        {
            if (curveX <= 0)
                return 0.0;
            if (curveList == null)
                return 0.0;
            if (curveList.Count <= 1)
                return 0.0;//one point curve 

            // The flag becomes true as soon as one step has X not falling. It stays false only
            // when X strictly falls along the whole list.
            Boolean isNotOrdered = false;
            for (int iCar = 1; iCar < curveList.Count; iCar++)
            {
                if (curveList[iCar].X >= curveList[iCar - 1].X)//curve is in 'X' coordinate crescent and not decreasing
                {
                    isNotOrdered = true;//we memorize it in order to process in the other way, then
                    break;
                }
            }

            // A query at or before the first point, in the direction the flag selects, returns the
            // first Y without interpolating.
            if (curveX <= curveList[0].X && isNotOrdered)
                return curveList[0].Y;

            if (curveX >= curveList[0].X && !isNotOrdered)
                return curveList[0].Y;

            for (int iCar = 1; iCar < curveList.Count; iCar++)
            {
                // A non-positive X ends the usable curve here, since its log10 is undefined. The
                // previous point's Y is returned.
                if (curveList[iCar].X <= 0)
                {
                    return curveList[iCar - 1].Y;
                }
                else if ((curveX >= curveList[iCar - 1].X && curveX <= curveList[iCar].X) ||
                    (curveX <= curveList[iCar - 1].X && curveX >= curveList[iCar].X))
                {
                    // When the query sits on this point's X and the next point has the same X (a
                    // vertical step), nothing is returned here and the loop goes on. The following
                    // segment then settles which side of the step applies. For the last two points
                    // the same fall-through leads to the result after the loop.
                    if (Math.Abs(curveX - curveList[iCar].X) <= 1e-3f)//same @ previous if
                    {
                        if (iCar < (curveList.Count - 2) && curveList[iCar + 1].X != curveList[iCar].X) //FEB-3413, FEB-3582 the next segment, in order to respect adjacent discontinuities
                            return curveList[iCar].Y;
                    }
                    else
                    {
                        // A flat segment returns its Y directly, and the log formula is kept for
                        // sloped ones.
                        if (Math.Abs(curveList[iCar].Y - curveList[iCar - 1].Y) <= 1e-3f)
                            return curveList[iCar].Y;
                        double startX = Math.Log10((double)curveList[iCar - 1].X);
                        double startY = Math.Log10((double)curveList[iCar - 1].Y);
                        // y = y0 + (x-x0)* (y1-y0)/(x1-x0)
                        double lgY = startY + (Math.Log10(curveX) - startX) * (Math.Log10((double)curveList[iCar].Y) - startY) / (Math.Log10((double)curveList[iCar].X) - startX);
                        return Math.Pow(10, lgY);
                    }

                }
            }
            //from this point onwards we are beyond the furthermost point of the curve
            if (curveYextended != null)
                return (double)curveYextended;
            // Past the last point, the caller's curveYextended wins if given. Otherwise the last Y
            // is held.
            return curveList[curveList.Count - 1].Y;

        }
        /// <summary>
        /// Mirror of CurveYatX with the axes swapped, interpolating X on log-log scales. Here the
        /// order flag reacts only to a strict rise in Y.
        /// </summary>
        public static double CurveXatY(double curveY, List<CurvePoint> curveList, double? curveXextended = null)
        {
            if (curveY <= 0)
                return 0.0;
            if (curveList == null)
                return 0.0;
            if (curveList.Count <= 1)
                return 0.0;//one point curve 

            Boolean isNotOrdered = false;
            for (int iCar = 1; iCar < curveList.Count; iCar++)
            {
                if (curveList[iCar].Y > curveList[iCar - 1].Y)//curve is in 'Y' coordinate crescent and not decreasing
                {
                    isNotOrdered = true;//we memorize it in order to process in the other way, then
                    break;
                }
            }

            if (curveY <= curveList[0].Y && isNotOrdered)
                return curveList[0].X;

            if (curveY >= curveList[0].Y && !isNotOrdered)
                return curveList[0].X;

            for (int iCar = 1; iCar < curveList.Count; iCar++)
            {
                if (curveList[iCar].Y <= 0)
                    return curveList[iCar - 1].X;
                else if ((curveY >= curveList[iCar - 1].Y && curveY <= curveList[iCar].Y) ||
                    (curveY <= curveList[iCar - 1].Y && curveY >= curveList[iCar].Y))
                {
                    if (Math.Abs(curveY - curveList[iCar].Y) <= 1e-3f)//same @ previous if
                    {
                        if (iCar < (curveList.Count - 2) && curveList[iCar + 1].Y != curveList[iCar].Y) //FEB-3413, FEB-3582 the next segment, in order to respect adjacent discontinuities
                            return curveList[iCar].X;
                    }
                    else
                    {
                        if (Math.Abs(curveList[iCar].X - curveList[iCar - 1].X) <= 1e-3f)
                            return curveList[iCar].X;
                        double startY = Math.Log10((double)curveList[iCar - 1].Y);
                        double startX = Math.Log10((double)curveList[iCar - 1].X);
                        // y = y0 + (x-x0)* (y1-y0)/(x1-x0)

                        double lgX = startX + (Math.Log10(curveY) - startY) * (Math.Log10((double)curveList[iCar].X) - startX) / (Math.Log10((double)curveList[iCar].Y) - startY);
                        return Math.Pow(10, lgX);
                    }
                }
            }
            //from this point onwards we are beyond the furthermost point of the curve
            if (curveXextended != null)
                return (double)curveXextended;
            return curveList[curveList.Count - 1].X;

        }

        //check whether a given point lies on a given line segment
        //(the argument order is different from others, that is why that is not an extension method)
        public static bool PointOnLineSegment(CurvePoint lineStart, CurvePoint lineEnd, CurvePoint pointToCheck)
        {
            // Only a bounding-box test. It shows the point lies on the segment only when
            // collinearity is already known, which is how IsLinesIntersecting uses it.
            if (pointToCheck.X >= Math.Min(lineStart.X, lineEnd.X) &&
                pointToCheck.X <= Math.Max(lineStart.X, lineEnd.X) &&
                pointToCheck.Y >= Math.Min(lineStart.Y, lineEnd.Y) &&
                pointToCheck.Y <= Math.Max(lineStart.Y, lineEnd.Y))
                return true;
            return false;

        }
        /// <summary>
        /// Finds the point orientation whether it's clockwise, counter-clockwise or collinear
        /// </summary>
        /// <param name="p">the first point (pink)</param>
        /// <param name="q">the second point (green)</param>
        /// <param name="r">the third point (yellow)</param>
        /// <returns></returns>
        public static PointOrientationEnum PointOrientation(CurvePoint p, CurvePoint q, CurvePoint r)
        {
            // Sign of the cross product of pq and qr. For p(0,0), q(1,0), r(1,1) this is 0 × 0 − 1
            // × 1 = −1, so counter-clockwise. Values within 1e-10 of zero count as collinear.
            double val = ((double)q.Y - (double)p.Y) * ((double)r.X - (double)q.X) - ((double)q.X - (double)p.X) * ((double)r.Y - (double)q.Y);
            if (Math.Abs(val) < 1e-10) return PointOrientationEnum.Colinear;//for co-linearity project the point into the segment and verify that it's inside..

            return (val > 0) ? PointOrientationEnum.Clockwise : PointOrientationEnum.CounterCLockwise;


        }
        /// <summary>
        /// Segments cross when each one's endpoints fall on different sides of the other. Touching
        /// endpoints and collinear overlaps are caught by the special cases below.
        /// </summary>
        public static bool IsLinesIntersecting(CurvePoint line1Start, CurvePoint line1End, CurvePoint line2Start, CurvePoint line2End)
        {
            //find point orientation of start and end in respect to ploynomial line1Start, line1End
            var Orientation1Start = PointOrientation(line1Start, line1End, line2Start);
            var Orientation1End = PointOrientation(line1Start, line1End, line2End);

            //find point orientation of start and end in respect to ploynomial line2Start, line2End
            var Orientation2Start = PointOrientation(line2Start, line2End, line1Start);
            var Orientation2End = PointOrientation(line2Start, line2End, line1End);

            {
                //general case...
                if (Orientation1Start != Orientation1End && Orientation2Start != Orientation2End)
                    return true;//the lines are intersecting

            }
            {
                //special case...
                if (Orientation1Start == PointOrientationEnum.Colinear && PointOnLineSegment(line1Start, line1End, line2Start)) return true;
                if (Orientation1End == PointOrientationEnum.Colinear && PointOnLineSegment(line1Start, line1End, line2End)) return true;
                if (Orientation2Start == PointOrientationEnum.Colinear && PointOnLineSegment(line2Start, line2End, line1Start)) return true;
                if (Orientation2End == PointOrientationEnum.Colinear && PointOnLineSegment(line2Start, line2End, line1End)) return true;
            }
            //the lines do not intersect
            return false;
        }
        /// <summary>
        /// this function assumes that the first point in each polynomial is the oppising of the second point in the specified line
        /// </summary>
        public static CurvePoint GetLineIntersectingPoint(CurvePoint line1Start, CurvePoint line1End, CurvePoint line2Start, CurvePoint line2End)
        {
            if (!IsLinesIntersecting(line1Start, line1End, line2Start, line2End)) return null;
            CurvePoint p = new CurvePoint();
            //when we've got this far, we already know that the two lines do intersect..
            p.X = ((line1Start.X * line1End.Y - line1Start.Y * line1End.X) * (line2Start.X - line2End.X) - (line2Start.X * line2End.Y - line2Start.Y * line2End.X) * (line1Start.X - line1End.X)) / ((line1Start.X - line1End.X) * (line2Start.Y - line2End.Y) - (line1Start.Y - line1End.Y) * (line2Start.X - line2End.X));
            p.Y = ((line1Start.X * line1End.Y - line1Start.Y * line1End.X) * (line2Start.Y - line2End.Y) - (line2Start.X * line2End.Y - line2Start.Y * line2End.X) * (line1Start.Y - line1End.Y)) / ((line1Start.X - line1End.X) * (line2Start.Y - line2End.Y) - (line1Start.Y - line1End.Y) * (line2Start.X - line2End.X));
            return p;
        }
        /// <summary>
        /// this function assumes that:
        /// * each polynomial has at least two points
        /// * that each polynomial's first point is the oppising of it's second point
        /// </summary>
        /// <param name="curve1"></param>
        /// <param name="curve2"></param>
        /// <returns></returns>
        public static CurvePoint GetLinearCurvesCrossingPoint(List<CurvePoint> curve1, List<CurvePoint> curve2)
        {
            if (curve1.Count < 2 || curve2.Count < 2) return null;
            CurvePoint p = null;

            // Returns the first crossing found, scanning curve1 segments in order and, for each,
            // all curve2 segments. Later crossings are ignored.
            for (int i = 1; i < curve1.Count; i++)
            {
                for (int j = 1; j < curve2.Count; j++)
                {

                    p = GetLineIntersectingPoint(curve1[i - 1], curve1[i], curve2[j - 1], curve2[j]);
                    if (p != null) return p;
                }
            }
            return null;
        }
        /// <summary>
        /// Curves are moved to log10 space, crossed there, and the result is converted back with
        /// 10^x. The remove flags drop each curve's final point before the search.
        /// </summary>
        public static CurvePoint GetCurvesCrossingPoint(List<CurvePoint> curve1, List<CurvePoint> curve2, Boolean removeLastPointFromCurve1 = false, Boolean removeLastPointFromCurve2 = false)
        {
            if (curve1 == null || curve2 == null)
                return null;
            if (curve1.Count < 2 || curve2.Count < 2)//one point curve 
                return null;

            List<CurvePoint> logCurve1Points = new List<CurvePoint>();
            List<CurvePoint> logCurve2Points = new List<CurvePoint>();
            CurvePoint crossingPoint = null;

            //buiding log10 Related Curves  - FEB-3587 - the very last points are eliminated for interpolation extrapolation in certain cases 
            int smallestLength = curve1.Count;
            if (removeLastPointFromCurve1) smallestLength--;
            for (int i = 0; i < smallestLength; i++)
            {
                // Coordinates are reduced to float in log space, so the crossing carries float
                // precision.
                logCurve1Points.Add(new CurvePoint((float)Math.Log10(curve1[i].X), (float)Math.Log10(curve1[i].Y)));
            }
            smallestLength = curve2.Count;
            if (removeLastPointFromCurve2) smallestLength--;
            for (int i = 0; i < smallestLength; i++)
            {
                logCurve2Points.Add(new CurvePoint((float)Math.Log10(curve2[i].X), (float)Math.Log10(curve2[i].Y)));
            }
            // Getting the crossing point
            crossingPoint = GetLinearCurvesCrossingPoint(logCurve1Points, logCurve2Points);

            // Ajusting crossingPoint to the decimal system
            if (crossingPoint != null)
            {
                crossingPoint.X = (float)Math.Pow(10.0, crossingPoint.X);
                crossingPoint.Y = (float)Math.Pow(10.0, crossingPoint.Y);
            }

            return crossingPoint;

        }

        #endregion

        #region Copy all properties

        /// <summary>
        /// Walks the public properties of the static type T, so properties only on a derived
        /// runtime type are not copied. Each one visited needs a public setter for SetValue to
        /// succeed.
        /// </summary>
        public static void CopyAllProperties<T>(T source, T target)
        {
            System.Type Type = typeof(T);

            foreach (System.Reflection.PropertyInfo Property in Type.GetProperties())
            {
                Type.GetProperty(Property.Name).SetValue(target, Property.GetValue(source, null), null);
            }
        }
        /// <summary>
        /// Requires both objects to have the same runtime type. Properties without a public getter
        /// or setter are skipped. Values are assigned as they are, so reference-typed properties
        /// end up shared.
        /// </summary>
        public static void CopyPropertyValues(this object destination, object source)
        {
            if (!destination.GetType().Equals(source.GetType()))
            {
                throw new ArgumentException("Type mismatch");
            }

            foreach (var property in source.GetType().GetRuntimeProperties())
            {
                var destProp = destination.GetType().GetRuntimeProperty(property.Name);
                if (destProp != null && destProp.GetSetMethod() != null && property.GetGetMethod() != null)
                {
                    destProp.SetValue(destination, property.GetValue(source));
                }
            }
        }

        #endregion

    }
}
