/*
 * Holds a bar or drawing path as an ordered point list with an id, a Type, an ElemType and a
 * diameter. The bend methods return a new Element in which each interior corner becomes three
 * points from MathTools, and other ElemTypes pass through unchanged. The move and mirror methods
 * change the points in place and return the same instance so calls can be chained.
 */
using System;
using System.Collections.Generic;
using Solmelix.Base;

namespace Solmelix.STA.Reinforcement
{
	public class Element : List<Point>
	{
		private Type type;

		private int id;

		private int diameter;

		private ElemType elemType;

		public Type Type
		{
			get
            {
                return type;
            }
			set
            {
                type = value;
            }
		}

		public int Id
		{
			get
            {
                return id;
            }
			set
            {
                id = value;
            }
		}

		public int D
		{
			get
            {
                return diameter;
            }
			set
            {
                diameter = value;
            }
		}

		/// <summary>
		/// Default bend radius is half of 4·D below 20 and half of 7·D from 20 up: D=16 gives 32,
		/// D=25 gives 87.5.
		/// </summary>
		public double R
		{
			get
			{
				return 0.5 * (D < 20 ? 4 * D : 7 * D);
			}
		}

		public int Diameter
		{
			get
            {
                return diameter;
            }
			set
            {
                diameter = value;
            }
		}

		public ElemType ElemType
		{
			get
            {
                return elemType;
            }
			set
            {
                elemType = value;
            }
		}

		public Element(int id, Type type, ElemType elemType, int d)
		{
			Id = id;
			Type = type;
			ElemType = elemType;
			D = d;
		}

		public Element(int id, Type type, ElemType elemType)
			: this(id, type, elemType, 0)
		{
		}

		public Element CalculateCenterAndTangent()
		{
			// Only the enum's default ElemType gets bends. At least one point is needed, since the
			// first point is always read.
			if (ElemType != default(ElemType))
			{
				return this;
			}
			Element element = new Element(Id, Type, ElemType, D);
			element.Add(base[0].Clone());
			// Each interior vertex yields three points, so 4 points give 1 + 3 + 3 + 1 = 8. A
			// point's own R overrides the element R and is clamped to at least 0.01. When
			// MathTools returns false, the original corner triple is copied instead.
			for (int i = 1; i < Count - 1; i++)
			{
				if (!MathTools.BerechneEinbeschriebenenKreis(base[i - 1].AsPointF, base[i].AsPointF, base[i + 1].AsPointF,  Math.Max(0.01f, (float)base[i].R.GetValueOrDefault(R)),  out global::System.Drawing.PointF center,  out global::System.Drawing.PointF beginTangent,  out global::System.Drawing.PointF endTangent))
				{
					element.Add(base[i - 1].Clone());
					element.Add(base[i].Clone());
					element.Add(base[i + 1].Clone());
				}
				else
				{
					element.Add(new Point(beginTangent));
					element.Add(new Point(center));
					element.Add(new Point(endTangent));
				}
			}
			element.Add(base[Count - 1].Clone());
			return element;
		}

		public Element CalculateBiegungen()
		{
			if (ElemType != default(ElemType))
			{
				return this;
			}
			Element element = new Element(Id, Type, ElemType, D);
			element.Add(base[0]);
			for (int i = 1; i < Count - 1; i++)
			{
				foreach (global::System.Drawing.PointF pointF in  MathTools.BerechneEinbeschriebenenKreis(base[i - 1].AsPointF, base[i].AsPointF, base[i + 1].AsPointF, Math.Max(0.01f, (float)base[i].R.GetValueOrDefault(R))))
				{
					element.Add(new Point(pointF));
				}
			}
			element.Add(base[Count - 1]);
			return element;
		}

		public virtual Element MirrorY(double y)
		{
			foreach (Point item in this)
			{
				item.Y = y - item.Y;
			}
			return this;
		}

		public virtual Element MoveX(double x)
		{
			foreach (Point item in this)
			{
				item.X += x;
			}
			return this;
		}

		public virtual Element MoveY(double y)
		{
			foreach (Point item in this)
			{
				item.Y += y;
			}
			return this;
		}

		public double GetLength()
		{
			double length = 0.0;
			// Sums the straight segment lengths, so fewer than two points give 0. For example,
			// (0,0),(3,4),(3,10) gives 5 + 6 = 11.
			for (int i = 1; i < Count; i++)
			{
				length += (this[i] - this[i - 1]).GetLength();
			}
			return length;
		}

		public double GetLength(double scale)
		{
			return scale * GetLength();
		}
	}
}
