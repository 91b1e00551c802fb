/*
 * Supplies assemblies the runtime fails to find by loading them from manifest resources embedded
 * in the assembly that holds this class. Initialize creates one instance on its first call, and
 * the constructor hooks ResolveAssembly to the current AppDomain's AssemblyResolve event. On each
 * failed load, the handler reduces the requested name to its simple name and derives a resource
 * name from it. It then loads any matching resource as an assembly, caches that assembly by simple
 * name and answers from the cache.
 */
namespace Solmelix.VS.Resolving {
    using System;
    using System.Collections;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text;

    internal class EmbeddedAssemblyResolver
    {
        /// <summary>
        /// Created on the first resolve request and keyed by simple name, so version, culture and
        /// key token are ignored when matching.
        /// </summary>
        private Hashtable loadedAssemblies;
        /// <summary>
        /// Stops repeated Initialize calls from subscribing a second handler.
        /// </summary>
        private static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmbeddedAssemblyResolver()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(this.ResolveAssembly);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static EmbeddedAssemblyResolver()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            if (!initialized)
            {
                initialized = true;
                new EmbeddedAssemblyResolver();
            }
        }

        /// <summary>
        /// Synchronized locks on the instance, so concurrent resolve requests cannot interleave
        /// their checks and additions on the cache.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        private Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            if (this.loadedAssemblies == null)
            {
                this.loadedAssemblies = new Hashtable();
            }
            // The resource lookup runs only on a cache miss, so each simple name is loaded at most
            // once.
            if (this.loadedAssemblies[(this.GetSimpleName(args.Name.Trim()))] == null)
            {
                try
                {
                    RSACryptoServiceProvider.UseMachineKeyStore = true;
                    MD5 md = new MD5CryptoServiceProvider();
                    byte[] bytes = Encoding.Unicode.GetBytes((this.GetSimpleName(args.Name.Trim())));
                    // The resource name is a fixed prefix plus the Base64 MD5 hash of the simple
                    // name's UTF-16 bytes, so an embedded resource must be named to match.
                    string name = "c.Resources.Embeddings.K." + Convert.ToBase64String(md.ComputeHash(bytes));
                    Stream manifestResourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(name);
                    if (manifestResourceStream != null)
                    {
                        try
                        {
                            BinaryReader reader = new BinaryReader(manifestResourceStream);
                            reader.BaseStream.Position = 0L;
                            byte[] buffer2 = new byte[manifestResourceStream.Length];
                            reader.Read(buffer2, 0, buffer2.Length);
                            reader.Close();
                            Assembly assembly = Assembly.Load(buffer2);
                            // The key comes from the loaded assembly's own name, not the requested
                            // one; if the two differ, the lookup below misses.
                            this.loadedAssemblies.Add((this.GetSimpleName(assembly.FullName.Trim())), assembly);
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
            string str2 = "";
            string str3 = "";
            Assembly result = null;
            try
            {
                str2 = args.Name.Trim();
                str3 = this.GetSimpleName(str2);
                if (this.loadedAssemblies[str3] != null)
                {
                    result = (Assembly) this.loadedAssemblies[str3];
                }
            }
            catch
            {
            }
            // A null result tells the runtime this handler could not supply the assembly, which is
            // also the outcome when loading throws.
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetSimpleName(string assemblyName)
        {
            string str = assemblyName.Trim();
            int index = str.IndexOf(',');
            if (index >= 0)
            {
                str = str.Substring(0, index);
            }
            return str;
        }
    }
}
