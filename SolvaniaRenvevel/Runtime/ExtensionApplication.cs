/*
 * Declares an assembly-level attribute that names an entry-point type, plus helpers that resolve
 * an assembly file name and then either load it or report whether it is already registered. Both
 * helpers resolve the name the same way: an existing path is made absolute, and otherwise the name
 * is tried relative to the application base directory. Failures are not thrown to the caller. They
 * are printed through the prompt call, and the helper returns null or false.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Runtime.Loader;

namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// This attribute can be used to explicitly specify the entry point
    /// class of an assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly,
         AllowMultiple = false,
         Inherited = false)]
    public sealed class ExtensionApplicationAttribute : Attribute
    {
        /// <summary>
        /// Constructs an ExtensionApplicationAttribute instance.
        /// </summary>
        /// <param name="entryPointType">
        /// The entry point class. This class must implement the
        /// IExtensionApplication interface.
        /// </param>
        public ExtensionApplicationAttribute (Type entryPointType)
        {
            _entryClass = entryPointType;
        }

        /// <summary>
        /// Returns the type specified by the attribute.
        /// </summary>
        public Type Type
        {
            get
            {
                return _entryClass;
            }
        }

        private Type _entryClass;
    }
    
}

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed partial class ExtensionLoader
    {
        public static Assembly Load(string fileName)
        {
            Assembly assembly = null;

            try
            {
                // For example, "Plugin.dll" not found from the current directory becomes
                // BaseDirectory plus "Plugin.dll" if that file exists. Otherwise the name is kept,
                // and the existence check below fails with DllNotFoundException.
                if (!File.Exists(fileName))
                {
                    string filePathName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
                    if (File.Exists(filePathName))
                    {
                        fileName = filePathName;
                    }
                }
                else
                {
                    fileName = Path.GetFullPath(fileName);
                }

                if (File.Exists(fileName))
                {
                    // The null-conditional turns a missing load context into a null assembly,
                    // which, like a null load result, becomes EntryPointNotFoundException.
                    assembly = AssemblyLoadContext.GetLoadContext(Assembly.GetExecutingAssembly())?.LoadFromAssemblyPath(fileName);
                    if (assembly == null)
                    {
                        throw new EntryPointNotFoundException();
                    }
                }
                else
                {
                    throw new DllNotFoundException();
                }
            }
            catch (System.Exception T)
            {
                // Any failure, including the two exceptions thrown above, is shown as text, and
                // Load returns null.
                pribemex.gcedPrompt(T.ToString());
            }
            return assembly;

        }

        public static Boolean IsLoaded(String fileName)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    String filePathName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
                    if (File.Exists(filePathName))
                        fileName = filePathName;
                }
                else
                    fileName = Path.GetFullPath(fileName);

                // Matching against Assembly.Location is ordinal and case-sensitive, so a path that
                // differs only in letter case is not found. Only assemblies held as keys of
                // m_dotnetapp count as loaded.
                if (File.Exists(fileName))
                    return m_dotnetapp.Keys.Cast<Assembly>().Any(a => (a.Location.Equals(fileName, StringComparison.Ordinal)));

                else
                    throw new DllNotFoundException();

            }
            catch (System.Exception T)
            {
                pribemex.gcedPrompt(T.ToString());
                return (false);
            }
        }
    }
        
}
