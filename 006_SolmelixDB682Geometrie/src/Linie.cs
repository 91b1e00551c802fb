/*
 * Draws one straight segment from Start to Ende with the base class's default material. Both flags
 * report false, so the base class creates a position-only vertex buffer, whose two vertices are
 * rendered as a single line-list primitive.
 */
using System;
using System.Runtime.CompilerServices;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;


namespace Solmelix.DB682.Geometrie
{
	public class Linie : ObjectForWorld
	{
		Vector3 Start;
		Vector3 Ende;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Linie (Vector3 Start, Vector3 Ende)
		{
			this.Start = Vector3.Empty;
			this.Ende = Vector3.Empty;
			this.Start = Start;
			this.Ende = Ende;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Draw()
		{
			PrepareDraw();
			// A line list takes two vertices per primitive, so one primitive uses both entries
			// written in OnVertexBufferCreate.
			device.DrawPrimitives( PrimitiveType.LineList, 0, 1);
		}
		protected override int CountVerts
		{
			get{return 2;}
		}
		public override Quader QuaderForPaint
		{
			get{return null;}
		}

		protected override bool UsingTexture
		{
			get{return false;}
		}

		protected override bool UsingNormale 
		{
			get{return false;}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnVertexBufferCreate(object sender, System.EventArgs e)
		{
			CustomVertex.PositionOnly[] buffer = new CustomVertex.PositionOnly[CountVerts];
			// Indices 0 and 1 match CountVerts = 2, since the base class sizes the buffer from
			// that property.
			buffer[0] = new CustomVertex.PositionOnly (Start);
			buffer[1] = new CustomVertex.PositionOnly (Ende);
			((VertexBuffer) sender).SetData(buffer, 0, 0);
		}
		/// <summary>
		/// Linien werden nicht auf Intersection geprüft.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IntersectObjForWorld Intersect(Vector3 RayStart, Vector3 RayDirection) {return null;}
	}
}
