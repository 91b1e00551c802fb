using System;
using System.Globalization;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Solmelix.Base
{
   public static partial class NumericTools
   {
      /// <summary>
      /// The IntN and Float_x_y patterns are DevExpress RegEx masks; each Float pattern accepts
      /// either '.' or ',' as separator, matching what EditValueToDouble parses. Float_2_1 allows
      /// "12", "12." or "12,5".
      /// </summary>
      public const string OptionalDecimalSep = "[\\.,]?";
      public const string Int4Digits = "\\d{1,4}";
      public const string Int5Digits = "\\d{1,5}";
      public const string Int6Digits = "\\d{1,6}";
      public const string Int3DigitsWithNegative = "-?\\d{1,3}";
      public const string Int5DigitsWithNegative = "-?\\d{1,5}";
      public const string Int6DigitsWithNegative = "-?\\d{1,6}";

      public const string Float_1_1 = "\\d{1}([\\.,]\\d{0,1})?";
      public const string Float_2_1 = "\\d{2}([\\.,]\\d{0,1})?";
      public const string Float_3_1 = "\\d{3}([\\.,]\\d{0,1})?";
      public const string Float_4_1 = "\\d{4}([\\.,]\\d{0,1})?";
      public const string Float_2_2 = "\\d{2}([\\.,]\\d{0,2})?";
      public const string Float_1_3 = "\\d{1}([\\.,]\\d{0,3})?";

      /// <summary>
      /// Not assigned in this file; the mask setters below use them, so they must be initialised
      /// before any of those setters runs.
      /// </summary>
      public static readonly string Float5Digits;
      public static readonly string Float5Digits1Komma;
      public static readonly string Float5DigitsWithNegative;

      /// <summary>
      /// Returns 0.0 for null, an empty string or the literal "Freq.-%", so a blank or label-only
      /// cell reads as zero instead of throwing.
      /// </summary>
      public static double EditValueToDouble(Object value)
      {
         if (value == null) return 0.0;
         string editvalue = value.ToString();
         if (editvalue == "") return 0.0;
         if (editvalue == "Freq.-%") return 0.0;
         editvalue = editvalue.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
         editvalue = editvalue.Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
         // Parses with the current culture; text that still isn't numeric after the separator swap
         // throws FormatException rather than returning 0.
         return Convert.ToDouble(editvalue);
      }

      public static double GetEditValueDouble(Object sender)
      {
         // GetEditValue is defined in another part of this partial class; its result goes through
         // the same null, empty and separator rules as EditValueToDouble.
         return EditValueToDouble(GetEditValue(sender));
      }

      /// <summary>
      /// A delay of 0 keeps DevExpress's default immediate EditValueChanged; any other value
      /// switches to Buffered, so the event fires once after the user pauses for that many
      /// milliseconds.
      /// </summary>
      public static void SetDelay(RepositoryItem edit, int editDelay)
      {
         edit.EditValueChangedDelay = editDelay;
         edit.EditValueChangedFiringMode = editDelay == 0
            ? EditValueChangedFiringMode.Default
            : EditValueChangedFiringMode.Buffered;
      }

      public static void SetEditDisplayMaskGeometryWithoutExtension(TextEdit textEdit, int editDelay)
      {
         // Up to two integer digits and three decimals, e.g. "12,345".
         // The display format "f3" shows 12.345 with three decimals.
         string mask = "\\d{0,2}([\\.,]\\d{0,3})?";
         string format = "f3";
         if (textEdit is SpinEdit spinEdit)
         {
            // Geometry values keep the decimals that the mask and "f3" format allow.
            spinEdit.Properties.IsFloatValue = true;
         }

         textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         // UseMaskAsDisplayFormat is off so the DisplayFormat set below, not the edit mask,
         // controls how the value shows when the editor is not focused.
         textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Properties.Mask.EditMask = mask;
         textEdit.Properties.Mask.BeepOnError = true;
         textEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.Properties.DisplayFormat.FormatString = format;
         SetDelay(textEdit.Properties, editDelay);
      }

      public static void SetEditDisplayMaskCmWithoutExtension(TextEdit textEdit, int editDelay)
      {
         string mask = Float5Digits1Komma;
         string format = "f1";
         if (textEdit is SpinEdit spinEdit)
         {
            spinEdit.Properties.IsFloatValue = true;
         }

         textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Properties.Mask.EditMask = mask;
         textEdit.Properties.Mask.BeepOnError = true;
         textEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.Properties.DisplayFormat.FormatString = format;
         SetDelay(textEdit.Properties, editDelay);
      }

      public static void SetEditDisplayMaskLoadWithoutExtension(TextEdit textEdit, bool floatInput, int editDelay)
      {
         // Integer loads allow an optional minus and at most five digits, e.g. "-12345", shown
         // with format "d"; float loads use Float5DigitsWithNegative shown as "f1".
         string mask = floatInput ? Float5DigitsWithNegative : "-?\\d{0,5}";
         string format = floatInput ? "f1" : "d";
         if (textEdit is SpinEdit spinEdit)
         {
            // IsFloatValue is set to true even when floatInput is false, so integer load fields
            // still carry floating values on spin editors.
            spinEdit.Properties.IsFloatValue = true;
         }

         textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Properties.Mask.EditMask = mask;
         textEdit.Properties.Mask.BeepOnError = true;
         textEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.Properties.DisplayFormat.FormatString = format;
         SetDelay(textEdit.Properties, editDelay);
      }

      /// <summary>
      /// Same rules as the TextEdit overload, applied to a repository item so every grid cell using
      /// it shares the settings.
      /// </summary>
      public static void SetEditDisplayMaskLoadWithoutExtension(RepositoryItemTextEdit textEdit, bool floatInput, int editDelay)
      {
         string mask = floatInput ? Float5DigitsWithNegative : "-?\\d{0,5}";
         string format = floatInput ? "f1" : "d";
         if (textEdit is RepositoryItemSpinEdit spinEdit)
         {
            spinEdit.IsFloatValue = true;
         }

         textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Mask.EditMask = mask;
         textEdit.Mask.BeepOnError = true;
         textEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.DisplayFormat.FormatString = format;
         SetDelay(textEdit, editDelay);
      }

      public static void SetMaskLengthWithExtension(RepositoryItemTextEdit textEdit, bool negativValid, int editDelay)
      {
         // One or two integer digits, optional minus when negativValid, up to three decimals:
         // "-1,25" and "12.5" pass, "123" is rejected.
         string mask = (negativValid ? "-?\\d" : "\\d") + "{1,2}([\\.,]\\d{0,3})?";
         string format = "f3";
         if (textEdit is RepositoryItemSpinEdit spinEdit)
         {
            spinEdit.IsFloatValue = false;
         }

         textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Mask.EditMask = mask;
         textEdit.Mask.BeepOnError = true;
         textEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.DisplayFormat.FormatString = format;
         SetDelay(textEdit, editDelay);
      }

      public static void SetMaskAreaWithExtension(RepositoryItemTextEdit textEdit, int editDelay)
      {
         string mask = Float5Digits;
         string format = "f3";
         if (textEdit is RepositoryItemSpinEdit spinEdit)
         {
            spinEdit.IsFloatValue = false;
         }

         textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Mask.EditMask = mask;
         textEdit.Mask.BeepOnError = true;
         textEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.DisplayFormat.FormatString = format;
         SetDelay(textEdit, editDelay);
      }

      public static void SetMaskLoadWithExtension(RepositoryItemTextEdit textEdit, bool negativValid, int editDelay)
      {
         string mask = negativValid ? Float5DigitsWithNegative : Float5Digits;
         string format = "f1";
         if (textEdit is RepositoryItemSpinEdit spinEdit)
         {
            spinEdit.IsFloatValue = true;
         }

         textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Mask.EditMask = mask;
         textEdit.Mask.BeepOnError = true;
         textEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.DisplayFormat.FormatString = format;
         SetDelay(textEdit, editDelay);
      }

      public static void SetMaskPressureWithExtension(RepositoryItemTextEdit textEdit, bool negativValid, int editDelay)
      {
         string mask = negativValid ? Float5DigitsWithNegative : Float5Digits;
         string format = "f1";
         if (textEdit is RepositoryItemSpinEdit spinEdit)
         {
            spinEdit.IsFloatValue = true;
         }

         textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Mask.EditMask = mask;
         textEdit.Mask.BeepOnError = true;
         textEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         textEdit.DisplayFormat.FormatString = format;
         // Sets the delay inline with the same rule as SetDelay; both must be kept in step if that
         // rule changes.
         textEdit.EditValueChangedDelay = editDelay;
         textEdit.EditValueChangedFiringMode = editDelay == 0 ? EditValueChangedFiringMode.Default : EditValueChangedFiringMode.Buffered;
      }

      public static void SetMaskWithoutExtension(RepositoryItemTextEdit textEdit, bool negativValid, int editDelay)
      {
         string mask = negativValid ? Float5DigitsWithNegative : Float5Digits;
         if (textEdit is RepositoryItemSpinEdit spinEdit)
         {
            spinEdit.IsFloatValue = true;
         }

         textEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         textEdit.Mask.UseMaskAsDisplayFormat = false;
         textEdit.Mask.EditMask = mask;
         textEdit.Mask.BeepOnError = true;
         textEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         // "f0" rounds the displayed value to a whole number even though the Float5Digits masks
         // accept decimals; the stored value keeps its fraction.
         textEdit.DisplayFormat.FormatString = "f0";
         SetDelay(textEdit, editDelay);
      }
   }
}
