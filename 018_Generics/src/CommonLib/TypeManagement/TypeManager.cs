using System;
using System.IO;
using System.Linq;

namespace CommonLib.TypeManagement
{
    public static class TypeManager
    {
        /// <summary>
        /// Reads the bytes stored under a path as a manifest resource of an assembly of the domain
        /// (path separators read as '.'); false when no assembly holds it.
        /// </summary>
        public static bool ReadBytes( string path, AppDomain domain, ref byte[] bytes )
        {
            string name = "." + path.Replace( '\\', '.' ).Replace( '/', '.' );
            foreach( var assembly in domain.GetAssemblies().Where( a => !a.IsDynamic ) )
            {
                string resource = assembly.GetManifestResourceNames().FirstOrDefault( r => ("." + r).EndsWith( name, StringComparison.OrdinalIgnoreCase ) );
                if( resource != null )
                {
                    using( var stream = assembly.GetManifestResourceStream( resource ) )
                    using( var memory = new MemoryStream() )
                    {
                        stream.CopyTo( memory );
                        bytes = memory.ToArray();
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
