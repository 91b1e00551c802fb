/*
 * Draws a horizontal circle of radius Radius around Zentrum, lying in the plane y = Zentrum.Y, as
 * a line strip. Both flags report false, so the base class creates a position-only vertex buffer
 * and fills it through OnVertexBufferCreate. Draw then applies the circle's own colored material
 * and renders the strip.
 */
using System;
using System.Runtime.CompilerServices;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;


namespace Solmelix.DB682.Geometrie
{
	public class KreisY : ObjectForWorld
	{
		Point3D Zentrum;
		float Radius;
		Material material;

		protected override bool UsingTexture
		{
			get{return false;}
		}

		protected override bool UsingNormale 
		{
			get{return false;}
		}

		public KreisY (Point3D Zentrum, float Radius, System.Drawing.Color aColor)
		{
			this.Zentrum = Zentrum;
			this.Radius = Radius;
			material = new Material();
			material.Ambient = aColor;
			material.Diffuse = aColor;
		}

		public override void Draw()
		{
			PrepareDraw();
			// This is set after PrepareDraw so that this color material replaces the base class's
			// default white one.
			device.Material = material;
			device.SetTexture(0,null);
			// A line strip of 36 vertices has 35 segments, so the primitive count is CountVerts -
			// 1.
			device.DrawPrimitives( PrimitiveType.LineStrip, 0, CountVerts - 1 );
		}
		protected override int CountVerts
		{
			get{return 36;}
		}
		public override Quader QuaderForPaint
		{
			get{return null;}
		}

		/// <summary>
		/// Schreibt die Punkte des Kreisumfangs in den Vertexbuffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnVertexBufferCreate(object sender, System.EventArgs e)
		{
			CustomVertex.PositionOnly[] buffer = new CustomVertex.PositionOnly[CountVerts];
			double winkel;
			for (int i = 0; i < CountVerts; i ++)
			{
				// The divisor is CountVerts - 1 = 35, so i = 35 gives 2π and the last vertex falls
				// on the first, which closes the ring. i = 0 starts at (X, Y, Z + Radius).
				winkel = (i * 2 * Math.PI) / (CountVerts - 1);
				buffer[i] = new CustomVertex.PositionOnly (Zentrum.X + Radius * (float)Math.Sin(winkel) ,  
				                                           (float)Zentrum.Y, 
				                                           Zentrum.Z + Radius * (float)Math.Cos(winkel));
			}

			((VertexBuffer) sender).SetData(buffer, 0, 0);
		}
		/// <summary>
		/// Kreise werden nicht auf Intersection designed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IntersectObjForWorld Intersect(Vector3 RayStart, Vector3 RayDirection) {return null;}
	}
}
