/*
 * Keeps a static table that maps each processed assembly to its ExtensionApplicationHolder.
 * Initialize hooks the AppDomain's AssemblyLoad event. Each loaded assembly that references this
 * executing assembly by name gets an extension application object, taken from its
 * ExtensionApplicationAttribute or from the first matching exported type, and a holder that
 * registers its commands. DefunLisp and UnDefunLisp forward to every holder. Terminate unhooks the
 * event, unregisters commands, terminates each application and clears the table.
 */
using System;
using System.Collections;
using System.Reflection;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.ApplicationServices
{
	/// <summary>
	/// ExtensionLoader Class.  
	/// 
	/// Provide the auto-loading and use the interface of the loaded plugins.
	/// </summary>
	public sealed partial class ExtensionLoader
	{
		private static Hashtable m_dotnetapp;
		static ExtensionLoader()		
		{			
			m_dotnetapp = new Hashtable();
		}

        public static void Initialize()
        {
            // Only assemblies loaded after this call are seen; assemblies already loaded need a
            // direct ProcessAssembly call.
            AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(OnAssemblyLoad);
        }

        public static void OnAssemblyLoad(object sender, AssemblyLoadEventArgs e)
        {
            ProcessAssembly(e.LoadedAssembly);
        }

        public static void ProcessAssembly(Assembly assembly)
        {
            try
            {
                // Each assembly is handled once. If processing threw before the assembly was
                // added, a later call tries again.
                if (m_dotnetapp.ContainsKey(assembly) == true)
                {
                    return;
                }

                AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
                string Daltania = assemblyName.Name;
                AssemblyName[] refNames = assembly.GetReferencedAssemblies();
                bool bRef = false;
                for (int i = 0; i < refNames.Length; i++)
                {
                    // Names are compared case-insensitively, and an assembly that does not
                    // reference this one is ignored.
                    if (String.Compare(refNames[i].Name, Daltania, true) == 0)
                    {
                        bRef = true;
                        break;
                    }
                }
                if (!bRef)
                {
                    return;
                }

                object[] eas = assembly.GetCustomAttributes(typeof(ExtensionApplicationAttribute), true);
                
                Type type = null;
                if (eas.Length > 0)
                {
                    // If several attributes are present, only the first one is used.
                    type = ((ExtensionApplicationAttribute)eas[0]).Type;
                }
                else
                {
                    foreach (Type t in assembly.GetExportedTypes())
                    {
                        // Interfaces count as abstract, so the interface itself is never picked.
                        if (!t.IsAbstract && typeof(IExtensionApplication).IsAssignableFrom(t))
                        {
                            type = t;
                            break;
                        }
                    }
                }
                    
                IExtensionApplication obj = null;
                if (type != null)
                {
                    // The chosen type needs a public parameterless constructor.
                    obj = (IExtensionApplication)Activator.CreateInstance(type);
                }

                // A holder is made even with no application object, so the assembly's commands are
                // still registered.
                ExtensionApplicationHolder holder = new ExtensionApplicationHolder(obj);
                holder.Initialize(assembly);
                m_dotnetapp.Add(assembly, holder);
            }
            catch (System.Exception ex)
            {
                pribemex.gcedPrompt(ex.ToString());
            }
        }

        public static void DefunLisp()
        {
            IDictionaryEnumerator enumerator = m_dotnetapp.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    ExtensionApplicationHolder holder =
                        (ExtensionApplicationHolder)((DictionaryEntry)enumerator.Current).Value;
                    holder.DefunLisp();
                } while (enumerator.MoveNext());
            }
         }
 
        public static void UnDefunLisp()
        {
            IDictionaryEnumerator enumerator = m_dotnetapp.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    ExtensionApplicationHolder holder =
                        (ExtensionApplicationHolder)((DictionaryEntry)enumerator.Current).Value;
                    holder.UnDefunLisp();
                } while(enumerator.MoveNext()); 
            }
        }

        internal static void UnDefunFuns()
        {
            IDictionaryEnumerator enumerator = m_dotnetapp.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var holder = ((DictionaryEntry)enumerator.Current).Value as ExtensionApplicationHolder;
                // Commands are unregistered before the application is terminated. The table
                // entries stay until Terminate clears them.
                holder?.UnDefunFuns();
                if (holder == null)
                    continue;
                holder.TerminateExtension();
            }
         }

		public static void Terminate()
		{
			// Unhooking first stops any assembly loaded during teardown from being added.
			AppDomain.CurrentDomain.AssemblyLoad -= new AssemblyLoadEventHandler(OnAssemblyLoad);
			UnDefunFuns();
			m_dotnetapp.Clear();
        }
	}
}
