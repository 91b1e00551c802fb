using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace Solmelix.DB682.Geometrie
{
	/// <summary>
	/// Asymetrische Kamera für 3-D.<br/>
	/// Die Kamera erhält programmgesteuert Bildpunkt und Ebenenwinkel.<br/>
	/// Die Perspektive (Tiefenwirkung) wird aus dem Bereich SichtTo.SichtQuader bestimmt.<br/>
	/// Diese Klasse ist vergleichbar zu der Kamera der FreeLook-Steuerung von DirectX, allerdings aber
	/// anstelle des Blickwinkels mit dem Bildpunkt (Zentrum des Bildes: SichtTo.Sichtpunkt) gehandhabt.<br/>
	/// Drehungen um die y-Achse werden die Methode DrehenUmY, Drehungen um die Ebene mit der Methode KippenAbsolut/KippenRelativ ausgelöst.<br/>
	/// <br/>
	/// Die Kamera bildet die Objekte gemäß der Lochkamera ab,<br/>
	/// Die Bestimmung erfolgt auf der Basis eines virtuellen Standpunkts (StandPunkt). Das Zoomen wird durch eine Parallelverschiebung
	/// des Standpunkt in Blickrichtung auf den Bildpunkt zu oder von dem Bildpunkt weg erzielt. Der Blickbereich wird dabei stets erfasst.<br/>
	///
	/// </summary>
	public class Camera3D : IDisposable
	{
		public const float ZoomfaktorBig = 150.0f;
		public const float ZoomfaktorNormal = 100.0f;
		public const float ZoomfaktorSmaller = 80.0f;
		public const float ZoomfaktorSmall = 60.0f;
		public const float ZoomfaktorVerySmall = 40.0f;

		private const double FullTurn = Math.PI*2.0; //360°
		private const double QuarterTurn = Math.PI/2.0; //90°

		private readonly IConfigWorld _configWorld;

		private const float StartStandPunktAbstand = 3.0f;
		private const float MinStandPunktAbstand = 3000.0f;

		private const double ZoomMinimum = 0.15;
		private const double ZoomMaximum = 1.2;
		private const double SmallestZoomfaktorSzene = 0.2;
		private const double LargestPrintZoomfaktorSzene = 1.2;
		private const double PrintZoomfaktorProMeter = 0.001;
		private const double MiddleZoomfaktorSzene = 0.2;
		private const double LargestZoomfaktorSzene = 0.85;
		private const double ZoomfaktorSzeneProMeter = 1.0/1100.0;

		//Der Drehpunkt gibt den Ursprung der Kamera an. D.h, wenn die Kamera sich um die y-Achse dreht, bleibt der Drehpunkt an seiner Stelle, und der Bildpunkt dreht sich in einem Kreisbahn um
		//den Drehpunkt.
		private readonly Vector3 _vRotationAxisY; // Rotationsachse

		private Vector3 _oRotationPoint; //Rotationspunkt nur beim Drehen um mit der Maus

		private SichtTo _mSichtTo;
		private float _fWinkelPerspektive;
		private float _fWinkelEbene;

		private double _fZoom; //In normaler Ansicht liegt der virtuelle Mittelpunkt 3-5 m vom Bildpunkt SichtTo.Sichtpunkt entfernt.

		// Here we store, what we need of the DirectX's mesh.
		private Material _axisMaterialZ, _axisMaterialX, _axisMaterialY;
		private Mesh _meshAxisZ, _meshAxisX, _meshAxisY;

		/// <summary>
		/// Wird vom Renderer registriert, und ausgelöst, wenn sich der Zustand der Kamera ändert.
		/// </summary>
		public event WorldDB682.ViewChangedEventHandler OnViewChangedHandler;

		/// <summary>
		/// Wird verwendet, wenn mit der Maus navigiert wird, innerhalb eines MouseDown-Event.
		/// </summary>
		private Point _oMouseDownStartPoint; //Startpunkt festhalten
		private bool _bShiftClicked; //ermöglicht das Drehen über das Hochstellen von Objekten
		private bool _bRightClicked; //ermöglicht das Einzoomen
		/// <summary>
		/// Fixiert den Drehpunkt, wenn mit der Maus gedreht wird.
		/// </summary>
		private Vector3 _oLastSichtPunktBeimKlicken;
		/// <summary>
		/// Wird verwendet, wenn mit der Maus navigiert wird, innerhalb eines MouseDown-Event.
		/// </summary>
		private float _fOldRotationYBeimKlicken; //alten Winkel festhalten

		/// <summary>
		/// Wird verwendet, wenn mit der Maus navigiert wird, innerhalb eines MouseDown-Event.
		/// </summary>
		private float _fOldWinkelEbeneBeimKlicken; //alten Winkel festhalten

		private const int ScreenAchsenGeschwindigkeit = 299;

		private const float ScreenAchsenXLaenge = 999.0f;
		private const float ScreenAchsenZLaenge = 999.0f;
		private const float ScreenAchsenYLaenge = 999.0f;
		private const float ScreenAchsenYHoehe = 0.1f;

		private bool _bDrawAxisCaption;

		private bool _bDrawAxisLine;

		/// <summary>
		/// Bestimmt ein Skalenfaktor, so dass bei erstmaliger Darstellung einer Szene das Zoomlevel in Abhängigkeit der Szenengröße sein kann.
		/// </summary>
		private double ZoomfaktorSzene
		{
			get
			{
				double f = SmallestZoomfaktorSzene;

				if (_mSichtTo != null)
				{
					//Die Kameraperspektive ist hier total gebunden an die Szene. Aufgezoomt wird in Abhängigkeit von der Szene.
					f = Math.Max(_mSichtTo.SichtQuader.Right - _mSichtTo.SichtQuader.Left,
					             _mSichtTo.SichtQuader.Back - _mSichtTo.SichtQuader.Front)*ZoomfaktorSzeneProMeter;
					// The scene's largest horizontal extent is turned into a zoom at one unit per
					// 1100 and clamped to [0.2, 0.85]. With no SichtTo the lower bound 0.2 is
					// used.
					f = Math.Min(LargestZoomfaktorSzene, Math.Max(SmallestZoomfaktorSzene, f));
				}

				return f;
			}
		}

		/// <summary>
		/// Erzeugt ein neue Kameraansicht. Diese wird mit dem Ausgangszustand vorbereitet.<br/>
		/// Der Drehpunkt (sichtbare Mittwelpunkt) ist 3m über dem Boden. Die Ebene wird bezogen auf den virtuellen Mittelpunkt um 32.4° gekippt,
		/// das entspricht ungefähr einer Stehhöhe (1,60 m) mit schräg nach unten gerichtete Blickrichtung.
		/// Der virtuelle Mittelpunkt liegt ungefähr 3-5 m von dem Drehpunkt entfernt, und wird in Abhängigkeit von der Szene festgelegt.
		/// </summary>		
		public Camera3D(IConfigWorld configWorld)
		{
			_vRotationAxisY = new Vector3(0.0f, 1.0f, 0.0f);
			_oRotationPoint = Vector3.Empty;

			_oMouseDownStartPoint = new Point(0, 0);
			_oLastSichtPunktBeimKlicken = Vector3.Empty;
			_bDrawAxisLine = true;

			_configWorld = configWorld;

			InitMaterials();
		}

		private void InitMaterials()
		{
			_axisMaterialZ = new Material {Diffuse = Color.Blue, Ambient = Color.Blue};
			_axisMaterialX = new Material {Diffuse = Color.Green, Ambient = Color.Green};
			_axisMaterialY = new Material {Diffuse = Color.Red, Ambient = Color.Red};

			DrawAxisCaption = false;
			ResetView();
		}


		/// <summary>
		/// Setzt die Kamera auf originale Standardposition (Raumbild).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ResetView()
		{
			// The tilt is -32.4 degrees in radians, about -0.5655. It is written straight to the
			// field, so the WinkelPerspektive clamp is not applied here.
			_fWinkelPerspektive = -32.40f/180.0f*(float) Math.PI;

			// 5.53 radians is about 316.8 degrees and lies inside the [0, 2*PI) range that
			// WinkelEbene keeps.
			_fWinkelEbene = 5.53f;
			// The zoom follows the scene size. A scene 440 units across gives 0.4, and anything
			// from 935 units up gives the cap of 0.85.
			_fZoom = ZoomfaktorSzene;

			if (_mSichtTo != null)
			{
				SichtTo.SetSichtDefault();
			}
			ViewChanged();
		}

		/// <summary>
		/// Setzt die Kamera auf Standardposition für den Screen-Druck
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PrintView()
		{
			_fWinkelPerspektive = -32.40f/180.0f*(float) Math.PI;
			_fWinkelEbene = 5.53f;
			_fZoom = MiddleZoomfaktorSzene;

			if (_mSichtTo != null)
			{
				double zoomfaktorSzene = Math.Max(_mSichtTo.SichtQuader.Right - _mSichtTo.SichtQuader.Left,
				                                  _mSichtTo.SichtQuader.Back - _mSichtTo.SichtQuader.Front);
				// The print and bird views use one unit per 1000 and a wider cap of 1.2. An
				// 800-unit scene gives 0.8, and anything from 1200 units up gives 1.2.
				_fZoom = zoomfaktorSzene*PrintZoomfaktorProMeter;
				_fZoom = Math.Min(LargestPrintZoomfaktorSzene, Math.Max(SmallestZoomfaktorSzene, _fZoom));

				SichtTo.SetSichtDefault();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BirdView()
		{
			// This value is written directly to the field, so it is not limited by the lower bound
			// of about -1.555 that the WinkelPerspektive setter enforces.
			_fWinkelPerspektive = -1.5692255f;
			_fWinkelEbene = 0.0f;
			_fZoom = MiddleZoomfaktorSzene;

			if (_mSichtTo != null)
			{
				double zoomfaktorSzene = Math.Max(_mSichtTo.SichtQuader.Right - _mSichtTo.SichtQuader.Left,
				                                  _mSichtTo.SichtQuader.Back - _mSichtTo.SichtQuader.Front);
				_fZoom = zoomfaktorSzene*PrintZoomfaktorProMeter;
				_fZoom = Math.Min(LargestPrintZoomfaktorSzene, Math.Max(SmallestZoomfaktorSzene, _fZoom));

				SichtTo.SetSichtDefault();
			}
		}

		/// <summary>
		/// Zoomt die Druckansicht einen Schritt heraus.
		/// </summary>
		/// <returns>Wahr, wenn sich der Zoom dabei verändert hat.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ZoomPrintviewOut()
		{
			double previous = Zoom;
			// Each step adds 0.05. The return is false once the clamp holds the zoom at 1.2, so
			// callers can stop stepping.
			Zoom = Zoom + 0.05;
			return Zoom != previous;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CameraViewData BackupViewData()
		{
			var data = new CameraViewData
			{WinkelPerspektive = _fWinkelPerspektive, WinkelEbene = _fWinkelEbene, StandPunktRel = _fZoom};
			if (_mSichtTo != null)
			{
				// SichtTo is cloned so that later panning of the live object does not move the
				// backup.
				data.SichtTo = (SichtTo) _mSichtTo.Clone();
			}
			return data;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RestoreViewData(CameraViewData viewData)
		{
			_fWinkelPerspektive = viewData.WinkelPerspektive;
			_fWinkelEbene = viewData.WinkelEbene;
			_fZoom = viewData.StandPunktRel;
			// The SichtTo instance is taken over as it is, and no ViewChanged is raised. Callers
			// must trigger the redraw themselves.
			_mSichtTo = viewData.SichtTo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CameraViewSave BackupView()
		{
			return new CameraViewSave
			{WinkelPerspektive = _fWinkelPerspektive, WinkelEbene = _fWinkelEbene, Zoom = _fZoom/ZoomfaktorSzene};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RestoreView(CameraViewSave viewData)
		{
			_fWinkelPerspektive = viewData.WinkelPerspektive;
			_fWinkelEbene = viewData.WinkelEbene;
			// The saved ratio is multiplied by the scene factor of the scene loaded now. The
			// result is not passed through the Zoom clamp.
			_fZoom = ZoomfaktorSzene*viewData.Zoom;
			if (SichtTo != null)
			{
				SichtTo.SetSichtDefault();
			}
			ViewChanged();
		}

		#region Screen Achsen

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Mesh LetterMeshZ(Device device)
		{
			// The mesh is rebuilt when it is missing, disposed, or made for another device, for
			// example after the device has been recreated.
			if (_meshAxisZ == null || _meshAxisZ.Disposed || _meshAxisZ.Device != device)
			{
				if (_meshAxisZ != null && !_meshAxisZ.Disposed)
				{
					_meshAxisZ.Dispose();
				}
				using (var font = new Font(VOKFieldNames.PowerPointSchriftart, 18.0f, FontStyle.Regular))
				{
					_meshAxisZ = Mesh.TextFromFont(device, font, VOKFieldNames.AchseZ, 0.001f, 0.001f);
				}
			}
			return _meshAxisZ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Mesh LetterMeshX(Device device)
		{
			if (_meshAxisX == null || _meshAxisX.Disposed || _meshAxisX.Device != device)
			{
				if (_meshAxisX != null && !_meshAxisX.Disposed)
				{
					_meshAxisX.Dispose();
				}
				using (var font = new Font(VOKFieldNames.PowerPointSchriftart, 18.0f, FontStyle.Regular))
				{
					_meshAxisX = Mesh.TextFromFont(device, font, VOKFieldNames.AchseX, 0.001f, 0.001f);
				}
			}
			return _meshAxisX;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Mesh LetterMeshY(Device device)
		{
			if (_meshAxisY == null || _meshAxisY.Disposed || _meshAxisY.Device != device)
			{
				if (_meshAxisY != null && !_meshAxisY.Disposed)
				{
					_meshAxisY.Dispose();
				}
				using (var font = new Font(VOKFieldNames.PowerPointSchriftart, 18.0f, FontStyle.Regular))
				{
					_meshAxisY = Mesh.TextFromFont(device, font, VOKFieldNames.AchseY, 0.001f, 0.001f);
				}
			}
			return _meshAxisY;
		}

		#endregion Screen Achsen

		#region Öffentliche Methoden

		/// <summary>
		/// Liefert oder setzt den Einzoomfaktor. Der Wert wird auf den zulässigen Bereich begrenzt.
		/// </summary>
		private double Zoom
		{
			get { return _fZoom; }
			set
			{
				// Every zoom is clamped to [0.15, 1.2]. A change smaller than 0.00005 is dropped,
				// which keeps tiny wheel or drag steps from producing a value that differs only by
				// rounding.
				double zoom = Math.Max(ZoomMinimum, Math.Min(ZoomMaximum, value));
				if (Math.Abs(zoom - _fZoom) < 0.00005)
				{
					return;
				}
				_fZoom = zoom;
			}
		}

		/// <summary>
		/// Liefert den Blickwinkel (im Bogenmaß) nach Osten von der Nordrichtung her im Bereich von [0..2*PI).
		/// </summary>
		public float GetWinkelEbene
		{
			get { return WinkelEbene; }
		}

		/// <summary>
		/// Liefert oder setzt den Blickwinkel (im Bogenmaß) nach Osten von der Nordrichtung her im Bereich von [0..2*PI).
		/// </summary>
		private float WinkelEbene
		{
			get { return _fWinkelEbene; }
			set
			{
				_fWinkelEbene = value;
				while (_fWinkelEbene < 0f)
				{
					// Whole turns are added or removed until the angle lies in [0, 2*PI]. For
					// example, -0.5 becomes about 5.78.
					_fWinkelEbene = _fWinkelEbene + (float) (Math.PI*2);
				}
				while (_fWinkelEbene > Math.PI*2)
				{
					_fWinkelEbene = _fWinkelEbene - (float) (Math.PI*2);
				}
			}
		}

		/// <summary>
		/// Liefert den Blickwinkel (im Bogenmaß) nach Nord-Osten von der waagrechten Ebene her.
		/// </summary>
		public float GetWinkelPerspektive
		{
			get { return WinkelPerspektive; }
		}

		/// <summary>
		/// Liefert oder setzt den Blickwinkel (im Bogenmaß) nach Nord-Osten von der waagrechten Ebene her im Bereich von [-1.555..+0.157].
		/// </summary>
		private float WinkelPerspektive
		{
			get { return _fWinkelPerspektive; }
			set
			{
				// The tilt is held between PI/20 (about 0.157, slightly upward) and -0.495*PI
				// (about -1.555, almost straight down). This keeps the view direction from
				// becoming parallel to the up vector used by LookAtLH.
				if (value > Math.PI/20.0)
				{
					_fWinkelPerspektive = (float) Math.PI/20.0f;
				}
				else if (value < -Math.PI*4.95/10.0)
				{
					_fWinkelPerspektive = -(float) (Math.PI*4.95/10.0);
				}
				else
				{
					_fWinkelPerspektive = value;
				}
			}
		}

		public Vector3 Drehpunkt
		{
			get { return _oRotationPoint; }
			set { _oRotationPoint = value; }
		}

		/// <summary>
		/// Meldet dem Renderer, dass sich der Zustand der Kamera geändert hat.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ViewChanged()
		{
			var handler = OnViewChangedHandler;
			if (handler != null)
			{
				// Listeners get the zoom normalised to 0..1 over the allowed range. For example,
				// 0.675 maps to (0.675 - 0.15) / 1.05 = 0.5.
				handler(this, new CameraViewArgs(WinkelEbene, WinkelPerspektive, (float) ((Zoom - ZoomMinimum)/(ZoomMaximum - ZoomMinimum))));
			}
		}

		#endregion Öffentliche Methoden

		#region Kapselung der 3D-Funktionalität

		/// <summary>
		/// Calculates the perspective projection matrix for the camera.
		/// </summary>
		/// <param name="fAspectRatio">The aspect ratio of the screen.</param>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Matrix CalculateProjectionMatrix(float fAspectRatio)
		{
			var quader = SichtTo.SichtQuader;
			float cameraDistance = Vector3.Length(Vector3.Subtract(StandPunkt, quader.Zentrum()));
			float quaderDiameter = quader.Durchmesser();

			// The field of view is fixed at 20 degrees. The near plane is one box diameter in
			// front of the box centre, but never closer than 1, so depth precision is kept. The
			// far plane is one diameter behind the centre, so the whole box stays inside the depth
			// range at any zoom.
			return Matrix.PerspectiveFovLH(20.0f/180.0f*(float) Math.PI, fAspectRatio,
			                               Math.Max(1.0f, cameraDistance - quaderDiameter), cameraDistance + quaderDiameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Matrix CalculateViewMatrix()
		{
			return Matrix.LookAtLH(StandPunkt, SichtTo.SichtPunkt, _vRotationAxisY);
		}

		/// <summary>
		/// Sets the projection transform available through Direct3D based on the position of the camera.
		/// </summary>
		/// <param name="device">Direct3D device to set the transform.</param>
		/// <param name="aspect">The aspect ratio of the screen.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetTransform(Device device, float aspect)
		{
			device.Transform.View = CalculateViewMatrix();
			device.Transform.Projection = CalculateProjectionMatrix(aspect);
		}

		#endregion Kapselung der 3D-Funktionalität

		#region Öffentliche Eigenschaften

		/// <summary>
		/// Liefert oder setzt den fixierten Sichtpunkt (SichtTo.SichtPunkt) und den Bereich SichtTo.SichtQuader.
		///
		/// Wird der Wert verändert, so wird der Zustand der Kamera verändert. Verwendet Sie beim Parameter null aus den Aktuellen Sichtpunkt und den Aktuellen Bereich gewonnen werden sollen.
		/// </summary>
		/// <value>
		/// Eine Instanz von SichtTo.
		/// </value>
		public SichtTo SichtTo
		{
			get { return _mSichtTo; }
			set
			{
				var alterSichtPunkt = new Vector3();
				float fEyePointDistance = 0.0f;

				// If a view already existed, its sight point and eye distance are carried over.
				// The new box then only changes the zoom ratio, and the camera stays where the
				// user left it.
				if (_mSichtTo != null)
				{
					//Wenn wir schon zurück gekehrt sind, benutzen wir die alte Distanz
					Vector3 alteAugenposition = StandPunkt;
					alterSichtPunkt = _mSichtTo.SichtPunkt;
					fEyePointDistance = Vector3.Length(Vector3.Subtract(alterSichtPunkt, alteAugenposition));
				}

				_mSichtTo = value;

				if (fEyePointDistance != 0.0f && _mSichtTo != null)
				{
					// From here on, value must not be null, because the old sight point is written
					// into it.
					_mSichtTo.SichtPunkt = alterSichtPunkt;
					// The old eye distance is divided by the new full standpoint distance. The
					// ratio is clamped by Zoom, so a much larger new box can change the apparent
					// distance.
					Zoom = fEyePointDistance/Vector3.Length(Vector3.Subtract((Einstand()), _mSichtTo.SichtPunkt));
				}
				else
				{
					// On the first assignment, or when the eye sat exactly on the sight point, the
					// zoom is derived from the scene size instead.
					Zoom = ZoomfaktorSzene;
				}
			}
		}

		/// <summary>
		/// Setzt den Standpunkt der Kamera in Bezug auf den Drehpunkt Kamera3D.Rotationspunkt.
		/// Die Ermittlung des Standpunktes erfolgt in Abhängigkeit des Blickbereichs (Einzoomfaktor).
		/// Der Drehpunkt ist zugleich auch der Richtungspunkt.
		/// </summary>
		/// <value>
		/// Eine Instanz von Vector3.
		/// </value>
		public Vector3 StandPunkt
		{
			get
			{
				if (SichtTo == null)
				{
					return Vector3.Empty;
				}
				// Zoom is the fraction of the way from the sight point out to the virtual
				// standpoint. At 1.0 the eye sits at Einstand(), and at the minimum of 0.15 it
				// sits 15% of that distance from the sight point. Values above 1 place it beyond
				// Einstand().
				return Vector3.Lerp(SichtTo.SichtPunkt, Einstand(), (float) Zoom);
			}
		}

		/// <summary>
		/// Liefert den virtuellen Mittelpunkt der Kamera in Abhängigkeit des Winkels Ebene und des Winkels Perspektive, des Sichtpunktes bei
		/// 100% Einzoomfaktor.
		/// </summary>
		/// <returns>
		/// Liefert den Vector3-Punkt der Position der Kamera.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Vector3 Einstand()
		{
			// The virtual standpoint is at least 3000 units from the sight point, or twice
			// LengthQuader if that is larger. This keeps small scenes from being viewed from
			// inside the box.
			float fFaktorCameradistance = SichtTo.LengthQuader*2f;
			fFaktorCameradistance = Math.Max(fFaktorCameradistance, MinStandPunktAbstand);
			var vTmp = new Vector3(0.0f, 0.0f, -fFaktorCameradistance);
			// First the offset is turned about the vertical axis by the plane angle. Then it is
			// tilted about the horizontal axis perpendicular to it, (z, 0, -x), so the tilt always
			// lifts the eye toward or away from the view direction.
			vTmp.TransformCoordinate(Matrix.RotationY(-WinkelEbene));
			vTmp.TransformCoordinate(Matrix.RotationAxis(new Vector3(vTmp.Z, 0, -(vTmp.X)), WinkelPerspektive));
			return Vector3.Add(SichtTo.SichtPunkt, vTmp);
		}


		/// <summary>
		/// Dreht den Sichtwinkel der Kamera nach Norden, in Abhängigkeit von der vorherigen Lage.
		/// </summary>
		/// <param name="angle">Gibt den Winkel zur Gradzahl des Kreises an. Es wird der alte Wert mit dem neuen Wert addiert.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrehenUmY(float angle)
		{
			DrehenUmY(angle, AnimationSpeed.No);
		}

		/// <summary>
		/// Dreht den Sichtwinkel der Kamera nach Norden, in Abhängigkeit von der vorherigen Lage.
		/// </summary>
		/// <param name="angle">Gibt den Winkel zur Gradzahl des Kreises an. Es wird der alte Wert mit dem neuen Wert addiert.</param>
		/// <param name="aniSpeed">Bestimmt die Geschwindigkeit der Animation.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrehenUmY(float angle, AnimationSpeed aniSpeed)
		{
			DrehenUmYAbsolut(WinkelEbene + angle, aniSpeed);
		}

		/// <summary>
		/// Dreht den Sichtwinkel der Kamera nach Westen von der Nordrichtung her, dabei spielt es keine Rolle, wie die letzte Lage der Kamera ist.
		/// Die Kamera dreht sie um die y-Achse, also im Uhrzeigersinn.
		/// </summary>
		/// <param name="angle">Wert in Bogenmaß</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrehenUmYAbsolut(float angle)
		{
			DrehenUmYAbsolut(angle, AnimationSpeed.No);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RotationsdrehpunktUebertragen(float neuerWinkel)
		{
			//Der Drehpunkt muss festgehalten werden, wenn das Bild sonst dreht, aber nicht mit der Maus gedreht wird. Die Stelle zu drehen wird hier festgehalten,
			//als würde sie durch die Maus weiter aufzudrehen sein.
			//Context muss festgehalten werden, und ist lh-DirectX.
			float fDifferentialX = Drehpunkt.X - SichtTo.SichtPunkt.X;
			float fDifferentialZ = Drehpunkt.Z - _mSichtTo.SichtPunkt.Z;
			double dBogenmasAlterWinkel = neuerWinkel - WinkelEbene;
			SichtTo.SichtPunkt = new Vector3(Drehpunkt.X + (fDifferentialZ*(float) Math.Sin(dBogenmasAlterWinkel)) -
			                                 (fDifferentialX*(float) Math.Cos(dBogenmasAlterWinkel)), Drehpunkt.Y,
			                                 Drehpunkt.Z - (fDifferentialZ*(float) Math.Cos(dBogenmasAlterWinkel)) -
			                                 (fDifferentialX*(float) Math.Sin(dBogenmasAlterWinkel)));
			// WinkelEbene must be updated after the sight point, because the rotation above uses
			// the old angle.
			WinkelEbene = neuerWinkel;
			ViewChanged();
		}

		/// <summary>
		/// Dreht den Sichtwinkel der Kamera nach Westen von der Nordrichtung her, dabei spielt es keine Rolle, wie die letzte Lage der Kamera ist.
		/// </summary>
		/// <param name="angle">Gibt den Winkel zur Gradzahl des Kreises an.</param>
		/// <param name="aniSpeed">Bestimmt die Geschwindigkeit der Ausführung.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrehenUmYAbsolut(float angle, AnimationSpeed aniSpeed)
		{
			float startWinkel = WinkelEbene;
			double animationsZeit;

			switch (aniSpeed)
			{
				case AnimationSpeed.Fast:
					animationsZeit = 0.1;
					break;
				case AnimationSpeed.Slow:
					animationsZeit = 0.5;
					break;
				default:
					animationsZeit = 0;
					break;
			}

			// The animation blocks the calling thread. It sleeps 10 ms per step, for 0.1 s (Fast)
			// or 0.5 s (Slow). With AnimationSpeed.No the loop never runs, and only the final
			// assignment below is made.
			var Anfang = DateTime.Now;
			var Ende = Anfang.AddSeconds(animationsZeit);

			while (DateTime.Now < Ende)
			{
				DateTime jetzt = DateTime.Now;
				if (jetzt < Ende)
				{
					// The angle is interpolated linearly by the elapsed fraction of the ticks. For
					// example, halfway through a Slow turn from 0 to 1 gives 0.5.
					float fWinkel = startWinkel + (angle - startWinkel)*(jetzt.Ticks - Anfang.Ticks)/(Ende.Ticks - Anfang.Ticks);

					// Steps smaller than 0.005 rad are skipped, so that the view is not rebuilt
					// and no event is raised for changes that cannot be seen.
					if (Math.Abs(WinkelEbene - fWinkel) > 0.005f)
					{
						RotationsdrehpunktUebertragen(fWinkel);
					}
					Thread.Sleep(10); //damit er auch dann mal kurz anhält, wenn es kurz geht.
				}
			}
			// This makes sure the exact target angle is reached, since the loop can end between
			// steps.
			if (WinkelEbene != angle)
			{
				RotationsdrehpunktUebertragen(angle);
			}
		}

		/// <summary>
		/// Interne Drehung, nicht mit der Maus
		/// </summary>
		/// <param name="angle">Gibt den Winkel zur Gradzahl des Kreises an. Es wird der alte Wert mit dem neuen Wert addiert.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void KippenAbsolut(float angle)
		{
			KippenAbsolut(angle, AnimationSpeed.No);
		}

		/// <summary>
		/// Interne Drehung mit Geschwindigkeit, nicht mit der Maus
		/// </summary>
		/// <param name="angle">Gibt den Winkel zur Gradzahl des Kreises an. Es wird der alte Wert mit dem neuen Wert addiert.</param>
		/// <param name="aniSpeed">Bestimmt die Geschwindigkeit der Animation.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void KippenAbsolut(float angle, AnimationSpeed aniSpeed)
		{
			float startWinkel = WinkelPerspektive;
			double animationsZeit;

			switch (aniSpeed)
			{
				case AnimationSpeed.Fast:
					animationsZeit = 0.1;
					break;
				case AnimationSpeed.Slow:
					animationsZeit = 0.5;
					break;
				default:
					animationsZeit = 0;
					break;
			}
			var Anfang = DateTime.Now;
			var Ende = Anfang.AddSeconds(animationsZeit);

			while (DateTime.Now < Ende)
			{
				DateTime jetzt = DateTime.Now;
				if (jetzt < Ende)
				{
					// The tilt is interpolated the same way as the turn. The setter may clamp each
					// intermediate value.
					float fWinkel = startWinkel + (angle - startWinkel)*(jetzt.Ticks - Anfang.Ticks)/(Ende.Ticks - Anfang.Ticks);

					if (Math.Abs(WinkelPerspektive - fWinkel) > 0.005f)
					{
						WinkelPerspektive = fWinkel;
						ViewChanged();
					}

					Thread.Sleep(10); //damit er auch dann mal kurz anhält, wenn es kurz geht.
				}
			}
			// The target may lie outside the allowed tilt range. It is then clamped, and the
			// values can differ again on the next call.
			if (WinkelPerspektive != angle)
			{
				WinkelPerspektive = angle;
				ViewChanged();
			}
		}

		/// <summary>
		/// Hochdrehen in den Rich-Bereich, nicht mit der Maus
		/// </summary>
		/// <param name="angle">Gibt den Winkel zur Gradzahl des Kreises an. Es wird der alte Wert mit dem neuen Wert addiert.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void KippenRelativ(float angle)
		{
			KippenRelativ(angle, AnimationSpeed.No);
		}

		/// <summary>
		/// Veränderung der Draufsicht, nicht mit der Maus
		/// </summary>
		/// <param name="angle">Gibt den Winkel zur Gradzahl des Kreises an. Es wird der alte Wert mit dem neuen Wert addiert.</param>
		/// <param name="aniSpeed">Bestimmt die Geschwindigkeit der Animation.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void KippenRelativ(float angle, AnimationSpeed aniSpeed)
		{
			KippenAbsolut(WinkelPerspektive + angle, aniSpeed);
		}

		/// <summary>
		/// Zoomt in das Bild, indem der Eyepoint näher am Lookpoint (am Ursprung) kommt.
		///
		/// Es wird der aktuelle Wert mit dem neuen Wert zuzüglich des relativen Wertes unter der Verwendung Dynamischen Zoomfaktors in Neuen Wert herein gerechnet.
		/// Danach wird das Raumbild mit der Zoomfaktoränderung neu gezeichnet.
		/// </summary>
		/// <param name="value">Der Dynamische Zoomfaktor.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ZoomRelativ(float value)
		{
			Zoom = Zoom + value*(ZoomMaximum - ZoomMinimum);
			ViewChanged();
		}

		/// <summary>
		/// Zoomt in das Bild, indem der Eyepoint näher am Lookpoint (am Ursprung) kommt.
		///
		/// Der Wert wird auf den Bereich zwischen kleinstem und größtem Zoom abgebildet.
		/// Danach wird das Raumbild mit der Zoomfaktoränderung neu gezeichnet.
		/// </summary>
		/// <param name="value">Der Szenenfaktor.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ZoomAbsolut(float value)
		{
			Zoom = ZoomMinimum + value*(ZoomMaximum - ZoomMinimum);
			ViewChanged();
		}

		/// <summary>
		/// Setzt den szenenabhängigen Zoomfaktor in Prozent.
		/// </summary>
		/// <param name="value">Der Zoomfaktor zwischen 0-1000 Prozent.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ZoomAbsolutPercent(float value)
		{
			// The zoom is inversely proportional to the percentage. 100 gives the scene factor and
			// 200 gives half of it. The value bypasses the Zoom clamp.
			_fZoom = value > 0 ? ZoomfaktorSzene*100/value : ZoomMaximum;
			ViewChanged();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InvertiereMausFolgesteuerung()
		{
			_bShiftClicked = false;
			_bRightClicked = false;
		}

		/// <summary>
		/// Bestimmt, nach welcher Routine das Mausrad den Einzoomfaktor (Sichtbereich) verändert.
		/// </summary>
		/// <param name="delta">e.Delta</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ZoomWheel(int delta)
		{
			// One wheel notch of 120 adds about 0.011, so it takes roughly 95 notches to cross the
			// full 0.15 to 1.2 range.
			Zoom = Zoom + delta/11000.0; //120 bis 120*8 (960)+
			ViewChanged();
		}

		/// <summary>
		/// Navigationsart der Maus. Zusammenfassung multipler Drehmethoden mit der Maus.
		///
		/// Diese Funktion steuert, welche Maustaste das Raumbild dreht, verschiebt oder zoomt.
		/// </summary>
		/// <param name="e">Maus-Ereignis des Renderzielfenster, muss nur an diesen Routinen übergeben werden.</param>
		/// <returns>
		/// Der Bool-Wert ist wahr, wenn die Mausbewegung die Kamera verändert hat.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool NavigateByMouseTrackball(MouseEventArgs e)
		{
			// Panning is tested first. A left drag with Shift or Ctrl also sets _bShiftClicked,
			// and rotation would otherwise take that drag.
			if (VerschiebenMitMaus(e))
			{
				return true;
			}
			if (DrehenMitMaus(e))
			{
				return true;
			}
			if (ZoomenMitMaus(e))
			{
				return true;
			}
			return false;
		}

		#region Einzoomen und Ausfahren mit der rechten gedrückten Maustaste am Bild

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ZoomenMitMaus(MouseEventArgs e)
		{
			if (_bRightClicked && !_configWorld.UseAlternateInput)
			{
				// Vertical drag is scaled by 10 and passed through the wheel routine. Resetting
				// the start point makes each move incremental, unlike rotation and panning.
				ZoomWheel((e.Y - _oMouseDownStartPoint.Y)*10);
				_oMouseDownStartPoint = e.Location;
				return true;
			}
			return false;
		}

		#endregion Einzoomen und Ausfahren mit der rechten gedrückten Maustaste am Bild

		#region Raumbild drehen durch die Maus

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool DrehenMitMaus(MouseEventArgs e)
		{
			// In the alternate input mode, rotation moves from the left button to the right
			// button.
			if ((_bRightClicked && _configWorld.UseAlternateInput) || (_bShiftClicked && !_configWorld.UseAlternateInput))
			{
				// The names are swapped: horizontal mouse motion turns the plane angle, and
				// vertical motion tilts.
				int y = e.X - _oMouseDownStartPoint.X;
				int x = e.Y - _oMouseDownStartPoint.Y;

				//Zur Beschleunigung ist _fOldRotationYBeimKlicken und _fOldWinkelEbeneBeimKlicken gepeichert, und wird nicht immer neu gerechnet
				float alpha = (float) (-y*FullTurn/200.0);
				float beta = (float) (-x*FullTurn/200.0);

				// The offsets are measured from the sight point captured at mouse-down, and the
				// angles are added to the values captured then. Each move is therefore absolute
				// from the press, and rounding does not build up.
				float dKorrekterPunktXNeu = Drehpunkt.X - _oLastSichtPunktBeimKlicken.X;
				float dKorrekterPunktZNeu = Drehpunkt.Z - _oLastSichtPunktBeimKlicken.Z;

				SichtTo.SichtPunkt = new Vector3(Drehpunkt.X + (dKorrekterPunktZNeu*(float) Math.Sin(alpha)) -
				                                 (dKorrekterPunktXNeu*(float) Math.Cos(alpha)), Drehpunkt.Y,
				                                 Drehpunkt.Z - (dKorrekterPunktZNeu*(float) Math.Cos(alpha)) -
				                                 (dKorrekterPunktXNeu*(float) Math.Sin(alpha)));

				WinkelEbene = _fOldRotationYBeimKlicken + alpha;
				WinkelPerspektive = _fOldWinkelEbeneBeimKlicken + beta;

				ViewChanged();

				return true;
			}
			return false;
		}

		#endregion Raumbild drehen durch die Maus

		#region Raumbild verschieben durch die Linke Maustaste

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool VerschiebenMitMaus(MouseEventArgs e)
		{
			if ((_configWorld.UseAlternateInput && _bShiftClicked) ||
			    (!_configWorld.UseAlternateInput && _bShiftClicked &&
			     (Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control)))
			{
				float dXBewegungenMausPixel = e.X - _oMouseDownStartPoint.X;
				// Vertical drag is scaled by the sine of the tilt. Looking almost flat moves the
				// sight point little, and looking straight down moves it almost one unit per
				// pixel.
				float dYBewegungenMausPixel = -(e.Y - _oMouseDownStartPoint.Y)*(float) Math.Sin(WinkelPerspektive);

				// Screen motion is rotated into world X and Z by the current plane angle, so the
				// scene follows the mouse in any orientation.
				float fDelta_x = dXBewegungenMausPixel*(float) Math.Cos(WinkelEbene) +
				                 dYBewegungenMausPixel*(float) Math.Sin(WinkelEbene);

				float fDelta_z = -dXBewegungenMausPixel*(float) Math.Sin(WinkelEbene) +
				                 dYBewegungenMausPixel*(float) Math.Cos(WinkelEbene);

				SichtTo.SichtPunkt = new Vector3(_oLastSichtPunktBeimKlicken.X - fDelta_x, _oLastSichtPunktBeimKlicken.Y,
				                                 _oLastSichtPunktBeimKlicken.Z + fDelta_z);
				ViewChanged();

				return true;
			}
			return false;
		}

		#endregion Raumbild verschieben durch die Linke Maustaste

		/// <summary>
		/// Erzeugt eine Axis Z Perspektive teil der Axen des Mausanweisers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private CustomVertex.PositionNormalTextured[] CreateScreenAchseZ()
		{
			// The array holds twice the segment count. Indices 0 to 299 get points along the axis,
			// and LineList pairs consecutive entries. Later entries keep their default value.
			var screenAchseZ = new CustomVertex.PositionNormalTextured[ScreenAchsenGeschwindigkeit*2];

			screenAchseZ[0] = new CustomVertex.PositionNormalTextured(new Vector3(Drehpunkt.X,
			                                                                      Drehpunkt.Y + ScreenAchsenYHoehe,
			                                                                      Drehpunkt.Z - ScreenAchsenZLaenge),
			                                                          Vector3.Empty, 0.0f, 0.0f);
			for (int i = 1; i <= ScreenAchsenGeschwindigkeit; i++)
			{
				screenAchseZ[i] =
					new CustomVertex.PositionNormalTextured(
						new Vector3(Drehpunkt.X, Drehpunkt.Y + ScreenAchsenYHoehe,
						            Drehpunkt.Z - ScreenAchsenZLaenge + ScreenAchsenZLaenge*i/
						            ScreenAchsenGeschwindigkeit), Vector3.Empty, 0.0f, 0.0f);
			}

			return screenAchseZ;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private CustomVertex.PositionNormalTextured[] CreateScreenAchseY()
		{
			var screenAchseY = new CustomVertex.PositionNormalTextured[ScreenAchsenGeschwindigkeit*2];

			screenAchseY[0] = new CustomVertex.PositionNormalTextured(new Vector3(Drehpunkt.X, Drehpunkt.Y,
			                                                                      Drehpunkt.Z), Vector3.Empty, 0.0f, 0.0f);

			for (int i = 1; i <= ScreenAchsenGeschwindigkeit; i++)
			{
				screenAchseY[i] =
					new CustomVertex.PositionNormalTextured(
						new Vector3(Drehpunkt.X, Drehpunkt.Y + ScreenAchsenYLaenge*i/ScreenAchsenGeschwindigkeit,
						            Drehpunkt.Z), Vector3.Empty, 0.0f, 0.0f);
			}


			return screenAchseY;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private CustomVertex.PositionNormalTextured[] CreateScreenAchseX()
		{
			var screenAchseX = new CustomVertex.PositionNormalTextured[ScreenAchsenGeschwindigkeit*2];

			screenAchseX[0] = new CustomVertex.PositionNormalTextured(new Vector3(
				                                                                  Drehpunkt.X - ScreenAchsenXLaenge,
				                                                                  Drehpunkt.Y + ScreenAchsenYHoehe,
				                                                                  Drehpunkt.Z), Vector3.Empty, 0.0f, 0.0f);

			for (int i = 1; i <= ScreenAchsenGeschwindigkeit; i++)
			{
				screenAchseX[i] = new CustomVertex.PositionNormalTextured(new Vector3(
					                                                                      Drehpunkt.X - ScreenAchsenXLaenge + ScreenAchsenXLaenge*i/ScreenAchsenGeschwindigkeit,
					                                                                      Drehpunkt.Y + ScreenAchsenYHoehe,
					                                                                      Drehpunkt.Z), Vector3.Empty, 0.0f, 0.0f);
			}
			return screenAchseX;
		}

		#region Achsenpunkte

		[MethodImpl(MethodImplOptions.NoInlining)]
		private CustomVertex.PositionNormalTextured[] CreateScennarieAbsolute()
		{
			// Only indices 0 to 2 are used. They are the anchor positions of the Y, X and Z
			// captions, placed beyond the box edges.
			var szenario = new CustomVertex.PositionNormalTextured[9];
			szenario[0] =
				new CustomVertex.PositionNormalTextured(new Vector3(Drehpunkt.X, Drehpunkt.Y + 50.0f,
				                                                    Drehpunkt.Z), new Vector3(), 0.0f, 0.0f);

			szenario[1] = new CustomVertex.PositionNormalTextured(
				new Vector3(SichtTo.SichtQuader.Left - 95.0f, Drehpunkt.Y, Drehpunkt.Z), new Vector3(), 0.0f,
				0.0f);

			szenario[2] = new CustomVertex.PositionNormalTextured(
				new Vector3(Drehpunkt.X, Drehpunkt.Y, SichtTo.SichtQuader.Front - 70f), new Vector3(), 0.0f, 0.0f);

			return szenario;
		}

		/// <summary>
		/// Liefert die Eckpunkte des Sichtquaders als senkrechte Kanten.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private CustomVertex.PositionNormalTextured[] CreateScennarieRelative()
		{
			var quader = SichtTo.SichtQuader;
			// With a LineList, each pair of top and bottom corners becomes one vertical edge, so
			// four edges are drawn.
			var szenario = new CustomVertex.PositionNormalTextured[8];
			szenario[0] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Left, quader.Top, quader.Front), new Vector3(), 0.0f, 0.0f);
			szenario[1] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Left, quader.Bottom, quader.Front), new Vector3(), 0.0f, 0.0f);
			szenario[2] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Left, quader.Top, quader.Back), new Vector3(), 0.0f, 0.0f);
			szenario[3] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Left, quader.Bottom, quader.Back), new Vector3(), 0.0f, 0.0f);
			szenario[4] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Right, quader.Top, quader.Front), new Vector3(), 0.0f, 0.0f);
			szenario[5] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Right, quader.Bottom, quader.Front), new Vector3(), 0.0f, 0.0f);
			szenario[6] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Right, quader.Top, quader.Back), new Vector3(), 0.0f, 0.0f);
			szenario[7] = new CustomVertex.PositionNormalTextured(new Vector3(quader.Right, quader.Bottom, quader.Back), new Vector3(), 0.0f, 0.0f);
			return szenario;
		}

		#endregion Achsenpunkte

		/// <summary>
		/// Zeichnet die Kameraachse mit den Achsenbeschreibungen.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Draw(Device device)
		{
			if (DrawAxisLine)
			{
				//Zu zeichnende Punkte der ScreenAchse Z-Achse
				CustomVertex.PositionNormalTextured[] screenAchseZ = CreateScreenAchseZ();
				//Zu zeichnende Punkte der ScreenAchse X-Achse
				CustomVertex.PositionNormalTextured[] screenAchseX = CreateScreenAchseX();
				//Zu zeichnende Punkte der ScreenAchse Y-Achse
				CustomVertex.PositionNormalTextured[] screenAchseY = CreateScreenAchseY();

				// The world transform is reset, so the axes are drawn in scene coordinates
				// regardless of what was rendered before.
				device.VertexFormat = CustomVertex.PositionNormalTextured.Format;
				device.Transform.World = Matrix.Identity;

				device.Material = _axisMaterialZ;
				device.DrawUserPrimitives(PrimitiveType.LineList, screenAchseZ.Length/2, screenAchseZ);

				device.Material = _axisMaterialX;
				device.DrawUserPrimitives(PrimitiveType.LineList, screenAchseX.Length/2, screenAchseX);

				device.Material = _axisMaterialY;
				device.DrawUserPrimitives(PrimitiveType.LineList, screenAchseY.Length/2, screenAchseY);

				if (DrawAxisCaption)
				{
					var szenario = CreateScennarieAbsolute();
					device.VertexFormat = CustomVertex.PositionNormal.Format;

					// Text meshes are scaled 30 times and moved to their anchor point. The scale
					// is applied first, so the translation itself is not scaled.
					device.Transform.World = Matrix.Scaling(30, 30, 30)*Matrix.Translation(szenario[0].Position);
					device.Material = _axisMaterialY;
					LetterMeshY(device).DrawSubset(0);

					device.Transform.World = Matrix.Scaling(30, 30, 30)*Matrix.Translation(szenario[1].Position);
					device.Material = _axisMaterialX;
					LetterMeshX(device).DrawSubset(0);

					device.Transform.World = Matrix.Scaling(30, 30, 30)*Matrix.Translation(szenario[2].Position);
					device.Material = _axisMaterialZ;
					LetterMeshZ(device).DrawSubset(0);

					// The vertex format must be reset after drawing the meshes, otherwise the box
					// edges would be read as PositionNormal. The world matrix is reset to identity
					// here, so the edges are drawn in scene coordinates.
					device.VertexFormat = CustomVertex.PositionNormalTextured.Format;
					device.Transform.World = Matrix.Identity;
					CustomVertex.PositionNormalTextured[] szenario1 = CreateScennarieRelative();
					device.DrawUserPrimitives(PrimitiveType.LineList, szenario1.Length/2, szenario1);
				}
			}
		}

		#endregion Öffentliche Methoden

		#region MouseEvents

		/// <summary>
		/// Entspricht den Anforderungen nach einem MouseDown-Event.
		///
		/// Es wird für die Animation der Bildpunkt, der sich um die y-Achse dreht, auf den Kamerastandpunkt fixiert.
		/// </summary>
		/// <param name="e">Ein Maus-Ereignis des Renderzielfensters, muss nur an diesen Routinen übergeben werden.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StartMouseNavigation(MouseEventArgs e, int devWidth, int devHeight)
		{
			// Both flags are cleared before the new button is recorded, so pressing a second
			// button never combines rotation and zoom.
			InvertiereMausFolgesteuerung();
			_oMouseDownStartPoint = new Point(e.X, e.Y);
			// Angles and the sight point are captured at the press. The drag handlers compute
			// everything relative to these values.
			_oLastSichtPunktBeimKlicken = SichtTo.SichtPunkt;

			switch (e.Button)
			{
				case MouseButtons.Left:
					_bShiftClicked = true;
					_fOldRotationYBeimKlicken = WinkelEbene;
					_fOldWinkelEbeneBeimKlicken = WinkelPerspektive;
					break;

				case MouseButtons.Right:
					_bRightClicked = true;
					_fOldRotationYBeimKlicken = WinkelEbene;
					_fOldWinkelEbeneBeimKlicken = WinkelPerspektive;
					break;
			}
		}

		/// <summary>
		/// Entspricht den Anforderungen an das Loslassen der Maustasten (MouseUp).
		/// </summary>
		/// <param name="e">Ein Maus-Ereignis des Renderzielfensters, muss nur an diesen Routinen übergeben werden.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StopMouseNavigation(MouseEventArgs e)
		{
			switch (e.Button)
			{
				case MouseButtons.Left:
					InvertiereMausFolgesteuerung();
					break;

				case MouseButtons.Right:
					InvertiereMausFolgesteuerung();
					break;
			}
		}

		#endregion MouseEvents

		public bool DrawAxisCaption
		{
			get { return _bDrawAxisCaption; }
			set { _bDrawAxisCaption = value; }
		}

		public bool DrawAxisLine
		{
			get { return _bDrawAxisLine; }
			set { _bDrawAxisLine = value; }
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
			// Only the caption meshes are released. The materials are value types and need no
			// disposal.
			if (_meshAxisZ != null)
			{
				_meshAxisZ.Dispose();
			}
			if (_meshAxisX != null)
			{
				_meshAxisX.Dispose();
			}
			if (_meshAxisY != null)
			{
				_meshAxisY.Dispose();
			}
		}

		public enum AnimationSpeed
		{
			No, //Stelle
			Fast, //Schnell
			Slow, //Langsam
		}
	}
}
