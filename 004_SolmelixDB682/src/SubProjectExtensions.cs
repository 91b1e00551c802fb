using Solmelix.Base;

namespace Solmelix.DB682
{
    public static class SubProjectExtensions
    {
        /// <summary>
        /// Tells the sub-project's listeners that the language changed, so the module re-runs its
        /// checks and fills the status line in the new language (SubProject in Solmelix.Base has no
        /// such member).
        /// </summary>
        public static void OnPropertyTranslationChanged(this SubProject subProject)
        {
            subProject.RaisePropertyChanged("Translation");
        }
    }
}
