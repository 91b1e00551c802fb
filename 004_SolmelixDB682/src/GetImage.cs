using System.Drawing;

namespace Solmelix.DB682
{
    /// <summary>Supplies the picture of the design for the report when the report asks for it.</summary>
    public delegate Image GetImage();
}
