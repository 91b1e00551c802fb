/*
 * Holds one project's inputs, results and drawing settings as plain mutable state, with no
 * calculation of its own. Every property is a bare get/set pair over its own private field, with
 * no validation and no link to any other member. The constructor's only work is to allocate the
 * public arrays at fixed lengths. Everything else starts at the CLR default: 0 for numbers, false
 * for flags and null for strings. Whichever code fills or reads an instance is responsible for any
 * ordering or consistency between values.
 */
using System.Runtime.CompilerServices;
namespace Solmelix.VS
{
	/// <summary>
	/// Its only method is the constructor, so an instance is never copied or reset here. Every
	/// holder of a reference sees the same values and the same array objects.
	/// </summary>
	public class VSProjekt
	{
		/// <summary>
		/// These six constants come in an edge and spacing pair for each of the Plus, Slim and Box
		/// variants. Being const, their values are compiled into any calling assembly, so changing
		/// one means rebuilding its users. None of the setters below compares a value against them;
		/// any minimum check must happen in calling code.
		/// </summary>
		public const double MinRandPlus = 0.15;

		public const double MinAbstandPlus = 0.12;

		public const double MinRandSlim = 0.15;

		public const double MinAbstandSlim = 0.12;

		/// <summary>
		/// The Box pair is ordered the other way round from the Plus and Slim pairs. Its edge
		/// minimum of 0.08 is smaller than their 0.15, while its spacing minimum of 0.16 is larger
		/// than their 0.12.
		/// </summary>
		public const double MinRandBox = 0.08;

		public const double MinAbstandBox = 0.16;

		/// <summary>
		/// Each private field here is read and written only by the one property of matching name.
		/// Giving a field an initializer would change that property's starting value for every new
		/// instance.
		/// </summary>
		private double mLastg3Eigen;

		private double mRandPlus;

		private double mAbstandPlus;

		private double mRandSlim;

		private double mAbstandSlim;

		private double mRandBox;

		private double mAbstandBox;

		/// <summary>
		/// The flags start false, so BrandOk, BemessungOk, EingabenOk and EingabenBoxOk report
		/// false until some caller sets them.
		/// </summary>
		private bool mBrandNachweis;

		private bool mBrandOk;

		private double mVorhU;

		private double mVorhHWand;

		private double mVorhHCol;

		private double mMinHWand;

		private double mMinUWand;

		private double mMinHCol;

		private double mMinUCol;

		/// <summary>
		/// The count fields start at 0 and accept any int, negative values included, since their
		/// setters do not check.
		/// </summary>
		private int mAnzPlus;

		private int mAnzSlim;

		private int mAnzBox;

		private int mAnzBZ;

		private int mAnzISI;

		/// <summary>
		/// mAnzVS is a string, unlike the neighbouring int counts, so it starts as null rather than
		/// 0.
		/// </summary>
		private string mAnzVS;

		private double mEPar;

		private double mESenk;

		private double mZEdSenk;

		private double mZEdN;

		private double mZEdII;

		private double mEZug;

		private double mRZug;

		private bool mSonder;

		private double mMoertelmenge;

		private double mRPar;

		private double mRSenk;

		/// <summary>
		/// mVRdZug and mVEdZug are strings, while mRZug and mEZug hold doubles. Text and number are
		/// stored separately, and nothing here keeps them in step.
		/// </summary>
		private string mVRdZug;

		private string mVEdZug;

		private double mFaktorzEdSenk;

		private double mFaktorzEdPar;

		private bool mBemessungOk;

		private bool mEingabenOk;

		private bool mEingabenBoxOk;

		private string mHintStatusBemessung;

		private string mHintStatusEingaben;

		private string mHintStatusEingabenBox;

		private string mSchnittgroesseVS;

		/// <summary>
		/// vEd2_par is a public array field with 10 slots. It is separate storage from
		/// mVEd2Parallel, so writing either one leaves the other unchanged.
		/// </summary>
		public double[] vEd2_par;

		private double mVEd1Parallel;

		private double mVEd1Senkrecht;

		private double mZEd1;

		private double mMEd;

		private double mVEd2Parallel;

		private double mVEd3Parallel;

		private double mVEd3Senkrecht;

		private double mZEd3;

		private double mVEd4Parallel;

		private double mVEd4Senkrecht;

		private double mZEd4;

		/// <summary>
		/// The public array fields are not readonly, so a caller can replace one with an array of
		/// another length or with null. Code that indexes them should not assume the constructor's
		/// lengths still hold.
		/// </summary>
		public double[] zlok_Fuge;

