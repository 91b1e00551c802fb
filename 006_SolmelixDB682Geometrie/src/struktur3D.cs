/*
 * Holds a design data set together with the limits used to make it drawable and consistent.
 * Paintable calls Clone, which passes DesignData through CloneManager.Clone and keeps the source
 * DesignData as DesignDataOriginal. Unless FullDemoResolution is set, Paintable then runs
 * InitSizes on the copy. InitSizes works in a fixed order: spacings are raised to fit the slotted
 * holes, the plate is sized around them, the anchor eccentricity is clamped, and edge distances
 * are bounded from the resulting overhangs. Plate and concrete thickness are clamped last.
 */
using System;
using Solmelix.Base;
using Solmelix.DB682.Design;

namespace Solmelix.DB682.Geometrie
{
   /// <summary>
   /// This class includes all the structural data of the 3D construction.
   /// </summary>
   public class Struktur3D : ICloneable
   {
      private DesignData m_DesignData;

      ///<summary>
      ///Originaler Datensatz nur benutzt für den Fall des Equals
      ///</summary>
      private DesignData m_DesignDataOriginal;

      #region General variables

      public const int AbstandMax=99999;

      private const int m_PlateMinThickness=30;

      /// <summary>
      /// Lower bound for ConcreteThickness at the end of InitSizes.
      /// </summary>
      private const int m_ConcreteMinThickness=30;

      #endregion

      #region Behavior

      private bool m_ForPrintout;

      /// <summary>
      /// Static, so shared by all instances and not carried by Clone.
      /// </summary>
      public static int LastOffsetZ=80;

      public static int LastOffsetX=10;

      public static int LastOffsetY=10;

      #endregion Behavior

      #region umveränderbare Eigenschaften

      /// <summary>
      /// Not cached: each Duebeldurchmesser or Bohrlochdurchmesser read invokes the callback again,
      /// and Clone hands the same delegates to the copy.
      /// </summary>
      private GetShortValue m_getDuebeldurchmesser;
      private GetShortValue m_getBohrlochdurchmesser;

      #endregion

      ///<summary>
      /// vom Gütezeichen
      /// Abstand der Ankerplatte vom zukünftigen Vergussmörtel
      /// wird verwendet als z-Position der Ankerplatte
      /// </summary>
      public int abstandAnkerplatte;

      ///<summary>Datenquelle</summary>
      public DesignData DesignData
      {
         get
         {
            return m_DesignData;
         }
         set
         {
            m_DesignData=value;
         }
      }

      ///<summary>Datenquelle</summary>
      public DesignData DesignDataOriginal
      {
         get
         {
            return m_DesignDataOriginal;
         }
         private set
         {
            m_DesignDataOriginal=value;
         }
      }

      ///<summary>Scale für den Text</summary>
      public float ScaleText
      {
         get
         {
            // Grows linearly from 10, when the larger plate side is 200 or less, by 20 per 800,
            // then is scaled by Vermassung.ScaleTextPrzt as a percentage. Example: plate 600 x 400
            // gives 10 + 20*400/800 = 20, which stays 20 at 100 percent.
            double maxValue=Math.Max(200, Math.Max(DesignData.Anchorplate.Height, DesignData.Anchorplate.Width));
            return Convert.ToSingle((10+(20*(maxValue-200)/800))*Vermassung.ScaleTextPrzt/100);
         }
      }

      ///<summary>2D bzw. 3D Ausgabekanal</summary>
      public bool ForPrintout
      {
         get
         {
            return m_ForPrintout;
         }
         set
         {
            m_ForPrintout=value;
         }
      }


      /// <summary>
      /// Durchmesser des Dübels
      /// </summary>
      public short Duebeldurchmesser
      {
         get
         {
            return m_getDuebeldurchmesser();
         }
      }

      /// <summary>
      /// Bohrlochdurchmesser
      /// </summary>
      public short Bohrlochdurchmesser
      {
         get
         {
            return m_getBohrlochdurchmesser();
         }
      }

      ///<summary>Maximaler Abstand in Prozent</summary>
      public double MaxBetonDickeProzent{get; set;}

      ///<summary>maximaler Randabstand</summary>
      public double MaxRandabstand{get; set;}

      /// <summary>
      /// Berechnung auf Vollversion setzen
      /// </summary>
      public bool FullDemoResolution{get; set;}

