using System;
using System.Collections;
using ComplexA5.PolyBoolean.c30;

namespace Solmelix.DB682.Geometrie
	{
	/// <summary>
	/// Holds model coordinates in decimal plus the integer grid coordinates used by the polygon
	/// boolean library. The grid spans XYmin to XYmax, and XYrange equals XYmax - XYmin.
	/// </summary>
	public class MyVertex
		{
		/// <summary>
		/// smallest possible x- or y-ordinate
		/// </summary>
		public const int XYmin = -0x20000000;      // -0x2000 0000 or -2^29

		/// <summary>
		/// max. x- or y-ordinate respectively
		/// </summary>
		public const int XYmax = 0x1fffffff;       // 0x1fff ffff or 2^29 - 1

		/// <summary>
		/// transformation factor from screen coordinates tor model coordinates
		/// </summary>
		private const int XYrange = 0x3fffffff;    // 0x3fff ffff or 2^30 - 1

		/// <summary>
		/// model coordinates x and y
		/// </summary>
		public decimal x, y;
		/// <summary>
		/// screen coordinates ox and oy
		/// </summary>
		public int ox;
		public int oy;

		/// <summary>
		/// constructor
		/// </summary>
		public MyVertex(decimal x, decimal y)
			{
			this.x = x;
			this.y = y;

			// Int32.MinValue lies below XYmin, so it marks a vertex whose grid position was never
			// set.
			ox = Int32.MinValue;        // Sentinel value
			oy = Int32.MinValue;        // Sentinel value
			}

		/// <summary>
		/// constructor from given screen coordinates ox and oy
		/// </summary>
		public MyVertex(MyVertex boundsMin, MyVertex boundsMax, int x, int y)
			{
			ox = x;
			oy = y;
			// Inverse of ScaleToGrid. Grid XYmin maps to boundsMin and XYmin + XYrange (= XYmax)
			// maps to boundsMax. The decimal arithmetic keeps the result exact up to the final
			// division.
			this.x = boundsMin.x + (boundsMax.x - boundsMin.x) * (x - XYmin) / XYrange;
			this.y = boundsMin.y + (boundsMax.y - boundsMin.y) * (y - XYmin) / XYrange;
			}

		/// <summary>
		/// scales x and y to screen coordinates ox, oy (integer)
		/// </summary>
		public void ScaleToGrid(MyVertex boundsMin, MyVertex boundsMax, out int x, out int y)
			{
			// Maps boundsMin to XYmin and boundsMax to XYmax. For example, the midpoint gives
			// XYmin + round(0.5 * 0x3fffffff) = -2^29 + 2^29 = 0, because decimal Math.Round
			// rounds the .5 to even. If the bounds have zero width in x or y, the decimal division
			// throws DivideByZeroException.
			x = XYmin + (int)Math.Round((this.x - boundsMin.x) / (boundsMax.x - boundsMin.x) * XYrange);
			y = XYmin + (int)Math.Round((this.y - boundsMin.y) / (boundsMax.y - boundsMin.y) * XYrange);
			}
		}

	public class MyRegion
		{
		/// <summary>
		/// region with all contour points
		/// </summary>
		public System.Collections.ArrayList Polygons;

		/// <summary>
		/// region with triangulated points, that span the area
		/// </summary>
		public ArrayList Triangles;

		/// <summary>
		/// smallest x and y values of region
		/// </summary>
		public MyVertex Min;

		/// <summary>
		/// biggest x and y values of region
		/// </summary>
		public MyVertex Max;

		/// <summary>
		/// constructor
		/// </summary>
		public MyRegion()
			{
			// The bounds start inverted so that the first added vertex replaces both Min and Max.
			// A region with no vertices keeps these extreme values.
			Min = new MyVertex(decimal.MaxValue, decimal.MaxValue);
			Max = new MyVertex(decimal.MinValue, decimal.MinValue);
			}

		/// <summary>
		/// checks, if list p rotates counter-clockwise
		/// </summary>
		private static bool CheckOrientation(System.Collections.ArrayList p)
			{
			// Shoelace sum: c is twice the signed area, and c > 0 means counter-clockwise.
			// Example: the square (0,0),(1,0),(1,1),(0,1) gives c = 2. A list with no vertices
			// throws when p[p.Count - 1] is read.
			decimal c = 0;

			// polygon must rotate counter-clockwise
			MyVertex last = (MyVertex)p[p.Count - 1];
			decimal lastX = last.x, lastY = last.y;

			foreach (MyVertex t in p)
				{
				decimal x = t.x, y = t.y;
				// solution of the determinant:
				//	1  lastX  lastY
				//	1     x      y 
				//	1    tX     tY
				// = y(lastX-tX) - x(lastY-tY) + lastX*tY - lastY*tX

				// removal of 4 sub- and 2 additions:
				c += (lastX - x) * (lastY + y);

				lastX = x;
				lastY = y;
				}
			// Collinear or degenerate contours with zero area throw instead of being classified.
			if (c == 0)
				throw new Exception("case c == 0 not yet implemented in CheckOrientation");
			return c > 0;
			}

		/// <summary>
		/// checks, if list p rotates counter-clockwise
		/// </summary>
		private static bool CheckOrientation2(MyVertex boundsMin, MyVertex boundsMax, System.Collections.ArrayList p)
			{
			decimal c = 0;

			// polygon must rotate counter-clockwise
			MyVertex last = (MyVertex)p[p.Count - 1];
			// Orientation is judged on the rounded grid coordinates, the same values the boolean
			// library sees. A tiny contour can therefore collapse to zero area here and throw.
			last.ScaleToGrid(boundsMin, boundsMax, out int lastX, out int lastY);

			foreach (var p2 in p)
				{
				MyVertex t = (MyVertex)p2;
				t.ScaleToGrid(boundsMin, boundsMax, out int tX, out int tY);

				// solution of the determinant:
				//	1  lastX  lastY
				//	1     x      y 
				//	1    tX     tY
				// = y(lastX-tX) - x(lastY-tY) + lastX*tY - lastY*tX

				// decimal is aimed to reduce rounding errors: therefore, as a trial simple grid values are casted to decimal:
				c += ((decimal)lastX - (decimal)tX) * ((decimal)tY + (decimal)lastY);   // c is expected to represent a twice the area of the polygon. It can also be negtive sign respectively relative to the polygon.

				lastX = tX;
				lastY = tY;
				}
			if (c == 0)
				throw new Exception("case c == 0 not yet implemented in CheckOrientation #2");
			return c > 0;
			}

		/// <summary>
		/// checks, if all polygons rotate as expected
		/// </summary>
		public bool Check()
			{
			for (int i = 0; i < Polygons.Count; ++i)
				{
				System.Collections.ArrayList outer = (System.Collections.ArrayList)Polygons[i];
				for (int j = 0; j < outer.Count; ++j)
					{
					System.Collections.ArrayList inner = (System.Collections.ArrayList)outer[j];
					if (j == 0 != CheckOrientation(inner))
						return false;
					}
				}

			return true;
			}

		/// <summary>
		/// removes polygons and holes that rotate incorrectly
		/// </summary>
		public bool Check(MyVertex boundsMin, MyVertex boundsMax)
			{
			// A region without polygons, such as an empty boolean result, has nothing to check.
			if (Polygons == null)
				return true;
			for (int i = 0; i < Polygons.Count; ++i)            // Every outer lists
				{
				System.Collections.ArrayList outer = (System.Collections.ArrayList)Polygons[i];
				for (int j = 0; j < outer.Count; ++j)           // Every inner list
					{
					System.Collections.ArrayList inner = (System.Collections.ArrayList)outer[j];
					if (j == 0 != CheckOrientation2(boundsMin, boundsMax, inner))
						{
						if (j == 0)
							{
							// polygon rotates incorrect
							// -> remove
							Polygons.RemoveAt(i);
							--i;
							break;
							}
						else
							{
							// hole rotates incorrect
							// -> remove
							outer.RemoveAt(j);
							// The decrement makes the loop continue with the contour that moved
							// into slot j.
							--j;
							}
						}
					}
				}

			return true;
			}
		}

	/// <summary>
	/// Receives the result from the boolean library. The call order must be CreateNewRegion, then
	/// AddNewPolygon, then AddNewContour, then AddVertex, because each step uses the list created
	/// by the step before.
	/// </summary>
	public class RegionBuilder : IRegionBuilder
		{
		private readonly BooleanFactory factory;

		public MyRegion Region;

		private System.Collections.ArrayList outer;
		private System.Collections.ArrayList inner;

		/// <summary>
		/// constructor
		/// </summary>
		public RegionBuilder(BooleanFactory factory)
			{
			this.factory = factory;
			}

		/// <summary>
		/// creates and returns new region
		/// </summary>
		public object CreateNewRegion()
			{
			Region = new MyRegion();
			return Region;
			}

		/// <summary>
		/// creates and returns new outer polygon
		/// </summary>
		public object AddNewPolygon()
			{
			if (Region.Polygons == null)
				this.Region.Polygons = new ArrayList();
			outer = new ArrayList();
			Region.Polygons.Add(outer);
			return outer;
			}

		/// <summary>
		/// creates and returns new inner polygon
		/// </summary>
		public object AddNewContour()
			{
			inner = new ArrayList();
			outer.Add(inner);
			return inner;
			}

		/// <summary>
		/// adds new vertex to inner contour
		/// </summary>
		public object AddVertex(MyVertex v)
			{
			// Vertices always go into the most recent contour. Calling this before AddNewContour
			// dereferences a null list.
			inner.Add(v);

			// fit area
			if (v.x < Region.Min.x)
				Region.Min.x = v.x;
			if (v.x > Region.Max.x)
				Region.Max.x = v.x;
			if (v.y < Region.Min.y)
				Region.Min.y = v.y;
			if (v.y > Region.Max.y)
				Region.Max.y = v.y;

			return inner[inner.Count - 1];
			}

		/// <summary>
		/// same as AddVertex
		/// </summary>
		object IRegionBuilder.AddVertex(object o, int x, int y)
			{
			// Keeps the grid values in ox/oy and converts them back to model coordinates with the
			// shared bounds of both inputs.
			MyVertex vertex = new MyVertex(factory.BoundsMin, factory.BoundsMax, x, y);
			return AddVertex(vertex);
			}

		/// <summary>
		/// adds triangle to region
		/// </summary>
		void IRegionBuilder.AddTriangle(object polygon, object v1, object v2, object v3)
			{
			if (Region.Triangles == null)
				Region.Triangles = new ArrayList();
			MyTriangle t = new MyTriangle((MyVertex)v1, (MyVertex)v2, (MyVertex)v3);
			Region.Triangles.Add(t);
			}
		}

	/// <summary>
	/// controls calculation of result out of two regions
	/// </summary>
	public class BooleanFactory
		{
		private readonly Factory factory;

		/// <summary>
		/// minimum in model coordinates that both MyRegion have together
		/// </summary>
		public readonly MyVertex BoundsMin;

		/// <summary>
		/// maximum in model coordinates that both MyRegion have together
		/// </summary>
		public readonly MyVertex BoundsMax;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="a">first region</param>
		/// <param name="b">second region</param>
		public BooleanFactory(MyRegion a, MyRegion b)
			{
			// scale regions to same Min and Max values
			BoundsMin = new MyVertex(MyVertex.XYmax, MyVertex.XYmax);
			BoundsMax = new MyVertex(MyVertex.XYmin, MyVertex.XYmin);

			MergeBounds(a);
			MergeBounds(b);

			// Check the polygons while building this Boolean factory instance
			if (!a.Check(BoundsMin, BoundsMax))
				throw new Exception("one or more polygons are incorrect");
			if (!b.Check(BoundsMin, BoundsMax))
				throw new Exception("one or more polygons are incorrect");

			RegionIterator iterator = new RegionIterator(this);
			this.factory = new Factory(iterator, a, b);
			}

		private void MergeBounds(MyRegion r)
			{
			// Each of Min and Max is tested against both bounds, so each region contributes its
			// full extent. A region without vertices still has inverted bounds and adds nothing.
			if (r.Min.x > r.Max.x || r.Min.y > r.Max.y)
				return;
			if (r.Min.x < BoundsMin.x)
				BoundsMin.x = r.Min.x;
			if (r.Min.x > BoundsMax.x)
				BoundsMax.x = r.Min.x;
			if (r.Min.y < BoundsMin.y)
				BoundsMin.y = r.Min.y;
			if (r.Min.y > BoundsMax.y)
				BoundsMax.y = r.Min.y;

			if (r.Max.x < BoundsMin.x)
				BoundsMin.x = r.Max.x;
			if (r.Max.x > BoundsMax.x)
				BoundsMax.x = r.Max.x;
			if (r.Max.y < BoundsMin.y)
				BoundsMin.y = r.Max.y;
			if (r.Max.y > BoundsMax.y)
				BoundsMax.y = r.Max.y;
			}

		/// <summary>
		/// calculates result out of two regions (depending on operation)
		/// </summary>
		public object CalculateResult(Operation operation, bool triangulateResultRegion)
			{
			RegionBuilder rb = new RegionBuilder(this);
			return factory.CalculateResult(operation, rb, triangulateResultRegion);
			}

		/// <summary>
		/// supplies data of one MyRegion to calculatin algorithm
		/// </summary>
		private class RegionIterator : IRegionIterator
			{
			private readonly BooleanFactory parentFactory;

			private MyRegion polyRegion;

			private ArrayList outer;
			private ArrayList polygon;

			private int outerPos;
			private int polyPos;
			private int vertexPos;

			/// <summary>
			/// constructor
			/// </summary>
			/// <param name="factory">supplies the boundaries</param>
			public RegionIterator(BooleanFactory factory)
				{
				this.parentFactory = factory;
				}

			/// <summary>
			/// initializes iterator
			/// </summary>
			void IRegionIterator.Initialize(Object obj)
				{
				polyRegion = (MyRegion)obj;
				outerPos = 0;
				polyPos = 0;
				vertexPos = 0;
				}

			/// <summary>
			/// finds next polygon and makes it current
			/// </summary>
			bool IRegionIterator.NextPolygon()
				{
				// Starting a new polygon rewinds the contour and vertex positions. Initialize must
				// run first so that polyRegion is set.
				polyPos = 0;
				vertexPos = 0;

				if (polyRegion.Polygons == null || outerPos >= polyRegion.Polygons.Count)
					return false;

				outer = (ArrayList)polyRegion.Polygons[outerPos++];

				return true;
				}

			/// <summary>
			/// finds next contour and makes it current
			/// </summary>
			bool IRegionIterator.NextContour()
				{
				vertexPos = 0;

				if (polyPos >= outer.Count)
					return false;

				polygon = (ArrayList)outer[polyPos++];

				return true;
				}

			/// <summary>
			/// finds next vertex and sets out parameters
			/// </summary>
			bool IRegionIterator.NextVertex(out Object o, out int x, out int y)
				{
				if (vertexPos >= polygon.Count)
					{
					o = null;
					x = y = 0;
					return false;
					}

				MyVertex vert = (MyVertex)polygon[vertexPos++];
				o = vert;
				// Every vertex is handed to the library in grid coordinates, using the bounds
				// shared by both regions.
				vert.ScaleToGrid(parentFactory.BoundsMin, parentFactory.BoundsMax, out x, out y);

				return true;
				}
			}
		}
	}
