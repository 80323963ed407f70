/*
 * Starts the application in-process, then checks the one document in the collection, nested locks
 * on it and its unknown-command event. CleanUp runs in a finally so that a failed assertion does
 * not leave the application started for the tests that follow.
 */
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Solvania.Renvevel.ApplicationServices;
using Application = Solvania.Renvevel.ApplicationServices.Core.Application;

namespace SolvaniaRenvevel.Tests
{
    /// <summary>
    /// The documents in-process, as RentaRoModule.initApp starts them: the DocumentCollection
    /// over the engine's stand-in and its one document.
    /// </summary>
    [TestClass]
    public class DocumentTests
    {
        [TestMethod]
        public void OneDocument_IsCountedIterated_OwnsItsDatabase_Locks_AndHearsUnknownCommands()
        {
            Application.Initialize();
            try
            {
                DocumentCollection documents = Application.DocumentManager;
                Document active = documents.MdiActiveDocument;
                Assert.AreEqual(1, documents.Count);
                Assert.IsTrue(documents.Cast<Document>().Single().IsActive);
                Assert.AreSame(active, documents.GetDocument(active.Database));
                Assert.IsNull(documents.GetDocument(null));

                // The outer lock asks for Read. The inner lock below takes the default mode, and
                // the mode reported while both are held is Write.
                using (active.LockDocument(DocumentLockMode.Read, "TEST", "TEST", false))
                {
                    DocumentLock inner = active.LockDocument();
                    Assert.AreEqual(DocumentLockMode.Write, active.LockMode());
                    inner.Dispose();
                    inner.Dispose(); // released once only: the outer lock holds
                    Assert.AreEqual(DocumentLockMode.Read, active.LockMode());
                }
                // Once the outer lock is disposed as well, no lock mode is left.
                Assert.AreEqual(DocumentLockMode.None, active.LockMode());

                string unknown = null;
                UnknownCommandEventHandler handler = (sender, e) => unknown = e.GlobalCommandName;
                active.UnknownCommand += handler;
                // The handler is removed before the assertion, so the test relies on
                // UnknownCommand being raised while SendStringToExecute runs. The name it reports
                // has no trailing space.
                active.SendStringToExecute("NOSUCHCOMMAND ", false, false, false);
                active.UnknownCommand -= handler; // the last handler takes the reactor away
                Assert.AreEqual("NOSUCHCOMMAND", unknown);
            }
            finally
            {
                // Undoes Application.Initialize even when an assertion above has thrown.
                Application.CleanUp();
            }
        }
    }
}
