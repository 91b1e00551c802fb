/*
 * Supplies three theme entries, each a two-element string array holding a theme name first and its
 * lowercase resource prefix, ending in a dot, second.
 */
namespace DevExpress.UserSkins
{
    public class MivoTia
    {
        public MivoTia()
        {
        }

        /// <summary>
        /// Each getter builds a new array per read, so a caller editing one cannot alter later
        /// results.
        /// </summary>
        public string[] SkinInfo1
        {
            get
            {
                return new[] { "SolmelixBlue", "solmelixblue." };
            }
        }

        public string[] SkinInfo2
        {
            get
            {
                return new[] { "MivoTiaSkin", "mivotiaskin." };
            }
        }
        public string[] SkinInfo3
        {
            get
            {
                return new[] { "DarkBlue", "darkblue." };
            }
        }
    }
}
