/*
 * Status display for setting a caption, a progress value or both, and for showing or hiding it.
 */
namespace Solmelix.Base
{
    public interface IUpdateStatus
    {
        void UpdateCaption(string caption);
        void UpdateCaptionProgress(string caption, double value);
        void UpdateProgress(double value);

        bool Showing { get; set; }
    }
}
