/*
 * Ties one assembly's extension application object to the command classes built from that
 * assembly's command methods. The constructor calls Initialize on the application before storing
 * it. Initialize(Assembly) then scans types and registers each method that carries an
 * ICommandLineCallable attribute, putting static methods and instance methods into separate
 * command classes for each type. DefunLisp and UnDefunLisp forward to every class, and UnDefunFuns
 * unregisters and empties them. TerminateExtension calls Terminate on the application and then
 * drops it, so the finalizer finds nothing left to terminate.
 */
using System;
using System.Collections;
using System.Reflection;
using Solvania.Renvevel.Runtime;
using static pribemex;

namespace Solvania.Renvevel.ApplicationServices
{
    class ExtensionApplicationHolder
    {
        public ExtensionApplicationHolder(IExtensionApplication application)
        {
            if (application != null)
            {
                // An exception from Initialize leaves the constructor before m_app is stored, so
                // no holder is made.
                application.Initialize();
            }

            m_app = application; 
            m_commandClasses = new ArrayList();
        }
        ~ExtensionApplicationHolder()
        {
            m_commandClasses?.Clear();
            try
            {
                // m_app is already null after TerminateExtension, so Terminate is not called a
                // second time here. If Terminate throws, its text is reported and the reference is
                // still dropped.
                if (m_app != null)
                {
                    m_app.Terminate();
                    m_app = null;
                }
            }
            catch (System.Exception e)
            {
                gcedPrompt(e.ToString());
                m_app = null;
            }            
        }
        
        /**
         * Metods to process CommandClass
         **/
        public void Initialize(Assembly assembly)     
        {
            try
            {
                // Assembly-level CommandClass attributes, when present, limit the scan to the
                // types they name; otherwise every exported type is scanned.
                object[] cmdClasses = assembly.GetCustomAttributes(typeof(CommandClassAttribute), true);
                Type[] types = null;                
                if (cmdClasses.Length > 0)
                {
                    types = new Type[cmdClasses.Length];
                    for (int i = 0; i < cmdClasses.Length; i++)
                    {
                        CommandClassAttribute cmdClass = (CommandClassAttribute)cmdClasses[i];
                        types[i] = cmdClass.Type;
                    }
                }
                else
                {
                     types = assembly.GetExportedTypes();
                }

                foreach (Type type in types)
                {
                    // A null Type from an attribute is skipped, and so are non-class types such as
                    // interfaces and structs.
                    if (type != null && type.IsClass)
                    {
                        DaltaNiaCmdClass gmcc = null; 
                        DaltaNiaCmdClass commandClass = null;
                        // Only public methods are returned, including inherited ones, both static
                        // and instance.
                        MethodInfo[] eMembers = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                        foreach (MethodInfo eMember in eMembers)
                        {
                            object[] cacmds = eMember.GetCustomAttributes(typeof(ICommandLineCallable), true);
                            // Static methods share one DaltaNiaCmdClass per type, and instance
                            // methods share one DaltaNiaPerDocCmdClass per type; each is created only
                            // when the first such method is found.
                            if (cacmds.Length > 0)
                            {
                                if (eMember.IsStatic)
                                {
                                    if (gmcc == null)
                                    {                                        
                                        gmcc = new DaltaNiaCmdClass();
                                        m_commandClasses.Add(gmcc);
                                    }
                                    // A method with several command attributes is registered once
                                    // for each attribute. For example, a type with two static
                                    // commands and one instance command yields one
                                    // DaltaNiaCmdClass holding two runs and one
                                    // DaltaNiaPerDocCmdClass holding one run.
                                    for (int i = 0; i < cacmds.Length; i++)
                                    {
                                        gmcc.AddCommand((ICommandLineCallable)cacmds[i], eMember);
                                    }
                                }
                                else 
                                {
                                    if (commandClass == null)
                                    {                                        
                                        // The per-document class records the active document as
                                        // soon as it is made.
                                        commandClass = new DaltaNiaPerDocCmdClass();
                                        m_commandClasses.Add(commandClass);
                                        ((DaltaNiaPerDocCmdClass)commandClass).AddCurDocument();
                                    }
                                    for (int i = 0; i < cacmds.Length; i++)
                                    {
                                        commandClass.AddCommand((ICommandLineCallable)cacmds[i], eMember);
                                    }
                                }
                            }                            
                        }
                    }                    
                }
            }
            catch (System.Exception ex)
            {
                // Any exception stops the scan. Classes added before it stay in m_commandClasses
                // with their commands registered.
                gcedPrompt(ex.ToString());
            }
        }

        public void DefunLisp()
        {
            IEnumerator enumerator = m_commandClasses.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    ((DaltaNiaCmdClass)enumerator.Current).ReDefunLisp();
                } while (enumerator.MoveNext());
            }
        }
       
        public void UnDefunLisp()
        {
            IEnumerator enumerator = m_commandClasses.GetEnumerator();
            if (enumerator.MoveNext())
            { 
                do
                {
                    ((DaltaNiaCmdClass)enumerator.Current).UnDefunLisp();
                } while (enumerator.MoveNext());
            }
        }

        internal void UnDefunFuns()
        {
            IEnumerator enumerator = m_commandClasses.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // A DaltaNiaPerDocCmdClass also matches this cast, so it is unregistered here and
                // then cleaned up below.
                DaltaNiaCmdClass cmdClass = enumerator.Current as DaltaNiaCmdClass;
                cmdClass?.UnDefunFuns();

                var cmdClass2 = enumerator.Current as DaltaNiaPerDocCmdClass;
                cmdClass2?.CleanUp();
            }

            m_commandClasses.Clear();
        }
        
        internal void TerminateExtension()
        {
            if (m_app == null)
            {
                return;
            }
            // m_app is cleared only after Terminate returns. If Terminate throws, the reference
            // stays, and the finalizer calls Terminate again.
            m_app.Terminate();
            m_app = null;
        }

        IExtensionApplication m_app;
        ArrayList m_commandClasses;

    }
}