		/// <summary>
		/// z3Wand and Z3Wand differ only in letter case and are two distinct arrays, since C# names
		/// are case-sensitive. Both are allocated with 50 slots.
		/// </summary>
		public double[] z3Wand;

		private double mXrot;

		private double mYrot;

		private double mZrot;

		private bool mLasten;

		private bool mMasskette;

		/// <summary>
		/// The view offsets, the Plot variants and the Delta values are independent ints. Setting
		/// one never updates another, so a caller that wants them coupled must write each one
		/// itself.
		/// </summary>
		private int mX0Ansicht;

		private int mZ0Ansicht;

		private int mX0Schnitt;

		private int mY0Schnitt;

		private int mX03D;

		private int mY03D;

		private int mX0AnsichtPlot;

		private int mZ0AnsichtPlot;

		private int mX0SchnittPlot;

		private int mY0SchnittPlot;

		private int mZ0;

		private int mX0;

		private int mY0;

		private int mDeltaX0Ansicht;

		private int mDeltaZ0Ansicht;

		private int mDeltaX0Schnitt;

		private int mDeltaY0Schnitt;

		private int mDeltaX03D;

		private int mDeltaY03D;

		/// <summary>
		/// The system, view and section values each come in three independent doubles: plain, Delta
		/// and M0. All start at 0 and are never recomputed here.
		/// </summary>
		private double mMSystem;

		private double mMAnsicht;

		private double mMSchnitt;

		private double mDeltaMSystem;

		private double mDeltaMAnsicht;

		private double mDeltaMSchnitt;

		private double mM0System;

		private double mM0Ansicht;

		private double mM0Schnitt;

		/// <summary>
		/// Each X/Y/Z triple of wall arrays is allocated with the same length. An index valid for
		/// X1Wand is therefore valid for Y1Wand and Z1Wand, unless a caller replaces one of them.
		/// </summary>
		public double[] X1Wand;

		public double[] Y1Wand;

		public double[] Z1Wand;

		public double[] X2Wand;

		public double[] Y2Wand;

		public double[] Z2Wand;

		public double[] X3Wand;

		public double[] Y3Wand;

		public double[] Z3Wand;

		public double[] X4Wand;

		public double[] Y4Wand;

		public double[] Z4Wand;