      ///<summary>Anker können außerhalb der Ankerplatte sitzen</summary>
      public bool AnchorsOutside{get; set;}


      /// <summary>
      /// Standardkonstruktor
      /// </summary>
      /// <param name="designData">Datenquelle</param>
      /// <param name="getDuebeldurchmesser">Abrufmethode für den Dübeldurchmesser</param>
      /// <param name="getBohrlochdurchmesser">Abrufmethode für den Bohrlochdurchmesser</param>
      public Struktur3D(DesignData designData, GetShortValue getDuebeldurchmesser, GetShortValue getBohrlochdurchmesser)
      {
         // With AnchorsOutside true by default, InitSizes only enforces a plate size of at least 1
         // and skips CheckPosition.
         DesignData=designData;
         m_getDuebeldurchmesser=getDuebeldurchmesser;
         m_getBohrlochdurchmesser=getBohrlochdurchmesser;
         ForPrintout=false;
         MaxBetonDickeProzent=0.45;
         MaxRandabstand=250;
         AnchorsOutside=true;
      }

      /// <summary>
      /// Rückgabe die Verlagerung der Ankerplatte, um die Anker mittig auszurichten
      /// Die Verlängerung (ex,ey) wird mit angeschlagen
      /// </summary>
      internal PointD EccentricityAnchorplate
      {
         get
         {
            // Plate overhang before the anchor group: half the plate size left after the spacings,
            // plus the anchor eccentricity. Example: width 300, spacings 100 + 100 and
            // EccentricityAnchors.X 20 give (300 - 200)/2 + 20 = 70.
            return new PointD((DesignData.Anchorplate.Width-DesignData.Spacings.AllX)/2.0+DesignData.EccentricityAnchors.X,
                              (DesignData.Anchorplate.Height-DesignData.Spacings.AllY)/2.0+DesignData.EccentricityAnchors.Y);
         }
      }

      #region ICloneable Members

      /// <summary>
      /// Klone diese Instanz als "Arbeitsdatenstruktur"
      /// </summary>
      /// <returns>Arbeitsdatenstruktur</returns>
      public object Clone()
      {
         var tmpParent=new Struktur3D(CloneManager.Clone(DesignData), m_getDuebeldurchmesser, m_getBohrlochdurchmesser);
         // The source's own DesignDataOriginal is cleared, while the copy's DesignDataOriginal is
         // set to the source's DesignData instance, not to the cloned one.
         DesignDataOriginal=null;
         tmpParent.DesignDataOriginal=DesignData;
         // Copied by hand because the constructor sets its own defaults; FullDemoResolution is not
         // copied, so the copy starts with false.
         tmpParent.abstandAnkerplatte=abstandAnkerplatte;
         tmpParent.ForPrintout=ForPrintout;
         tmpParent.MaxBetonDickeProzent=MaxBetonDickeProzent;
         tmpParent.MaxRandabstand=MaxRandabstand;
         tmpParent.AnchorsOutside=AnchorsOutside;
         return tmpParent;
      }

      #endregion

      /// <summary>
      /// Prüfung der Ankerabstände:
      /// Minimum : Bohrlochdurchmesser * Langlochgröße
      /// </summary>
      private void CheckAnchorplateDimension()
      {
         // Slot sizes start at 1, so with zero anchors the minimum is one drill diameter. Each
         // spacing is raised to drill diameter times the largest slot size in its direction.
         // Example: drill 14 and largest X slot 2 turn S1X 20 into 28, while S1X 100 stays 100. A
         // NaN spacing stays NaN because Math.Max returns NaN.
         var maxSlotsizeX=1;
         var maxSlotsizeY=1;
         for(var position=0; position<DesignData.AnchorCount; position++)
         {
            maxSlotsizeX=Math.Max(maxSlotsizeX, DesignData.SlottedHoleSize[position].X);
            maxSlotsizeY=Math.Max(maxSlotsizeY, DesignData.SlottedHoleSize[position].Y);
         }
         var withKeep=DesignData.Spacings;
         var newS1X=Math.Max(withKeep.S1X, Bohrlochdurchmesser*maxSlotsizeX);
         var newS2X=Math.Max(withKeep.S2X, Bohrlochdurchmesser*maxSlotsizeX);
         var newS1Y=Math.Max(withKeep.S1Y, Bohrlochdurchmesser*maxSlotsizeY);
         var newS2Y=Math.Max(withKeep.S2Y, Bohrlochdurchmesser*maxSlotsizeY);
         DesignData.Spacings=new Spacings(newS1X, newS2X, newS1Y, newS2Y);
      }

