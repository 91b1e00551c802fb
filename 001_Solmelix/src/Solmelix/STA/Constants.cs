/*
 * Prefixes of the sub-project keys that hold Excel hints and values; changes under them leave the
 * STA ribbon as it is.
 */
namespace Solmelix.Base
{
    public static class Constants
    {
        public const string HintExcel = "HintExcel";
        public const string ValueExcel = "ValueExcel";
    }
}
