/*
 * Deep-copies an object graph by binary-serializing it into memory and deserializing it; the type
 * must be serializable, and a result that is not T gives null.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Solmelix.Base
{
    public static class CloneManager
    {
        public static T Clone<T>(T instance) where T : class
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream MS = new MemoryStream();
            bf.Serialize(MS, instance);
            MS.Seek(0, SeekOrigin.Begin);
            return bf.Deserialize(MS) as T;
        }
    }
}
