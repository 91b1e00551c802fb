/*
 * Status-line error categories; NotDef comes first, so it is the zero default.
 */
namespace Solmelix.STA
{
    public enum ErrorStatusline
    {
        NotDef,
        Input,
        Calculation
    }
}
