using System.Collections.Generic;

namespace Solmelix.DB682.Base
{
    /// <summary>Status-line error categories; NotDef comes first, so it is the zero default.</summary>
    public enum ErrorStatusline
    {
        NotDef,
        Input,
        Calculation,
        FüErrorAnkerplattengroesse,
        FüErrorRandabstand,
        FüErrorAchsabstand,
        FüErrorBauteildicke
    }

    /// <summary>One message of the status line.</summary>
    public class ErrorValue
    {
        public ErrorStatusline TypeStatusline { get; private set; }
        public string Text { get; set; }

        public ErrorValue(ErrorStatusline typeStatusline, string text)
        {
            TypeStatusline = typeStatusline;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class ErrorValues : List<ErrorValue>
    {
    }
}