      /// <summary>
      /// Prüfung der Position der Ankerplatten
      /// </summary>
      private void CheckPosition()
      {
         // Room left for eccentricity on each side after the spacings and one drill diameter.
         // InitSizes calls this only after growing the plate to at least spacings plus drill
         // diameter, so the bound is not negative. Example: width 300, AllX 200 and drill 14 give
         // 43, so an X eccentricity of 60 becomes 43.
         var maxValue1=(DesignData.Anchorplate.Width-DesignData.Spacings.AllX-Bohrlochdurchmesser)/2.0;
         var maxValue2=(DesignData.Anchorplate.Height-DesignData.Spacings.AllY-Bohrlochdurchmesser)/2.0;
         DesignData.EccentricityAnchors=new PointD(
            Math.Min(Math.Max(-maxValue1, DesignData.EccentricityAnchors.X), maxValue1),
            Math.Min(Math.Max(-maxValue2, DesignData.EccentricityAnchors.Y), maxValue2));
      }

      /// <summary>
      /// Die Randabstände überprüfen.
      /// </summary>
      private void CheckEdgeDistances()
      {
         // Positions 0 to 3 are the X start side, the Y start side, the X far side and the Y far
         // side. The starting value is the plate overhang on that side.
         for(var position=0; position<4; position++)
         {
            double edgeDownwards;
            switch(position)
            {
               case 0:
                  edgeDownwards=EccentricityAnchorplate.X;
                  break;
               case 1:
                  edgeDownwards=EccentricityAnchorplate.Y;
                  break;
               case 2:
                  edgeDownwards=DesignData.Anchorplate.Width-EccentricityAnchorplate.X-DesignData.Spacings.AllX;
                  break;
               case 3:
                  edgeDownwards=DesignData.Anchorplate.Height-EccentricityAnchorplate.Y-DesignData.Spacings.AllY;
                  break;
               default:
                  throw new Exception("Falsche Parameter");
            }
            var isInfinity=DesignData.EdgeDistances[position].Infinity;
            double edgeUpwards;
            // Finite edges range from half the overhang, but at least 10, up to the overhang plus
            // MaxRandabstand. Example: overhang 50 and MaxRandabstand 250 give 25 to 300, so a
            // value of 400 becomes 300.
            if(!isInfinity)
            {
               edgeUpwards=edgeDownwards+MaxRandabstand;
               edgeDownwards=Math.Max(0.5*edgeDownwards, 10); // Um im Automatik-Modus nicht kleiner als die halbe Hebellänge / Korrektur neg. Toleranz
            }
            else
            {
               // Edges flagged Infinity range from the overhang, but at least 100, up to the
               // overhang plus 30. Below an overhang of 70 the lower bound exceeds the upper one,
               // and Math.Min then yields the upper bound: overhang 50 gives 80 whatever the
               // value.
               edgeUpwards=edgeDownwards+30;
               edgeDownwards=Math.Max(100, edgeDownwards);
            }
            DesignData.EdgeDistances[position].Value=Math.Min(Math.Max(edgeDownwards, DesignData.EdgeDistances[position].Value), edgeUpwards);
            // Writes back the flag read before Value was assigned, so the stored flag is the one
            // that chose the bounds.
            DesignData.EdgeDistances[position].Infinity=isInfinity;
         }
      }

