/*
 * GetObject with a default, as DesignData reads its enum values: the stored object, or the
 * default when the key holds nothing.
 */
using Solmelix.Base;

namespace Solmelix.STA
{
    internal static class SubProjectExtensions
    {
        public static object GetObject(this SubProject subProject, string key, object defaultValue) =>
            subProject.GetObject(key) ?? defaultValue;
    }
}
