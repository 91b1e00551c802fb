namespace Solmelix.Base
{
   public static partial class NumericTools
   {
      /// <summary>
      /// Up to five integer digits with any decimals; the "1Komma" mask allows one decimal, the
      /// negative one a leading minus.
      /// </summary>
      static NumericTools()
      {
         Float5Digits = "\\d{0,5}([\\.,]\\d*)?";
         Float5Digits1Komma = "\\d{0,5}([\\.,]\\d{0,1})?";
         Float5DigitsWithNegative = "-?\\d{0,5}([\\.,]\\d*)?";
      }

      public static object GetEditValue(object sender)
      {
         return DevExpressTools.GetEditValueObject(sender);
      }
   }
}
