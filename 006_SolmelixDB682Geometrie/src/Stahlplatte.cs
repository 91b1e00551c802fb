/*
 * Models a steel plate as a prism between a top and a bottom height, with an outline that is an
 * ellipse, a rectangle or a given region, plus optional holes from a Bohrungen object. The outline
 * and holes go to the base prism as AreaBase and AreaOeffnung. Drawing defers to the base and,
 * when enabled, adds dashed gray centre lines across the plate's paint box.
 */
using System;
using Solmelix.DB682.Geometrie.Komponenten;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using System.Drawing;

namespace Solmelix.DB682.Geometrie
{
    public class Stahlplatte:Prisma
    {
		private bool showMittellinie;

		public bool ShowMittellinie
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return showMittellinie; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { showMittellinie = value; }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Stahlplatte(float left, float right, float top, float bottom, float front, float back, bool kreisform, string texStahlOben, string texStahlSchnitt):base(top,bottom,texStahlOben,texStahlOben,texStahlSchnitt)
        {
			this.showMittellinie = true;
			// One region with one polygon and one contour, then filled with either 72 ellipse
			// points or the four rectangle corners.
			RegionBuilder rg = new RegionBuilder(null);
			rg.CreateNewRegion();
			rg.AddNewPolygon();
			rg.AddNewContour();

			int count = 72;
			if (kreisform)
			{
				float xM = (left + right) / 2;
				float yM = (front + back) / 2;
				float rX = (right - left) / 2;
				float rY = (back - front) / 2;
				for (int i = count; i > 0; i--)
				{
					// i runs from 72 down to 1, so phi goes 0, 5, 10 up to 355 degrees in
					// increasing angle; front and back serve as the second coordinate.
					double phi = 2 * Math.PI - (2 * Math.PI) * i / count;
					rg.AddVertex(new MyVertex((decimal)(xM + (float)Math.Cos(phi) * rX), (decimal)(yM + (float)Math.Sin(phi) * rY)));
				}
			}
			else
			{
				// Corners in the order right-front, right-back, left-back, left-front.
				rg.AddVertex(new MyVertex((decimal)right, (decimal)front));
				rg.AddVertex(new MyVertex((decimal)right, (decimal)back));
				rg.AddVertex(new MyVertex((decimal)left, (decimal)back));
				rg.AddVertex(new MyVertex((decimal)left, (decimal)front));
			}
			base.AreaBase = rg.Region;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Stahlplatte(int Top, int Bottom, MyRegion Points, string texStahlOben, string texStahlSchnitt)
            : base(Top,Bottom, texStahlOben, texStahlOben, texStahlSchnitt)
        {
            this.showMittellinie = true;
            base.AreaBase = Points;
        }

		private Bohrungen _bohrungen;
		public Bohrungen bohrungen
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this._bohrungen; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._bohrungen = value;
				// Setting no drill holes also clears the base openings.
				if (this._bohrungen == null)
				{
					base.AreaOeffnung = null;
					return;
				}
				base.AreaOeffnung = this._bohrungen.Region;
			}
		}

		public override Quader QuaderForPaint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Hiding the centre line makes this return null as well, so callers of this box
				// get none.
				if (!showMittellinie) { return null; }
				return base.QuaderForPaint;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void Draw()
		{
			base.Draw();
			if (showMittellinie)
			{
				Quader qPaint = this.QuaderForPaint;
				if (qPaint == null)
				{
					return;
				}
				Material mtrl = new Material();
				mtrl.Diffuse = Color.Gray;
				mtrl.Ambient = Color.Gray;
				device.Material = mtrl;
				device.SetTexture(0, null);
				// As a LineList, vertices pair 0-1, 2-3 and so on; the 34 points per axis at i/33
				// of the span give 17 dashes, each 1/33 long with equal gaps. Entries 0 to 33 run
				// left to right at mid-depth, 66 to 99 front to back at mid-width, both 0.1 above
				// the top.
				CustomVertex.PositionNormalTextured[] custom = new CustomVertex.PositionNormalTextured[132];
				custom[0] = new CustomVertex.PositionNormalTextured(qPaint.Left, qPaint.Top + 0.1f, (qPaint.Front + qPaint.Back) / 2, 0, 1, 0, 0, 0);
				custom[66] = new CustomVertex.PositionNormalTextured((qPaint.Left + qPaint.Right) / 2, qPaint.Top + 0.1f, qPaint.Front, 0, 1, 0, 0, 0);
				for (int i = 1; i <= 33; i++)
				{
					custom[i] = new CustomVertex.PositionNormalTextured(qPaint.Left + (0.0f + (float)i) / 33f * (qPaint.Right - qPaint.Left), qPaint.Top + 0.1f, (qPaint.Front + qPaint.Back) / 2, 0, 1, 0, 0, 0);
					custom[i + 66] = new CustomVertex.PositionNormalTextured((qPaint.Left + qPaint.Right) / 2, qPaint.Top + 0.1f, qPaint.Front + (0.0f + (float)i) / 33f * (qPaint.Back - qPaint.Front), 0, 1, 0, 0, 0);
				}
				device.DrawUserPrimitives(PrimitiveType.LineList, custom.Length / 2, custom);
			}
		}
    }
}
