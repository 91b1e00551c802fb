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

        /// <summary>The stored value, or defaultValue when the key holds none (the ribbon reads its layout so).</summary>
        public static object GetObject(this SubProject subProject, string key, object defaultValue)
        {
            return subProject.GetObject(key) ?? defaultValue;
        }
    }
}
