/*
 * Registers reflected command methods with the native command system and runs them when called.
 * AddCommand wraps each method in a DaltaNiaCmdRun, registers it through DefunWrapper and keeps it
 * in m_CmdArray. When the native side calls back, the run's wrapper hands its MethodInfo to the
 * owning class's Invoke, which calls the method with no target and no arguments and passes any
 * exception text to gcedPrompt. Runs flagged as Lisp functions skip native command registration.
 * UnDefunFuns removes every registered command and empties the list, and the run finalizers remove
 * anything still registered.
 */
using System;
using System.Security;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using static pribemex;

namespace Solvania.Renvevel.ApplicationServices
{    
    class DaltaNiaCmdClass
    {
        /// <summary>
        /// Holds the DaltaNiaCmdRun objects created by AddCommand; UnDefunFuns skips any entry of
        /// another type.
        /// </summary>
        protected ArrayList m_CmdArray = new ArrayList();
        public DaltaNiaCmdClass()
        {
            m_CmdArray.Clear();
        }
        ~DaltaNiaCmdClass()
        {
            m_CmdArray = null;
        }
        
        /// <summary>
        /// One registered method, with its names, group and flags, and the GCHandle that keeps its
        /// command delegate reachable while native code holds it.
        /// </summary>
        internal class DaltaNiaCmdRun
        {
            public DaltaNiaCmdRun(
                DaltaNiaCmdClass pOverCmdClass,
                string localName,
                string globalName,
                string groupName,
                MethodInfo mi,
                int flag,
                Type contextMenuExtensionType
                )
            {
                m_pOverCmdClass = pOverCmdClass;
                m_localName = localName;
                m_groupName = groupName;
                m_globalName = globalName;
                m_mi = mi;
                m_flag = flag;
                // The Defun bit of the flags picks the path: when it is set the run is a Lisp
                // function, and when it is clear the run is a native command.
                m_bLisp = ((m_flag & (int)CommandFlags.Defun) != 0);
                // Each Lisp run takes the current shared counter and then advances it, so the
                // first two Lisp runs get 0 and 1. A command run reads the counter without moving
                // it, so it shares the value the next Lisp run will take.
                m_funcode = msFunCode;
                m_contextMenuExtensionType = contextMenuExtensionType;
                if (m_bLisp)
                {
                    msFunCode++;
                }
            }
            ~DaltaNiaCmdRun()
            {
                // UnDefunCmdFun returns false once the handle is freed, so a run already removed
                // by UnDefunFuns is not removed a second time here.
                UnDefunCmdFun();
                UnDefunLispFun();
            }
            private int LispWrapper()
            {
                m_pOverCmdClass.Invoke(m_mi, true);
                return 1;
            }
            private void CmdWrapper()
            {
                m_pOverCmdClass.Invoke(m_mi, false);
            }
            /// <summary>
            /// For a command run, DefunCmdFun does the registration. For a Lisp run, DefunCmdFun
            /// returns false and DefunLispFun returns true. A command run whose registration throws
            /// gets false from both calls.
            /// </summary>
            public bool DefunWrapper()
            {
                bool rt = DefunCmdFun();
                if (!rt)
                {
                    rt = DefunLispFun();
                }
                return rt;
            }
            
            public bool DefunCmdFun()
            {
                if (m_bLisp)
                {
                    return false;
                }
                try
                {
                    var cmdWrapper = new GcRxFunctionPtrDelegate(CmdWrapper);
                    // Prevent the delegate object from being garbage collected.
                    if (m_gchHandle.IsAllocated)
                        m_gchHandle.Free();
                    m_gchHandle = GCHandle.Alloc(cmdWrapper);
                    // The delegate is handed to native code only after its handle is allocated, so
                    // it stays alive for as long as the command can be called.
                    GcCxxAdapter.addCommand(m_groupName, m_globalName, m_localName, m_flag, cmdWrapper);
                }
                catch (System.Exception ex)
                {
                    gcedPrompt(ex.ToString());
                    return false;
                }
                return true;
            }

            public bool DefunLispFun()
            {
                if (!m_bLisp)
                {
                    return false;
                }
                return true;
            }