      /// <summary>
      /// Plausibilisierung der Abmessungen
      /// </summary>
      private void InitSizes()
      {
         // Runs first because the plate size, the eccentricity clamp and the edge distances all
         // use Spacings.AllX and AllY.
         CheckAnchorplateDimension();
         if(!AnchorsOutside)
         {
            // Grows the plate to hold the spacings plus one drill diameter. Example: AllX 200 and
            // drill 14 turn width 150 into 214.
            DesignData.Anchorplate=new SizeD(Math.Max(Bohrlochdurchmesser, Math.Max(DesignData.Anchorplate.Width, DesignData.Spacings.AllX+Bohrlochdurchmesser)),
                                             Math.Max(Bohrlochdurchmesser, Math.Max(DesignData.Anchorplate.Height, DesignData.Spacings.AllY+Bohrlochdurchmesser)));
            CheckPosition();
         }
         else
         {
            DesignData.Anchorplate=new SizeD(Math.Max(DesignData.Anchorplate.Width, 1), Math.Max(DesignData.Anchorplate.Height, 1));
         }
         CheckEdgeDistances();
         DesignData.AnchorplateThickness=Math.Min(30, Math.Max(3, DesignData.AnchorplateThickness));
         // Concrete thickness is capped at MaxBetonDickeProzent of the larger of the X and Y
         // totals (edges plus spacings), but never below m_ConcreteMinThickness. Example: 100 +
         // 100 + 200 = 400 at 0.45 gives 180, so 250 becomes 180 and 20 becomes 30.
         var tempEdgeMax=Math.Max(DesignData.EdgeDistances[0].Value+DesignData.EdgeDistances[2].Value+DesignData.Spacings.AllX,
                                  DesignData.EdgeDistances[1].Value+DesignData.EdgeDistances[3].Value+DesignData.Spacings.AllY);
         //Mindest-Länge >= Max-Abstand * 45%
         tempEdgeMax*=MaxBetonDickeProzent;
         DesignData.ConcreteThickness=Math.Max(Math.Min(DesignData.ConcreteThickness, tempEdgeMax), m_ConcreteMinThickness);
      }

      /// <summary>
      /// Alle Maße überprüfen und anpassen
      /// </summary>
      /// <returns>Komplettes Objekt</returns>
      public Struktur3D Paintable()
      {
         // The adjustments run on the copy, and this instance's FullDemoResolution decides whether
         // they run at all.
         var tempParent=(Struktur3D)Clone();
         if(!FullDemoResolution)
         {
            tempParent.InitSizes();
         }

         return tempParent;
      }

      /// <summary>
      /// Alle anklickbaren Komponenten
      /// </summary>
      public enum Clickable
      {
         // Keine Klickbare
         nodef=0,

         // Abstände S1x etc.
         s1x=1,
         s2x=2,
         s1y=3,
         s2y=4,

         // Breite und Höhe der Ankerplatte
         aplBreite=5,
         aplHoehe=6,

         // Randvorhandenen 1 - 4
         randVorh1=7,
         randVorh2=8,
         randVorh3=9,
         randVorh4=10,

         // Randabstände 1 - 4
         randAbst1=11,
         randAbst2=12,
         randAbst3=13,
         randAbst4=14,

         // Exzentr. der Anker zum Ankergrundkörper
         anchorEx=15,
         anchorEy=16,

         // Exzentr. der Ankerplatte
         ex=17,
         ey=18,

         // Betondicke
         betonHoehe=19,

         // Kraftabtragung
         exQ11=20,
         exQ12=21,
         exQ13=22,
         exQ21=23,
         exQ22=24,
         exQ23=25,
         exQ31=26,
         exQ32=27,
         exQ33=28,
         lastMtg=29,
         lastNg=30,
         lastMxg=31,
         lastQxg=32,
         lastMyg=33,
         lastQyg=34,
         lastDirMtg=35,
         lastDirNg=36,
         lastDirMxg=37,
         lastDirQxg=38,
         lastDirMyg=39,
         lastDirQyg=40,
         lastMtq=41,
         lastNq=42,
         lastMxq=43,
         lastQxq=44,
         lastMyq=45,
         lastQyq=46,
         lastDirMtq=47,
         lastDirNq=48,
         lastDirMxq=49,
         lastDirQxq=50,
         lastDirMyq=51,
         lastDirQyq=52,

         // Achsen des globalen und des lokalen Koordinatensystems
         csysAxisXGlobal=53,
         csysAxisYGlobal=54,
         csysAxisZGlobal=55,
         csysAxisXLocal=56,
         csysAxisYLocal=57,
         csysAxisZLocal=58,
      }

      /// <summary>
      /// Event
      /// </summary>
      /// <param name="source">Quelle des Events</param>
      /// <param name="e">Argumente des Events</param>
      public delegate void ChangeStruktur3DEventHandler(object source, ChangeStruktur3DArgs e);

      /// <summary>
      /// Signature of the two diameter callbacks given to the constructor.
      /// </summary>
      public delegate short GetShortValue();
   }
}