		/// <summary>
		/// NoInlining on each accessor tells the JIT not to inline it, so every property access
		/// runs as a real method call. Beyond that, getter and setter only pass the field through.
		/// </summary>
		public double Lastg3Eigen
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mLastg3Eigen;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mLastg3Eigen = value;
			}
		}

		/// <summary>
		/// The setter takes any double, including values below MinRandPlus, negative numbers or
		/// NaN. The same holds for the other edge and spacing properties that follow.
		/// </summary>
		public double RandPlus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mRandPlus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mRandPlus = value;
			}
		}

		public double AbstandPlus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAbstandPlus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAbstandPlus = value;
			}
		}

		public double RandSlim
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mRandSlim;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mRandSlim = value;
			}
		}

		public double AbstandSlim
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAbstandSlim;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAbstandSlim = value;
			}
		}

		public double RandBox
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mRandBox;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mRandBox = value;
			}
		}

		public double AbstandBox
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAbstandBox;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAbstandBox = value;
			}
		}

		/// <summary>
		/// BrandNachweis and BrandOk are separate flags. Setting one does not change the other.
		/// </summary>
		public bool BrandNachweis
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mBrandNachweis;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mBrandNachweis = value;
			}
		}

		public bool BrandOk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mBrandOk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mBrandOk = value;
			}
		}

		public double VorhU
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVorhU;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVorhU = value;
			}
		}

		public double VorhHWand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVorhHWand;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVorhHWand = value;
			}
		}

		public double VorhHCol
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVorhHCol;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVorhHCol = value;
			}
		}

		public double MinHWand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMinHWand;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMinHWand = value;
			}
		}

		public double MinUWand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMinUWand;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMinUWand = value;
			}
		}

		public double MinHCol
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMinHCol;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMinHCol = value;
			}
		}

		public double MinUCol
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMinUCol;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMinUCol = value;
			}
		}

		/// <summary>
		/// A count written here is returned unchanged, with no clamping. A value of -1 stays -1.
		/// </summary>
		public int AnzPlus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAnzPlus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAnzPlus = value;
			}
		}

		public int AnzSlim
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAnzSlim;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAnzSlim = value;
			}
		}

		public int AnzBox
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAnzBox;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAnzBox = value;
			}
		}

		public int AnzBZ
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAnzBZ;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAnzBZ = value;
			}
		}

		public int AnzISI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAnzISI;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAnzISI = value;
			}
		}

		/// <summary>
		/// AnzVS returns null until something assigns it, so callers that format or compare it must
		/// allow for null.
		/// </summary>
		public string AnzVS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mAnzVS;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mAnzVS = value;
			}
		}

		public double E_par
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mEPar;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mEPar = value;
			}
		}

		public double E_senk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mESenk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mESenk = value;
			}
		}

		/// <summary>
		/// The z_Ed_senk, z_Ed_N and z_Ed_II values are stored independently. Nothing here derives
		/// one from another or from the FaktorzEd properties.
		/// </summary>
		public double z_Ed_senk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZEdSenk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZEdSenk = value;
			}
		}

		public double z_Ed_N
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZEdN;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZEdN = value;
			}
		}

		public double z_Ed_II
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZEdII;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZEdII = value;
			}
		}

		public double E_Zug
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mEZug;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mEZug = value;
			}
		}

		public double R_Zug
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mRZug;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mRZug = value;
			}
		}

		public bool Sonder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mSonder;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mSonder = value;
			}
		}

		public double Moertelmenge
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMoertelmenge;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMoertelmenge = value;
			}
		}

		public double R_par
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mRPar;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mRPar = value;
			}
		}

		public double R_senk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mRSenk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mRSenk = value;
			}
		}

		/// <summary>
		/// vRd_Zug returns a string, not the double held by R_Zug. Both must be set by callers, and
		/// neither is computed from the other.
		/// </summary>
		public string vRd_Zug
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVRdZug;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVRdZug = value;
			}
		}

		public string vEd_Zug
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEdZug;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEdZug = value;
			}
		}

		/// <summary>
		/// The two factors start at 0, because no default is assigned in the constructor.
		/// </summary>
		public double FaktorzEdSenk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mFaktorzEdSenk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mFaktorzEdSenk = value;
			}
		}

		public double FaktorzEdPar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mFaktorzEdPar;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mFaktorzEdPar = value;
			}
		}

		/// <summary>
		/// BemessungOk and the two Eingaben flags start false. Their hint strings start null, and
		/// setting a flag does not fill the matching hint.
		/// </summary>
		public bool BemessungOk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mBemessungOk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mBemessungOk = value;
			}
		}

		public bool EingabenOk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mEingabenOk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mEingabenOk = value;
			}
		}

		public bool EingabenBoxOk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mEingabenBoxOk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mEingabenBoxOk = value;
			}
		}

		public string HintStatusBemessung
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mHintStatusBemessung;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mHintStatusBemessung = value;
			}
		}

		public string HintStatusEingaben
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mHintStatusEingaben;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mHintStatusEingaben = value;
			}
		}

		public string HintStatusEingabenBox
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mHintStatusEingabenBox;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mHintStatusEingabenBox = value;
			}
		}

		/// <summary>
		/// SchnittgroesseVS is a free string with no link to the numeric vEd and zEd properties
		/// below.
		/// </summary>
		public string SchnittgroesseVS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mSchnittgroesseVS;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mSchnittgroesseVS = value;
			}
		}

		public double vEd1_parallel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEd1Parallel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEd1Parallel = value;
			}
		}

		public double vEd1_senkrecht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEd1Senkrecht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEd1Senkrecht = value;
			}
		}

		public double zEd1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZEd1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZEd1 = value;
			}
		}

		public double MEd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMEd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMEd = value;
			}
		}

		/// <summary>
		/// This scalar is backed by mVEd2Parallel and is unrelated to the vEd2_par array. Reading
		/// vEd2_parallel never looks at vEd2_par[0].
		/// </summary>
		public double vEd2_parallel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEd2Parallel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEd2Parallel = value;
			}
		}

		public double vEd3_parallel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEd3Parallel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEd3Parallel = value;
			}
		}

		public double vEd3_senkrecht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEd3Senkrecht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEd3Senkrecht = value;
			}
		}

		public double z_Ed3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZEd3;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZEd3 = value;
			}
		}

		/// <summary>
		/// The ved4_ properties use a lower-case "ved" prefix, unlike the vEd1 to vEd3 properties.
		/// Callers and any reflection- or name-based binding must use this exact spelling.
		/// </summary>
		public double ved4_parallel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEd4Parallel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEd4Parallel = value;
			}
		}

		public double ved4_senkrecht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mVEd4Senkrecht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mVEd4Senkrecht = value;
			}
		}

		public double z_Ed4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZEd4;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZEd4 = value;
			}
		}

		/// <summary>
		/// The three rotation values are stored as given, and nothing here normalises their range.
		/// </summary>
		public double Xrot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mXrot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mXrot = value;
			}
		}

		public double Yrot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mYrot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mYrot = value;
			}
		}

		public double Zrot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZrot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZrot = value;
			}
		}

		/// <summary>
		/// Lasten and Masskette are independent display flags that start false.
		/// </summary>
		public bool Lasten
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mLasten;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mLasten = value;
			}
		}

		public bool Masskette
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMasskette;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMasskette = value;
			}
		}

		/// <summary>
		/// Writing X0Ansicht leaves DeltaX0Ansicht, X0AnsichtPlot and X0 unchanged. Each of these
		/// int positions has its own field.
		/// </summary>
		public int X0Ansicht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mX0Ansicht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mX0Ansicht = value;
			}
		}

		public int Z0Ansicht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZ0Ansicht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZ0Ansicht = value;
			}
		}

		public int X0Schnitt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mX0Schnitt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mX0Schnitt = value;
			}
		}

		public int Y0Schnitt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mY0Schnitt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mY0Schnitt = value;
			}
		}

		public int X03D
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mX03D;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mX03D = value;
			}
		}

		public int Y03D
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mY03D;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mY03D = value;
			}
		}

		public int X0AnsichtPlot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mX0AnsichtPlot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mX0AnsichtPlot = value;
			}
		}

		public int Z0AnsichtPlot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZ0AnsichtPlot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZ0AnsichtPlot = value;
			}
		}

		public int X0SchnittPlot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mX0SchnittPlot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mX0SchnittPlot = value;
			}
		}

		public int Y0SchnittPlot
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mY0SchnittPlot;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mY0SchnittPlot = value;
			}
		}

		/// <summary>
		/// Z0, X0 and Y0 are separate from the per-view origins above and from the 3D pair X03D and
		/// Y03D.
		/// </summary>
		public int Z0
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mZ0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mZ0 = value;
			}
		}

		public int X0
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mX0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mX0 = value;
			}
		}

		public int Y0
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mY0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mY0 = value;
			}
		}

		public int DeltaX0Ansicht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaX0Ansicht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaX0Ansicht = value;
			}
		}

		public int DeltaZ0Ansicht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaZ0Ansicht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaZ0Ansicht = value;
			}
		}

		public int DeltaX0Schnitt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaX0Schnitt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaX0Schnitt = value;
			}
		}

		public int DeltaY0Schnitt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaY0Schnitt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaY0Schnitt = value;
			}
		}

		public int DeltaX03D
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaX03D;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaX03D = value;
			}
		}

		public int DeltaY03D
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaY03D;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaY03D = value;
			}
		}

		/// <summary>
		/// The scale properties accept 0 and negative values unchecked, and they start at 0 on a
		/// new instance.
		/// </summary>
		public double MSystem
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMSystem;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMSystem = value;
			}
		}

		public double MAnsicht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMAnsicht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMAnsicht = value;
			}
		}

		public double MSchnitt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mMSchnitt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mMSchnitt = value;
			}
		}

		public double DeltaMSystem
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaMSystem;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaMSystem = value;
			}
		}

		public double DeltaMAnsicht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaMAnsicht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaMAnsicht = value;
			}
		}

		public double DeltaMSchnitt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mDeltaMSchnitt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mDeltaMSchnitt = value;
			}
		}

		public double M0System
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mM0System;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mM0System = value;
			}
		}

		public double M0Ansicht
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mM0Ansicht;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mM0Ansicht = value;
			}
		}

		public double M0Schnitt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mM0Schnitt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mM0Schnitt = value;
			}
		}

		/// <summary>
		/// The constructor only allocates arrays. Every other field keeps its CLR default until set
		/// through its property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VSProjekt()
		{
			// vEd2_par gets 10 slots and zlok_Fuge gets 8. Valid indices are 0 to 9 and 0 to 7;
			// any index outside that range throws IndexOutOfRangeException.
			this.vEd2_par = new double[10];
			this.zlok_Fuge = new double[8];
			// This is the lower-case z3Wand, allocated separately from Z3Wand below even though
			// both have 50 slots.
			this.z3Wand = new double[50];
			// The first wall triple gets 16 slots each, indices 0 to 15.
			this.X1Wand = new double[16];
			this.Y1Wand = new double[16];
			this.Z1Wand = new double[16];
			// The second wall triple is the largest, with 100 slots each.
			this.X2Wand = new double[100];
			this.Y2Wand = new double[100];
			this.Z2Wand = new double[100];
			// The third and fourth wall triples get 50 slots each, matching z3Wand.
			this.X3Wand = new double[50];
			this.Y3Wand = new double[50];
			this.Z3Wand = new double[50];
			this.X4Wand = new double[50];
			this.Y4Wand = new double[50];
			this.Z4Wand = new double[50];
		}
	}
}