            public bool UnDefunCmdFun()
            {
                if (m_bLisp)
                {
                    return false;
                }
                // An unallocated handle means the command was never registered or was already
                // removed, so removeCommand is reached only once per registration.
                if (!(m_gchHandle.IsAllocated))
                {
                    return false;
                }
                m_gchHandle.Free();
                GcCxxAdapter.removeCommand(m_groupName, m_globalName);
                return true;
            }

            public bool UnDefunLispFun()
            {
                if (!m_bLisp)
                {
                    return false;
                }
                return true;
            }
            private DaltaNiaCmdClass m_pOverCmdClass;
            protected string m_groupName;
            protected string m_globalName;
            protected string m_localName;
            protected MethodInfo m_mi;
            protected bool m_bLisp;
            protected int m_flag;
            protected short m_funcode;
            protected System.Type m_contextMenuExtensionType;

            //Prevent the delegate object from being garbage collected
            private GCHandle m_gchHandle;

            private static short msFunCode;
            static DaltaNiaCmdRun()
            {
                msFunCode = 0;
            }

		}

        public void AddCommand(ICommandLineCallable ca, MethodInfo mi)
        {
            string groupName = ca.GroupName;
            Type cmdType = mi.ReflectedType;
            // An empty group name falls back to the full name of the assembly that declares the
            // method's type.
            if (string.IsNullOrEmpty(groupName))
            {
                groupName = cmdType.Assembly.FullName;
            }

            string localName = ca.LocalizedNameId;
            // Without a localized name, the global name serves as both names.
            if (string.IsNullOrEmpty(localName))
                localName = ca.GlobalName;
            DaltaNiaCmdRun cmd = new DaltaNiaCmdRun(this, localName, ca.GlobalName,
                                              groupName, mi, (int) ca.Flags, ca.ContextMenuExtensionType);
            // The run is added to m_CmdArray only after its registration result has gone through
            // Interop.CheckBool.
            Interop.CheckBool(cmd.DefunWrapper());
            m_CmdArray.Add(cmd);
        }

        /// <summary>
        /// The base class passes a null target, so only static methods can be run this way;
        /// DaltaNiaPerDocCmdClass overrides this method to supply an instance.
        /// </summary>
        public virtual void Invoke(MethodInfo mi, bool bLispFunction)
        {
            InvokeWorkerWithException(mi, null, bLispFunction);
        }
        public void InvokeWorkerWithException(MethodInfo mi, object commandObject,bool bLispFunction)
        {
            try
            {
                InvokeWorker(mi, commandObject, bLispFunction);
            }
            catch (System.Exception eCmd)
            {
                gcedPrompt(eCmd.ToString());
            }
        }

        public void InvokeWorker(MethodInfo mi, object cmdobj, bool bLispFunction)
        {
            // No arguments are supplied, so a command method with parameters fails with a
            // reflection exception, which InvokeWorkerWithException then reports.
            mi.Invoke(cmdobj, null);            
        }

        public void ReDefunLisp()
        {
            // The loop starts only after the first MoveNext succeeds, so an empty list does
            // nothing.
            IEnumerator enumerator = m_CmdArray.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    DaltaNiaCmdRun cmdRun = ((DaltaNiaCmdRun)enumerator.Current);
                    cmdRun.DefunLispFun();
                } while (enumerator.MoveNext());
            }
        }

        public void UnDefunLisp()
        {
            IEnumerator enumerator = m_CmdArray.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    DaltaNiaCmdRun cmdRun = ((DaltaNiaCmdRun)enumerator.Current);
                    cmdRun.UnDefunLispFun();
                } while(enumerator.MoveNext());
            }
        }

        internal void UnDefunFuns()
        {
            IEnumerator enumerator = m_CmdArray.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // A null or foreign entry gives null here and is skipped for both removal calls.
                var cmdRun = enumerator.Current as DaltaNiaCmdRun;
                cmdRun?.UnDefunCmdFun();
                
                if (cmdRun == null)
                    continue;
                cmdRun.UnDefunLispFun();
            }
            // Clearing releases the runs. Their handles are already freed, so their finalizers
            // find no command left to remove.
            m_CmdArray.Clear();
        }
    }
}
