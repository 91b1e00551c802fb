/*
 * Print setting that tells whether output is printed in color.
 */
namespace Solmelix.Base
{
    public interface IPrintOptions
    {
        bool IsColored { get; }
    }
}
