using System;

namespace Solmelix.Base.Extensions
{
  /// <summary>
  /// Number helpers: comparisons within a small tolerance and conversions.
  /// </summary>
  public static class Extensions
  {
    public const double Tolerance = 1e-6;

    public static bool NearZero(this double value) => Math.Abs(value) < Tolerance;

    public static bool NearValue(this double value, double other) => Math.Abs(value - other) < Tolerance;

    public static float AsSingle(this double value) => (float)value;

    public static short AsInt16(this double value) => Convert.ToInt16(value);

    public static int AsCeilingInt32(this double value) => (int)Math.Ceiling(value);

    public static double AsZeroIfNan(this double value) => double.IsNaN(value) ? 0.0 : value;
  }
}
