/*
 * Builds and draws a concrete block bounded by six integer coordinates, where any of the four side
 * edges can be marked broken to give a jagged outline. The constructor stores the bounds and fixed
 * random offset tables. OnVertexBufferCreate writes the top faces, then the bottom faces, then the
 * side walls into one vertex buffer. Draw renders those ranges in the same order with the surface,
 * edge or fracture texture. Textures are loaded on first use for the current device and released
 * when the device changes or on Dispose. CountVerts, the triangle counts in Draw and the buffer
 * layout must stay in step.
 */
using System;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
	public class Beton : ObjectForWorld, IDisposable
	{
		/// <summary>
		/// Seeded from the millisecond part of the current time; it feeds both the offset tables
		/// and the random bulge of skewed wall quads in AddQuad.
		/// </summary>
		private Random r = new Random(DateTime.Now.Millisecond);
		private readonly int lAuflage;
		private readonly int rAuflage;
		private readonly int oAuflage;
		private readonly int uAuflage;
		private readonly int fAuflage;
		private readonly int bAuflage;
		private readonly bool lBruch;
		private readonly bool rBruch;
		private readonly bool fBruch;
		private readonly bool bBruch;
		private BitmapTexture btex_kante;
		private BitmapTexture btex_flaeche;
		private BitmapTexture btex_bruchkante;
		/// <summary>
		/// Steps along a broken edge: each broken edge adds schraege - 1 = 29 units of geometry,
		/// which is why CountVerts and Draw add multiples of 29.
		/// </summary>
		private const int schraege = 30;
		/// <summary>
		/// Offsets for the top (H) and bottom (U) outlines of broken edges; every broken edge of
		/// one face shares the same table, drawn once in the constructor, so each rebuild of the
		/// vertex buffer gives the same outline.
		/// </summary>
		private float[] verdreherH;
		private float[] verdreherU;
		private string texBetonFlaeche;
		private string texBetonKante;
		private string texBetonBruchkante;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Beton(int Left, int Right, int Top, int Bottom, int Front, int Back, bool LeftBroken, bool RightBroken, bool FrontBroken, bool BackBroken, string texBetonFlaeche, string texBetonKante, string texBetonBruchkante)
		{
			lAuflage = Left;
			rAuflage = Right;
			oAuflage = Top;
			uAuflage = Bottom;
			fAuflage = Front;
			bAuflage = Back;
			lBruch = LeftBroken;
			rBruch = RightBroken;
			fBruch = FrontBroken;
			bBruch = BackBroken;
			this.texBetonFlaeche=texBetonFlaeche;
			this.texBetonKante=texBetonKante;
			this.texBetonBruchkante = texBetonBruchkante;
			make_verdreher();			
		}

		internal override Device device
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return base.device; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				base.device = value;
				// Textures belong to the device they were created on, so a new device drops them
				// and the getBtex_ methods load them again on next use.
				if (btex_flaeche != null) { btex_flaeche.Dispose(); }
				btex_flaeche = null;
				if (btex_bruchkante != null) { btex_bruchkante.Dispose(); }
				btex_bruchkante = null;
				if (btex_kante != null) { btex_kante.Dispose(); }
				btex_kante = null;
			}
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void make_verdreher()
		{
			this.verdreherH = new float[schraege - 1];
			this.verdreherU = new float[schraege - 1];
			for (int i = 0; i < schraege - 2; i++)
			{
				// r.Next(40) gives 0 to 39, so after subtracting 20 and dividing by 1000 each
				// filled value lies between -0.020 and 0.019.
				verdreherH[i] = ((float)r.Next(Convert.ToInt32(40.0f)) - 20.0f) / 1000;
				verdreherU[i] = ((float)r.Next(Convert.ToInt32(40.0f)) - 20.0f) / 1000;
			}
		}

		public override Quader QuaderForPaint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return new Quader(lAuflage, rAuflage, oAuflage, uAuflage, fAuflage, bAuflage); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override IntersectObjForWorld Intersect(Vector3 RayStart, Vector3 RayDirection)
		{
			// Returns null for every ray.
			return null;
		}

		public Vector3 Size
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return new Vector3(rAuflage - lAuflage, oAuflage - uAuflage, bAuflage - fAuflage); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private BitmapTexture getBtex_flaeche()
		{
			// Created lazily against the current device, which must already be set; the size is
			// refreshed from CommonTextureSize on every call.
			if (btex_flaeche == null)
			{
				btex_flaeche = new BitmapTexture(device, texBetonFlaeche);
			}
			btex_flaeche.TextureSize = CommonTextureSize;
			return btex_flaeche;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private BitmapTexture getBtex_bruchkante()
		{
			if (btex_bruchkante==null)
			{
				btex_bruchkante=new BitmapTexture(device,texBetonBruchkante);
			}
			btex_bruchkante.TextureSize = CommonTextureSize;
			return btex_bruchkante;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private BitmapTexture getBtex_kante()
		{
			if (btex_kante == null)
			{
				btex_kante = new BitmapTexture(device, texBetonKante);
			}
			btex_kante.TextureSize = CommonTextureSize;
			return btex_kante;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Draw()
		{
			// The counts assume an unbroken edge gives one top triangle and one four-triangle
			// wall, a broken edge 30 top triangles and 30 wall quads (120 triangles). With only
			// the left edge broken: top 33, bottom 33, left wall 120, the other walls 4 each, 198
			// in all, matching CountVerts.
			PrepareDraw();
			int first = 0;
			int triangleCount;
			int countBroken = 0;
			if (lBruch) { countBroken++; }
			if (rBruch) { countBroken++; }
			if (bBruch) { countBroken++; }
			if (fBruch) { countBroken++; }

			// Ober- und Unterseiten zeichen
			device.SetTexture(0, getBtex_flaeche().Tex);
			triangleCount =(4 + (schraege - 1) * countBroken);
			// The start vertex is three times the triangles drawn so far, because every range is a
			// plain triangle list.
			device.DrawPrimitives(PrimitiveType.TriangleList, 3 * first, triangleCount);
			first += triangleCount;

			// The bottom faces hold as many triangles as the top faces, since each edge uses the
			// same broken flag for both.
			triangleCount = (4 + (schraege - 1) * countBroken);
			device.DrawPrimitives(PrimitiveType.TriangleList, 3 * first, triangleCount);
			first += triangleCount;

			// Seitenwände
			device.SetTexture(0, (lBruch ? getBtex_bruchkante() : getBtex_kante()).Tex);
			triangleCount = 2 * (2 + (lBruch ? ((schraege - 1)*2) : 0));
			device.DrawPrimitives(PrimitiveType.TriangleList, 3 * first, triangleCount);
			first += triangleCount;

			device.SetTexture(0, (bBruch ? getBtex_bruchkante() : getBtex_kante()).Tex);
			triangleCount = 2 * (2 + (bBruch ? ((schraege - 1) * 2) : 0));
			device.DrawPrimitives(PrimitiveType.TriangleList, 3 * first, triangleCount);
			first += triangleCount;

			device.SetTexture(0, (rBruch ? getBtex_bruchkante() : getBtex_kante()).Tex);
			triangleCount = 2 * (2 + (rBruch ? ((schraege - 1) * 2) : 0));
			device.DrawPrimitives(PrimitiveType.TriangleList, 3 * first, triangleCount);
			first += triangleCount;

			device.SetTexture(0, (fBruch ? getBtex_bruchkante() : getBtex_kante()).Tex);
			triangleCount = 2 * (2 + (fBruch ? ((schraege - 1) * 2) : 0));
			device.DrawPrimitives(PrimitiveType.TriangleList, 3 * first, triangleCount);
		}
		protected override int CountVerts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// 24 triangles for the plain block (4 top, 4 bottom, 4 walls of 4). Each broken
				// edge adds 29 on top, 29 on the bottom and 29 quads of 4 on its wall, 29 * 6 =
				// 174. Two broken edges give 24 + 348 = 372 triangles, 1116 vertices.
				int triangles = 24;
				if (lBruch)
				{
					triangles += (schraege - 1) * 3*2;
				}
				if (rBruch)
				{
					triangles += (schraege - 1) * 3*2;
				}
				if (fBruch)
				{
					triangles += (schraege - 1) * 3*2;
				}
				if (bBruch)
				{
					triangles += (schraege - 1) * 3*2;
				}
				return triangles * 3;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnVertexBufferCreate(object sender, EventArgs e)
		{
			// i indexes the last written vertex, so every write pre-increments it.
			int i = -1;
			CustomVertex.PositionNormalTextured[] vertices = new CustomVertex.PositionNormalTextured[CountVerts];

			// Stirnseiten
			FillFaecher(vertices, ref i, new Vector3(lAuflage, oAuflage, fAuflage), new Vector3(lAuflage, oAuflage, bAuflage), new Vector3((lAuflage + rAuflage) / 2, oAuflage, (bAuflage + fAuflage) / 2), lBruch ? verdreherH : new float[] { });
			FillFaecher(vertices, ref i, new Vector3(lAuflage, oAuflage, bAuflage), new Vector3(rAuflage, oAuflage, bAuflage), new Vector3((lAuflage + rAuflage) / 2, oAuflage, (bAuflage + fAuflage) / 2), bBruch ? verdreherH : new float[] { });
			FillFaecher(vertices, ref i, new Vector3(rAuflage, oAuflage, bAuflage), new Vector3(rAuflage, oAuflage, fAuflage), new Vector3((lAuflage + rAuflage) / 2, oAuflage, (bAuflage + fAuflage) / 2), rBruch ? verdreherH : new float[] { });
			FillFaecher(vertices, ref i, new Vector3(rAuflage, oAuflage, fAuflage), new Vector3(lAuflage, oAuflage, fAuflage), new Vector3((lAuflage + rAuflage) / 2, oAuflage, (bAuflage + fAuflage) / 2), fBruch ? verdreherH : new float[] { });
			// N is the index of the last top vertex, so the top faces use N + 1 vertices.
			int N = i;
			for (int q = 0; q <= N; q++)
			{
				// Planar mapping: u and v follow X and Z measured from the left and back bounds,
				// in units of the surface texture's width and height.
				vertices[q].Tu = (vertices[q].X - lAuflage) / getBtex_flaeche().Width;
				vertices[q].Tv = (vertices[q].Z - bAuflage) / getBtex_flaeche().Height;
			}


			// Rückseiten
			FillFaecher(vertices, ref i, new Vector3(lAuflage, uAuflage, fAuflage), new Vector3(rAuflage, uAuflage, fAuflage), new Vector3((lAuflage + rAuflage) / 2, uAuflage, (bAuflage + fAuflage) / 2), fBruch ? verdreherU : new float[] { });
			FillFaecher(vertices, ref i, new Vector3(rAuflage, uAuflage, fAuflage), new Vector3(rAuflage, uAuflage, bAuflage), new Vector3((lAuflage + rAuflage) / 2, uAuflage, (bAuflage + fAuflage) / 2), rBruch ? verdreherU : new float[] { });
			FillFaecher(vertices, ref i, new Vector3(rAuflage, uAuflage, bAuflage), new Vector3(lAuflage, uAuflage, bAuflage), new Vector3((lAuflage + rAuflage) / 2, uAuflage, (bAuflage + fAuflage) / 2), bBruch ? verdreherU : new float[] { });
			FillFaecher(vertices, ref i, new Vector3(lAuflage, uAuflage, bAuflage), new Vector3(lAuflage, uAuflage, fAuflage), new Vector3((lAuflage + rAuflage) / 2, uAuflage, (bAuflage + fAuflage) / 2), lBruch ? verdreherU : new float[] { });
			// The bottom block starts at N + 1 and, holding the same N + 1 vertices, ends at 2N +
			// 1.
			for (int q = N + 1; q <= N * 2 + 1; q++)
			{
				vertices[q].Tu = (vertices[q].X - lAuflage) / getBtex_flaeche().Width;
				vertices[q].Tv = (vertices[q].Z - bAuflage) / getBtex_flaeche().Height;
			}

			// sn starts midway between the first top vertex and its bottom partner; the loop walks
			// such midpoints to measure distance around the walls.
			Vector3 sn = Vector3.Add(vertices[0].Position,Vector3.Scale(Vector3.Subtract(vertices[2 * N].Position, vertices[0].Position),0.5f));
			float last_Xb = 0;
			// One wall quad per top triangle, stepping three vertices at a time and using only
			// each triangle's first two vertices.
			for (int j = 0; j <= N; j += 3)
			{
				Vector3 n1 = Vector3.Cross(Vector3.Subtract(vertices[j].Position, vertices[j + 1].Position), Vector3.Subtract(vertices[2 * N - j].Position, vertices[j + 1].Position));
				Vector3 n2 = Vector3.Cross(Vector3.Subtract(vertices[2 * N - j].Position, vertices[j + 1].Position), Vector3.Subtract(vertices[2 * N - j - 1].Position, vertices[j + 1].Position));
				n1.Normalize(); n1.Scale(Aufhellung);
				n2.Normalize(); n2.Scale(Aufhellung);
				Vector3 sm = Vector3.Add(vertices[j + 1].Position,Vector3.Scale(Vector3.Subtract(vertices[2 * N - j - 1].Position,vertices[j + 1].Position),0.5f));

				// Xt and last_Xb are the running distance at the quad's two ends, so the fracture
				// texture continues across quads and walls: midpoints 10 apart with a texture 100
				// wide give u from 0 to 0.1 for the first quad.
				float Xt = last_Xb;
				last_Xb = last_Xb + Vector3.Length(Vector3.Subtract(sm, sn));

				// Corners go bottom, bottom, top, top; v runs from Size.Y / height at the bottom
				// pair to 0 at the top pair.
				AddQuad(vertices[2 * N - j].Position, vertices[2 * N - j - 1].Position,
					vertices[j + 1].Position, vertices[j].Position,
					Xt / getBtex_bruchkante().Width, Size.Y / getBtex_bruchkante().Height,
					last_Xb / getBtex_bruchkante().Width, Size.Y / getBtex_bruchkante().Height,
					last_Xb / getBtex_bruchkante().Width, 0,
					Xt / getBtex_bruchkante().Width, 0,
					ref i, vertices);				
				sn = sm;
			}

			((VertexBuffer)sender).SetData(vertices, 0, LockFlags.None);

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void AddQuad(Vector3 aPos, Vector3 bPos, Vector3 ePos, Vector3 oPos, float topaLeft, float topaTop, float topbRight, float topbBottom, float topePaddedRight, float topePaddedBottom, float topoPaddedLeft, float topoPaddedBottom, ref int i, CustomVertex.PositionNormalTextured[] vertices)
		{
			// Splits the quad into four triangles meeting at its centre point, appending 12
			// vertices after index i.
			Vector3 mPos = new Vector3((aPos.X + bPos.X + ePos.X + oPos.X) / 4, (aPos.Y + bPos.Y + ePos.Y + oPos.Y) / 4, (aPos.Z + bPos.Z + ePos.Z + oPos.Z) / 4);
			Vector3 kor = Vector3.Cross(Vector3.Subtract(bPos, aPos), Vector3.Subtract(bPos, oPos));
			kor.Normalize();
			// When a top corner does not sit over its bottom partner in X and Z, the centre moves
			// along the normal by rx * 0.2 of the a-to-e diagonal, rx in [-0.3, 0.7); a diagonal
			// of 50 gives between -3 and 7 units, so the fracture surface is uneven.
			if (aPos.X != oPos.X || aPos.Z != oPos.Z || bPos.X != ePos.X || bPos.Z != ePos.Z)
			{
				double rx = r.NextDouble() - 0.3;
				kor.Scale((float)(rx * Vector3.Subtract(aPos, ePos).Length() * 0.2));
				mPos.Add(kor);
			}

			// The centre's texture coordinate is the mean of the four corners'.
			float m_topaLeft = (topaLeft + topbRight + topePaddedRight + topoPaddedLeft) / 4;
			float m_topaTop = (topaTop + topbBottom + topePaddedBottom + topoPaddedBottom) / 4;

			// 4 Dreiecke füllen
			Vector3 n;
			// Each triangle gets its own flat normal, scaled by Aufhellung instead of being kept
			// at unit length.
			n = Vector3.Cross(Vector3.Subtract(bPos, aPos), Vector3.Subtract(bPos, mPos));
			n.Normalize(); n.Scale(Aufhellung);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(aPos, n, topaLeft, topaTop);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(bPos, n, topbRight, topbBottom);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(mPos, n, m_topaLeft, m_topaTop);

			n = Vector3.Cross(Vector3.Subtract(ePos, bPos), Vector3.Subtract(ePos, mPos));
			n.Normalize(); n.Scale(Aufhellung);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(bPos, n, topbRight, topbBottom);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(ePos, n, topePaddedRight, topePaddedBottom);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(mPos, n, m_topaLeft, m_topaTop);

			n = Vector3.Cross(Vector3.Subtract(oPos, ePos), Vector3.Subtract(oPos, mPos));
			n.Normalize(); n.Scale(Aufhellung);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(ePos, n, topePaddedRight, topePaddedBottom);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(oPos, n, topoPaddedLeft, topoPaddedBottom);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(mPos, n, m_topaLeft, m_topaTop);

			n = Vector3.Cross(Vector3.Subtract(aPos, oPos), Vector3.Subtract(aPos, mPos));
			n.Normalize(); n.Scale(Aufhellung);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(oPos, n, topoPaddedLeft, topoPaddedBottom);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(aPos, n, topaLeft, topaTop);
			i++; vertices[i] = new CustomVertex.PositionNormalTextured(mPos, n, m_topaLeft, m_topaTop);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Dispose()
		{
			// Nulling each texture after disposal lets the getters create it again later.
			if (btex_flaeche!=null)
			{
				btex_flaeche.Dispose();
				btex_flaeche = null;
			}
			if (btex_bruchkante!=null)
			{
				btex_bruchkante.Dispose();
				btex_bruchkante = null;
			}
			if (btex_kante!=null)
			{
				btex_kante.Dispose();
				btex_kante = null;
			}
		}
	}
}
