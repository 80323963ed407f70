/*
 * Runs reflected instance command methods, keeping one object of the declaring type for each
 * document. It subscribes to the document manager's DocumentToBeDestroyed event, so a closing
 * document's object and its entry in m_LispDocSet are dropped. CleanUp empties both collections
 * and unsubscribes. Invoke looks up or creates the object for the active document and hands it to
 * the base class's invoke path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.ApplicationServices
{
    class DaltaNiaPerDocCmdClass : DaltaNiaCmdClass
    {
        /// <summary>
        /// Maps each Document to the command object created for it.
        /// </summary>
        protected Hashtable m_PerdocMap = new Hashtable();
        protected HashSet<Document> m_LispDocSet = new HashSet<Document>();
        public DaltaNiaPerDocCmdClass():base()
        {
            m_PerdocMap.Clear();
            m_LispDocSet.Clear();
            DocumentCollection documentManager =
                Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager;
            if (documentManager != null)
            {
                // Register with the DocumentCollection CollectionChangedEvents
                documentManager.DocumentToBeDestroyed +=
                        new DocumentCollectionEventHandler(OnDocumentToBeDestroyed);
            }
        }
        ~DaltaNiaPerDocCmdClass()
        {
            CleanUp();
        }
        public void CleanUp()
        {
            if (m_PerdocMap.Count <= 0 && m_LispDocSet.Count <= 0)
            {
                return;
            }
            m_PerdocMap.Clear();
            m_LispDocSet.Clear();
            DocumentCollection documentManager =
                Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager;
            // Unsubscribing with a new delegate instance works because two delegates compare equal
            // when their target and method match.
            if (documentManager != null)
            {
                // Unregister from the DocumentCollection CollectionChangedEvents
                documentManager.DocumentToBeDestroyed -=
                        new DocumentCollectionEventHandler(OnDocumentToBeDestroyed);
            }
        }
        protected void OnDocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
        {
            // Removing a document that is absent leaves either collection unchanged.
            m_PerdocMap.Remove(e.Document);
            m_LispDocSet.Remove(e.Document);
        }
        public void AddCurDocument()
        {
            AddDocument(Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument);
        }
        private void AddDocument(Document doc)
        {
            // With no active document, nothing is recorded.
            if (doc != null)
            {
                m_LispDocSet.Add(doc);
            }
        }

        /// <summary>
        /// A public static Create method that returns exactly this type is preferred, and only a
        /// parameterless one can be called with a null argument list. Otherwise the type needs a
        /// public parameterless constructor.
        /// </summary>
        private static object ObjCreate(Type type)
        {
            MethodInfo method = type.GetMethod("Create", BindingFlags.Static | BindingFlags.Public);
            if (method != null && method.ReturnType == type)
                return method.Invoke(null, null);
            else
                return Activator.CreateInstance(type);
        }
        
        public override void Invoke(MethodInfo mi, bool bLispFunction)
        {
            // One instance per document: made on the first run in the active document and kept in
            // m_PerdocMap until that document is destroyed, so instance state lasts between runs.
            Document doc = Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            // The Hashtable indexer yields null for a document not yet seen, which sends the first
            // run into creation.
            Object cmdobj = (doc != null) ? m_PerdocMap[doc] : null;
            if (cmdobj == null)
            {
                cmdobj = ObjCreate(mi.ReflectedType);
                // With no active document, the object is made for this one run and is not stored.
                if (doc != null)
                    m_PerdocMap[doc] = cmdobj;
            }

            InvokeWorkerWithException(mi, cmdobj, bLispFunction);

        }       
    }
}
