using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;

namespace SolvaniaRenvevel.Tests
{
    /// <summary>
    /// Database values that need no native call: an id mapping without its native map, and the
    /// equality of values that hold their contents on the managed side.
    /// </summary>
    [TestClass]
    public class DatabaseTests
    {
        [TestMethod]
        public void IdMappingWithoutNativeMap_ReportsNoDuplicateRecordCloning()
        {
            Assert.AreEqual(DuplicateRecordCloning.NotApplicable, new IdMapping(null, false).DuplicateRecordCloning);
        }

        [TestMethod]
        public void ValuesWithEqualContents_AreEqualAndHashAlike()
        {
            var a = new DatabaseSummaryInfo { m_title = "Plan", m_custom = new Dictionary<string, string> { { "Client", "Ada" } } };
            var b = new DatabaseSummaryInfo { m_title = "Plan", m_custom = new Dictionary<string, string> { { "Client", "Ada" } } };
            Assert.IsTrue(a == b);
            Assert.AreEqual(a.GetHashCode(), b.GetHashCode());

            Assert.IsTrue(EntityColorCollection.IsEqualTo(new EntityColorCollection(), new EntityColorCollection()));
            Assert.IsTrue(TransparencyCollection.IsEqualTo(new TransparencyCollection(), new TransparencyCollection()));
        }
    }
}
