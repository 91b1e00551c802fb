using System;
using Microsoft.DirectX;

namespace Solmelix.DB682.Geometrie
{
    /// <summary>
    /// Axis-parallel box of the 3D world: Left/Right along x, Bottom/Top along y (up), Front/Back
    /// along z.
    /// </summary>
    public class Quader : ICloneable
    {
        public Quader(float left, float right, float top, float bottom, float front, float back)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Front = front;
            Back = back;
        }

        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public float Front { get; set; }
        public float Back { get; set; }

        public Vector3 Zentrum()
        {
            return new Vector3((Left + Right) / 2, (Top + Bottom) / 2, (Front + Back) / 2);
        }

        /// <summary>Length of the space diagonal.</summary>
        public float Durchmesser()
        {
            return Vector3.Length(new Vector3(Right - Left, Top - Bottom, Back - Front));
        }

        /// <summary>The smallest box holding both.</summary>
        public Quader Union(Quader other)
        {
            if (other == null) return (Quader)Clone();
            return new Quader(Math.Min(Left, other.Left), Math.Max(Right, other.Right), Math.Max(Top, other.Top),
                              Math.Min(Bottom, other.Bottom), Math.Min(Front, other.Front), Math.Max(Back, other.Back));
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
