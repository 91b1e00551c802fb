using System;
using Solmelix.Base.Extensions;

namespace Solmelix.DB682.Geometrie
{
   /// <summary>Die Abstände zur erstellung der Ankerplatte</summary>
   [Serializable]
   public class Spacings : IEquatable<Spacings>
   {
      ///<summary>Abstände innere Reihe für 4 Anker</summary>
      public double S1X{get; private set;}

      ///<summary>Abstände innere Reihe für 4 Anker</summary>
      public double S2X{get; private set;}

      ///<summary>Abstände äußerer Reihe für 4 Anker</summary>
      public double S1Y{get; private set;}

      ///<summary>Abstände äußerer Reihe für 4 Anker</summary>
      public double S2Y{get; private set;}

      /// <summary>Alle Abstände in x vorhandenen</summary>
      public double AllX
      {
         get
         {
            // NaN counts as zero, so an empty spacing, all NaN, gives a total of 0 instead of NaN.
            return S1X.AsZeroIfNan()+S2X.AsZeroIfNan();
         }
      }

      ///<summary>Alle Abstände in y vorhandenen</summary>
      public double AllY
      {
         get
         {
            return S1Y.AsZeroIfNan()+S2Y.AsZeroIfNan();
         }
      }

      /// <summary>
      /// Erzeugung eines leeren Ankerabstandes
      /// Wird z.b. verwendet für die Erstellung einer einzelnen Ankerplatte 
      /// </summary>
      /// <returns>Ankerabstand</returns>
      public static Spacings Empty()
      {
         // All four values are NaN; totals still read 0 through AsZeroIfNan.
         return new Spacings(double.NaN, double.NaN, double.NaN, double.NaN);
      }

      ///<summary>Erzeugt Ankerabstand</summary>
      public Spacings(double s1X, double s2X, double s1Y, double s2Y)
      {
         S1X=s1X;
         S2X=s2X;
         S1Y=s1Y;
         S2Y=s2Y;
      }

      /// <summary>
      /// Neuen Ankerabstand aus Detailinformationen aus Datenbank initialisieren
      /// </summary>
      /// <param name="subProject"></param>
      public Spacings(Solmelix.Base.SubProject subProject)
      {
         // Defaults used when the project holds no value: 100 in X and 110 in Y.
         S1X=subProject.GetDouble("S1X", 100);
         S2X=subProject.GetDouble("S2X", 100);
         S1Y=subProject.GetDouble("S1Y", 110);
         S2Y=subProject.GetDouble("S2Y", 110);
      }

      /// <summary>
      /// Writes all four values, NaN included, so an empty spacing is stored as NaN.
      /// </summary>
      public void SaveTo(Solmelix.Base.SubProject subProject)
      {
         subProject.SetValue("S1X", S1X);
         subProject.SetValue("S2X", S2X);
         subProject.SetValue("S1Y", S1Y);
         subProject.SetValue("S2Y", S2Y);
      }

      /// <summary>
      /// Test auf Übereinstimmung
      /// </summary>
      /// <param name="obj">Objekt</param>
      /// <returns>Übereinstimmung</returns>
      public override bool Equals(object obj)
      {
         if(obj == null)
         {
            return false;
         }
         if(ReferenceEquals(this, obj))
         {
            return true;
         }
         // The exact type must match, so an instance of a derived class never equals a Spacings.
         if(obj.GetType() != typeof(Spacings))
         {
            return false;
         }
         return Equals((Spacings)obj);
      }

      /// <summary>
      /// Test auf Übereinstimmung
      /// </summary>
      /// <param name="other">Entspechender Datensatz</param>
      /// <returns>Übereinstimmung</returns>
      public bool Equals(Spacings other)
      {
         if(ReferenceEquals(other, null))
         {
            return false;
         }
         if(ReferenceEquals(this, other))
         {
            return true;
         }
         // double.Equals treats NaN as equal to NaN, so two empty spacings compare equal, unlike
         // with the == operator on double.
         return other.S1X.Equals(S1X) && other.S2X.Equals(S2X) && other.S1Y.Equals(S1Y) && other.S2Y.Equals(S2Y);
      }

      public override int GetHashCode()
      {
         // Combines the four hash codes with the multiplier 397 in the same field order that
         // Equals compares.
         return (((S1X.GetHashCode()*397)^S2X.GetHashCode())*397^S1Y.GetHashCode())*397^S2Y.GetHashCode();
      }

      public static bool operator ==(Spacings left, Spacings right)
      {
         // The static object.Equals handles null on either side and then calls the override above.
         return Equals(left, right);
      }

      public static bool operator !=(Spacings left, Spacings right)
      {
         return !Equals(left, right);
      }
   }
}
