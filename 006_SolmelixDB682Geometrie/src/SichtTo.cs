using System;
using Microsoft.DirectX;

namespace Solmelix.DB682.Geometrie {

	#region SichtTo

	/// <summary>
	/// SichtTo gibt einen Blick wieder, bzw. wohin man blickt.
	/// (Sicht-Quader <para />
	/// Man schaut von oben in den Quader
	/// </summary>
	public class SichtTo : ICloneable {

		#region Fields

		private readonly Quader sichtQuader;
		private Vector3 sichtPunkt;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public SichtTo(Single left, Single right, Single top, Single bottom, Single front, Single back) {
			this.sichtQuader = new Quader(left, right, top, bottom, front, back);
			SetSichtDefault();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SichtTo(Quader quader) {
			// The passed box is stored as-is, not copied, so later changes to it move the clamping
			// bounds.
			this.sichtQuader = quader;
			SetSichtDefault();
		}
		#endregion

		#region Methoden

		/// <summary>
		/// Setzt den Sichtwinkel auf den Standard-Wert, also die Mitte der Oberseite des Quaders
		/// </summary>
		public void SetSichtDefault() {
			// Centre of the top face: e.g. Left 0, Right 10, Front 0, Back 4 gives X 5, Z 2.
			this.sichtPunkt = new Vector3((sichtQuader.Left + sichtQuader.Right) / 2,
				sichtQuader.Top,
				(sichtQuader.Front + sichtQuader.Back) / 2);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Beschreibung
		/// </summary>
		public Quader SichtQuader {
			get { return this.sichtQuader; }
		}

		/// <summary>
		/// Beschreibung
		/// </summary>
		public Vector3 SichtPunkt {
			get { return this.sichtPunkt; }
			// Y is always forced to Top and X/Z are clamped into the box, so the view point can
			// never leave the top face.
			set { this.sichtPunkt = new Vector3(Math.Min(Math.Max(sichtQuader.Left, value.X), sichtQuader.Right),
				sichtQuader.Top,
				Math.Min(Math.Max(sichtQuader.Front, value.Z), sichtQuader.Back)); }
		}

		/// <summary>
		/// Beschreibung
		/// </summary>
		public Single SichtPunktX {
			get { return sichtPunkt.X; }
		}

		/// <summary>
		/// Beschreibung
		/// </summary>
		public Single SichtPunktY {
			get { return sichtPunkt.Y; }
		}

		/// <summary>
		/// Beschreibung
		/// </summary>
		public Single SichtPunktZ {
			get { return sichtPunkt.Z; }
		}

		/// <summary>
		/// Beschreibung
		/// </summary>
		public Single LengthQuader {
			// This is the space diagonal from (Left, Top, Front) to (Right, Bottom, Back); a 3 by
			// 4 by 12 box gives 13.
			get { return Vector3.Length(Vector3.Subtract(new Vector3(sichtQuader.Left, sichtQuader.Top, sichtQuader.Front),
				new Vector3(sichtQuader.Right, sichtQuader.Bottom, sichtQuader.Back))); }
		}
		#endregion

		#region ICloneable Member

		/// <summary>
		/// Beschreibung
		/// </summary>
		public object Clone() {
			// The initializer sets the field directly and skips the clamping setter. The box is
			// cloned so the copy does not share it with the original.
			return new SichtTo((Quader)this.sichtQuader.Clone()) { sichtPunkt = this.sichtPunkt };
		}
		#endregion

	}

	#endregion

}
