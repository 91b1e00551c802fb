using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
	/// <summary> Die ObjectForWorld Struktur hält vorberechnete und jeweils
	/// im erforderlichenlen SSpeichermedium (RAM, Grafikkarten-RAM(?)) ablegige Objekte,
	/// um den gesamte(n), für die Graphik aufgewendeten, Aufwand in Grenzen zu halten</summary>
	public abstract class ObjectForWorld : IDisposable
	{
		public static float Aufhellung = 1;

		/// <summary>
		/// Size in world units of one tile of the surface textures.
		/// </summary>
		public static System.Drawing.SizeF CommonTextureSize = new System.Drawing.SizeF(500, 500);

		protected VertexBuffer int_vb;
		private Material material;
		protected Device int_device;

		protected WorldDB682 int_world;
		private int AntialiasingLevelOnPreparedBuffers = 9;

		internal Struktur3D.Clickable clickable;
		
		public abstract Quader QuaderForPaint { get; }
		public abstract IntersectObjForWorld Intersect(Vector3 RayStart, Vector3 RayDirection);

		protected abstract int CountVerts { get; }
		protected abstract void OnVertexBufferCreate(object sender, System.EventArgs e);
		
		public abstract void Draw();

	    private bool m_4_vb_created;

		#region Material

		/// <summary>
		/// Das Material des Objekts.
		/// </summary>
		protected virtual Material Material 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return material; } 
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ material = value;} }
		#endregion

		public Struktur3D.Clickable Clickable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return clickable; }
		}

		/// <summary>
		/// True while the mouse is on this object in its world.
		/// </summary>
		protected bool IsObjectHovered()
		{
			return int_world != null && int_world.HoveredObject == this;
		}

		protected bool isHovered()
		{
			return IsObjectHovered();
		}

		internal bool VertexBufferCreated
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_4_vb_created; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_4_vb_created = value; }
		}

		public ObjectForWorld()
		{
			
			material =new Material()
					   {
					   	Diffuse = Color.White,
					   	Ambient = Color.White
					   };
		}

		internal int AntialiasingLevel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return AntialiasingLevelOnPreparedBuffers; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { AntialiasingLevelOnPreparedBuffers = value; }
		}

		/// <summary>
		/// Überschreibt das Device im Objekt. Das dient dazu Texturen im auswählen Dialog zu zeigen. Dort gibt es kein Device.
		/// </summary>
		internal virtual Device device { 
			[MethodImpl(MethodImplOptions.NoInlining)] 
			get { return int_device; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { 
				int_device = value;
				// Clearing the buffer makes the next access to vb build it again on the new
				// device.
				if (int_vb != null) { int_vb.Created -= OnVertexBufferCreate; int_vb.Dispose(); }
				int_vb = null;
			}}


		/// <summary>
		/// Überschreibt das WOrld im Objekt. Das dient dazu Texturen im auswählen Dialog zu zeigen. Dort gibt es kein Device.
		/// </summary>
		internal WorldDB682 World { 
			[MethodImpl(MethodImplOptions.NoInlining)] 
			get { return int_world; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { 
				int_world = value; 
			}}
		
		/// <summary>
		/// Das Vertexbuffer wird hier erst erzeugt. HIntergrund: ich will wo möglich GRafikkartenintern cachen.
        /// </summary>
		protected VertexBuffer vb 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// create vertex_buffer if not already created
				if(int_vb == null)
				{
					System.Int32 Verts = CountVerts;
				
					if (Verts != 0 )
					{
						// The format is chosen with the same UsingTexture/UsingNormale priority as
						// in PrepareDraw. Both places must stay in step with the vertex type
						// written by OnVertexBufferCreate.
						if(UsingTexture)
						{
							int_vb = new VertexBuffer(typeof(CustomVertex.PositionNormalTextured),
							                          Verts,
							                          device,
						                             	Usage.Dynamic | Usage.WriteOnly,
						                             	VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1,
						                             	Pool.Default);
						}
						else if(UsingNormale)
						{
							int_vb = new VertexBuffer(typeof(CustomVertex.PositionNormal),
							                          Verts,
							                          device,
						                             	Usage.Dynamic | Usage.WriteOnly,
						                             	VertexFormats.Position | VertexFormats.Normal,
						                             	Pool.Default);
						}
						else
						{
							int_vb = new VertexBuffer(typeof(CustomVertex.PositionOnly),
							                          Verts,
							                          device,
							                             	Usage.Dynamic | Usage.WriteOnly,
							                             	VertexFormats.Position,
							                             	Pool.Default);
						}

						// A Pool.Default buffer loses its contents when the device is reset. The
						// Created handler fills it again, and the direct call does the first fill.
						int_vb.Created += OnVertexBufferCreate;
						OnVertexBufferCreate(int_vb, null);
					}
				}
				return int_vb;
			}
		}

		/// <summary>
		/// Stellt Vertexformat, Material, Vertexbuffer und Welttransformation für das Zeichnen ein.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void PrepareDraw()
		{
			if(UsingTexture)
			{
				device.VertexFormat = VertexFormats.Position | VertexFormats.Normal | VertexFormats.Texture1;
				device.SamplerState[0].AddressU = TextureAddress.Mirror;
				device.SamplerState[0].AddressV = TextureAddress.Mirror;
			}
			else if(UsingNormale)
			{
				device.VertexFormat = VertexFormats.Position | VertexFormats.Normal;
			}
			else
			{
				device.VertexFormat = VertexFormats.Position;
			}
			
			// This is the virtual Material. Subclasses may set their own material after this call.
			device.Material = Material;
			device.SetStreamSource(0, vb, 0);
			// Vertices are written in world coordinates, so no object transform is applied.
			device.Transform.World = Matrix.Identity;
		}

		protected virtual bool UsingTexture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return true;}
		}

		protected virtual bool UsingNormale 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return true;}
		}

		
		/// <summary>
		/// Schreibt einen Dreiecksfächer von der Kante Start-Ende zur Basis ab offset + 1 in den Buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void FillFaecher(CustomVertex.PositionNormalTextured[] buffer, 
			ref int offset,
			Vector3 Start, 
			Vector3 Ende,
			Vector3 Basis,
			float[] Bruchkante)
		{
			// Cutting Start–Ende into Bruchkante.Length + 1 equal steps. With Bruchkante = {0.1},
			// Diff is half the edge, and two triangles (6 vertices) are written.
			Vector3 Diff = Vector3.Subtract(Ende,Start);
			Diff.Scale(1.0f / (1 + Bruchkante.Length));
			// The face normal comes from the Start and Ende corners seen from Basis. Swapping
			// Start and Ende flips it. Every vertex of the fan shares this one normal.
			Vector3 Normal = Vector3.Cross(Vector3.Subtract(Start,Basis),Vector3.Subtract(Ende,Basis));
			Normal.Normalize();

			Vector3 LinkeKante = Start;
			float Breite = Vector3.Length(Vector3.Subtract(Ende,Start));

			// Each pass writes one triangle (left point, next point, Basis). The buffer needs 3 *
			// (Bruchkante.Length + 1) free slots after offset.
			for(int i = 0; i <= Bruchkante.Length; i ++)
			{
				// The pre-increment means writing starts at offset + 1 and offset is left on the
				// last slot written. The next fill can then continue with the same ref.
				buffer[++offset] = new CustomVertex.PositionNormalTextured(LinkeKante, Normal, 0f, 0f);
				LinkeKante = Vector3.Add(Start,Vector3.Scale(Diff,(float)(i + 1)));
				if(i < Bruchkante.Length)
				{
					// Inner break points are pulled toward Basis by Bruchkante[i] times the full
					// edge length. The final point always stays exactly on Ende.
					LinkeKante.Add(Vector3.Scale(Vector3.Normalize(Vector3.Subtract(Basis,LinkeKante)),Bruchkante[i] * Breite));
				}
				buffer[++offset] = new CustomVertex.PositionNormalTextured(LinkeKante, Normal, 0f, 0f);
				buffer[++offset] = new CustomVertex.PositionNormalTextured(Basis, Normal, 0f, 0f);
			}
		} // protected void FillFaecher

		/// <summary>
		/// Schreibt das Polygon in der Höhe yKoord als Dreiecksfächer um seine Mitte ab offset + 1 in den Buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ExtrudePolygon(CustomVertex.PositionNormalTextured[] buffer, 
		                                              ref int offset,
		                                              Vector2[] Polygon, 
		                                              float yKoord, 
		                                              float texWidth, float texHeight,
		                                              bool Revers)
		{
			if (Polygon.Length == 0)
				return;

			float minx, maxx, miny, maxy;
			minx = maxx = Polygon[0].X;
			miny = maxy = Polygon[0].Y;	
			
			foreach (Vector2 v in Polygon)
			{
				minx = Math.Min(minx,v.X);
				maxx = Math.Max(maxx,v.X);
				miny = Math.Min(miny,v.Y);
				maxy = Math.Max(maxy,v.Y);
			}

	        // The centre is the middle of the bounding box, not the area centroid. The fan is only
	        // correct while every edge can see this point.
	        Vector3 Mitte = new Vector3((minx + maxx)/2.0f,yKoord,(miny + maxy)/2.0f);
	        Vector3 Normal = new Vector3(0.0f,Revers ? -1.0f : 1.0f,0f);
			// One triangle (edge start, edge end, centre) is written per polygon edge, so 3 *
			// Polygon.Length slots are needed.
			for (int i = 0, j; i < Polygon.Length; i ++)
	        {
				// With Revers the vertices run backwards: for 4 points, i = 0 gives 0 then 3, and
				// i = 1 gives 3 then 2. This flips the winding to match the downward normal.
				j = Revers ? Polygon.Length -i : i;
				// The modulo maps index Length back to 0, which closes the last edge onto the
				// first point.
				j = j % Polygon.Length;
	            buffer[++offset] = new CustomVertex.PositionNormalTextured(new Vector3(Polygon[j].X,  
																  yKoord, 
																  Polygon[j].Y),
																  Normal,
																  (Polygon[j].X - Mitte.X) / texWidth,
																  (Polygon[j].Y - Mitte.Z) / texHeight);

				j = Revers ? Polygon.Length -i -1 : i + 1;
				j = j % Polygon.Length;
	            buffer[++offset] = new CustomVertex.PositionNormalTextured(new Vector3(Polygon[j].X,  
																			yKoord, 
																			Polygon[j].Y),
																			Normal,
																			(Polygon[j].X - Mitte.X) / texWidth,
																			(Polygon[j].Y - Mitte.Z) / texHeight);

				buffer[++offset] = new CustomVertex.PositionNormalTextured(Mitte, Normal, 0f, 0f);
			}
		} // protected void ExtrudePolygon

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void Dispose()
		{
			// After Dispose, device and world are unset. Any later access to vb or a Draw call
			// needs a new device first.
			if (int_vb != null) {
				int_vb.Dispose();
				int_vb = null;
			}
			int_world = null;
			int_device = null;
		}
	}
}
