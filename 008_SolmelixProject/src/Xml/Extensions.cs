/*
 * Reads and writes project settings as XML, keeping numbers and dates in a fixed en-US format so a
 * file saved under one regional setting loads under another. Settings live in section elements,
 * each found by its first attribute value. GetSection returns a matching section or creates one,
 * while HasSection only tests. Values are written as child elements whose text is the formatted
 * value. They are read back by element name through GetString, whose result the typed getters
 * parse with the same culture.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml;
using Solmelix.Base;
namespace Solmelix.Project.Xml
{
    public static class Extensions
    {
        static Extensions()
        {
            Culture = new CultureInfo("en-US");
        }

        /// <summary>
        /// The declaration has no encoding and sets standalone to yes; XML allows a declaration
        /// only as the document's first node, so call this before appending the root element.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AppendDeclaration(this XmlDocument xmlDoc)
        {
            //Declaration
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", null, "yes"));
        }

        /// <summary>
        /// This only builds the element with an ident attribute; the caller appends it where it
        /// belongs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlElement CreateElementWithAttribut(this XmlDocument xmlDoc, string name, string value)
        {
            XmlElement ele = xmlDoc.CreateElement(name);
            XmlAttribute attr = xmlDoc.CreateAttribute("ident");
            attr.Value = value;
            ele.Attributes.Append(attr);
            return ele;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlElement CreateElementWithText(this XmlElement root, string ident, object value)
        {
            // IConvertible values such as numbers and dates are formatted with the fixed culture,
            // so 1.5 is written as 1.5 and not 1,5; other objects use their own ToString.
            var strValue = value is IConvertible convertible ? convertible.ToString(Culture) : value.ToString();

            return CreateElementWithText(root, ident, strValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlElement CreateElementWithText(this XmlElement root, string ident, string value)
        {
            // The element is created in the root's document but is not appended here; Write does
            // that.
            XmlElement ele = root.OwnerDocument.CreateElement(ident);
            ele.InnerText = value;
            return ele;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XmlElement GetSection(this XmlElement root, string sectionIdent)
        {
            foreach (XmlElement ele in root.ChildNodes)
            {
                if (ele.Attributes.Count == 0)
                {
                    continue;
                }

                // This matches on the first attribute whatever its name, so a section whose first
                // attribute is something other than ident is not found by its ident.
                if (ele.Attributes[0].Value == sectionIdent)
                {
                    return ele;
                }
            }

            // When no section matches, a new one is appended, so this call always returns a
            // section and may change the document; call HasSection to test without that side
            // effect.
            XmlElement ret = root.OwnerDocument.CreateElementWithAttribut("section", sectionIdent);
            root.AppendChild(ret);

            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasSection(this XmlElement root, string sectionIdent)
        {
            foreach (XmlElement ele in root.ChildNodes)
            {
                if (ele.Attributes.Count == 0)
                {
                    continue;
                }

                if (ele.Attributes[0].Value == sectionIdent)
                {
                    return true;
                }
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Write(this XmlElement root, string ident, object value)
        {
            root.AppendChild(root.CreateElementWithText(ident, value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(this XmlElement root, string ident)
        {
            // A missing element yields an empty string rather than null, and GetInt32 and
            // GetDateTime cannot parse that and throw.
            XmlElement element = root[ident];
            return element != null ? element.InnerText : "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static T GetEnum<T>(this XmlElement root, string ident)
        {
            string strValue = root.GetString(ident);
            Type type = typeof(T);
            // Names are compared exactly and case-sensitively; if none matches, including when the
            // element is missing, the method throws ArgumentOutOfRangeException naming ident.
            foreach (object value in Enum.GetValues(type))
            {
                string name = Enum.GetName(type, value);
                if (name == strValue)
                {
                    return (T) value;
                }
            }

            throw new ArgumentOutOfRangeException("ident");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime GetDateTime(this XmlElement root, string ident)
        {
            return Convert.ToDateTime(root.GetString(ident), Culture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetInt32(this XmlElement root, string ident)
        {
            return Convert.ToInt32(root.GetString(ident), Culture);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProjectType GetProjectType(this XmlElement root, string ident)
        {
            return GetEnum<ProjectType>(root, ident);
        }

        /// <summary>
        /// This fixed en-US culture is shared by writing and reading and is set once in the static
        /// constructor.
        /// </summary>
        private static readonly CultureInfo Culture;
    }
}
