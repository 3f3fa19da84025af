using System;

namespace FebUtil.Entities
{
    /// <summary>
    /// One point of a time/current curve: X is the current, Y the time.
    /// </summary>
    [Serializable]
    public class CurvePoint
    {
        public CurvePoint()
        {
        }

        public CurvePoint(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }
}
