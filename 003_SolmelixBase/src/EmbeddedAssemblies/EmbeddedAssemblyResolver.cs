/*
 * Loads assemblies that are stored as manifest resources of this assembly when the runtime fails
 * to find them. Register creates one instance, whose constructor hooks AppDomain.AssemblyResolve.
 * On each resolve request, OnAssemblyResolve reduces the requested name to its part before the
 * first comma. It then derives a resource name from an MD5 hash of that name, loads the resource
 * bytes as an assembly and caches the result in a Hashtable. Finally it returns the cached
 * assembly for the requested name, or null.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Security.Cryptography;

namespace EmbeddedAssemblies
{
    internal class EmbeddedAssemblyResolver
    {
        /// <summary>
        /// Created lazily inside the lock. It maps short assembly names to loaded Assembly objects.
        /// </summary>
        private Hashtable loadedAssemblies;
        private readonly object resolveLock = new object();
        private static bool isRegistered = false;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EmbeddedAssemblyResolver()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Register()
        {
            // Only the first call creates a resolver. That instance stays alive through its event
            // subscription.
            if (!isRegistered)
            {
                isRegistered = true;
                new EmbeddedAssemblyResolver();
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            lock (resolveLock)
            {
            if (loadedAssemblies == null)
            {
                loadedAssemblies = new Hashtable();
            }

            // The Hashtable indexer returns null for a missing key. Because a failed load caches
            // nothing, a later request for the same name tries again.
            if (loadedAssemblies[GetShortName(args.Name.Trim())] == null)
            {
                try
                {
                    System.Security.Cryptography.RSACryptoServiceProvider.UseMachineKeyStore = true;

                    System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
                    // The hash input is the UTF-16 bytes of the short name only, so the version
                    // and culture in args.Name do not affect the resource name.
                    byte[] ndp = System.Text.Encoding.Unicode.GetBytes(GetShortName(args.Name.Trim()));
                    // The fixed prefix is followed by the Base64 form of the 16-byte MD5 digest,
                    // which is always 24 characters ending in "==".
                    string resourceName = gsEPgQ9IQbl6CQPGIm.Tt6HCMs5xV2ACIcNYv.sDtqCDT1I(7194) + Convert.ToBase64String(md5.ComputeHash(ndp));
                    Stream stream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(resourceName);

                    // A null stream means no matching resource exists, and the method falls
                    // through and returns null.
                    if (stream != null)
                    {
                        try
                        {
                            BinaryReader br = new BinaryReader(stream);
                            br.BaseStream.Position = 0;
                            // The buffer is sized to the whole resource so that Assembly.Load
                            // receives the complete image.
                            byte[] buff = new byte[stream.Length];
                            br.Read(buff, 0, buff.Length);
                            br.Close();
                            Assembly resAssembly = Assembly.Load(buff);

                            // The key is the loaded assembly's own short name, not the requested
                            // one, so the lookup below finds it only when the two match. A
                            // duplicate key makes Add throw, and the empty catch swallows that
                            // exception.
                            loadedAssemblies.Add(GetShortName(resAssembly.FullName.Trim()), resAssembly);
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            }

            // This lookup runs after the lock has been released. A null result lets the runtime
            // report its usual load failure.
            string str = "";
            string eee = "";
            Assembly resource = null;

            try
            {
                str = args.Name.Trim();
                eee = GetShortName(str);

                if (loadedAssemblies[eee] != null)
                {
                    resource = (Assembly)loadedAssemblies[eee];
                }
            }
            catch
            {
            }

            return resource;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetShortName(string str)
        {
            // For example, " A, Version=1.0 " becomes "A". Without a comma, the whole trimmed
            // string is returned.
            string returnString = str.Trim();
            int commaPosition = returnString.IndexOf(',');

            if (commaPosition >= 0)
            {
                returnString = returnString.Substring(0, commaPosition);
            }

            return returnString;
        }
    }
}
