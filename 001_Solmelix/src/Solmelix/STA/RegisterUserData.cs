/*
 * The user's registration as stored in the user identification file (XML); the ribbon reads the
 * e-mail address from it.
 */
using System.Linq;
using System.Xml.Linq;

namespace SyreRix.Tools
{
    public class RegisterUserData
    {
        public string Email { get; set; }

        /// <summary>
        /// Reads the first Email element of the file, at any depth.
        /// </summary>
        public static RegisterUserData LoadFromXml(string fileName)
        {
            var email = XDocument.Load(fileName).Descendants().FirstOrDefault(e => e.Name.LocalName == nameof(Email));
            return new RegisterUserData { Email = email?.Value };
        }
    }
}
