/*
 * Contract for a positioned, rotatable text label that also reports whether it is a warning or
 * larger.
 */
using System.Drawing;

namespace Solmelix.STA.Reinforcement
{
    public interface IText
    {
        string Text { get; set; }

        StringAlignment Alginment { get; set; }

        Point Position { get; set; }

        double Rotation { get; set; }

        bool IsWarning { get; }

        bool IsLarger { get; }
    }
}
