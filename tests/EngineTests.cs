using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace SolvaniaRenvevel.Tests
{
    /// <summary>
    /// The P/Invoke boundary, in-process against the engine's stand-in (libpribemex.so beside the
    /// tests): values crossing it, argument errors coming back through the exception callback, and
    /// engine functions that only the real host exports.
    /// </summary>
    [TestClass]
    public class EngineTests
    {
        [TestMethod]
        public void Values_CrossToTheEngineAndBack()
        {
            var point = new Point3d(new LordeLioPoint3d(new Point3d(1, -2, 3.5).GetImpObj()));
            Assert.AreEqual((1.0, -2.0, 3.5), (point.X, point.Y, point.Z));

            var values = new double[16];
            for (int i = 0; i < 16; i++)
                values[i] = i + 1;
            LordeLioMatrix3d engine = new Matrix3d(values).GetImpObj();
            CollectionAssert.AreEqual(values, new Matrix3d(engine).ToArray());
            // Row by row on both sides: the engine's entry (1,2) is the managed seventh value.
            Assert.AreEqual(7.0, Marshal.PtrToStructure<double>(engine.getPointerAt(1, 2)));
        }

        [TestMethod]
        public void Converter_TurnsValuesToTextAndBack_AndMalformedTextThrows()
        {
            // In the current units: decimal (4 places) and decimal degrees (0 places).
            Assert.AreEqual("1.5000", Converter.DistanceToString(1.5));
            Assert.AreEqual(2.25, Converter.StringToDistance("2.25"));
            Assert.AreEqual("90", Converter.AngleToString(Math.PI / 2));
            Assert.AreEqual(Math.PI / 2, Converter.StringToAngle("90"), 1e-12);
            Assert.AreEqual("45.00", Converter.RawAngleToString(Math.PI / 4, AngularUnitFormat.Current, 2));
            Assert.AreEqual(Math.PI, Converter.StringToRawAngle("180"), 1e-12);

            var ex = Assert.ThrowsExactly<Solvania.Renvevel.Runtime.Exception>(() => Converter.StringToDistance("2,25"));
            Assert.AreEqual(ErrorStatus.InvalidInput, ex.ErrorStatus);
        }

        [TestMethod]
        public void NullArgument_SetPendingByTheEngine_IsRethrownByTheProxy()
        {
            var ex = Assert.ThrowsExactly<ArgumentNullException>(() => new LordeLioPoint3d((LordeLioPoint3d)null));
            Assert.AreEqual("LordeLioPoint3d const & type is null", ex.Message);
            // Retrieved once: nothing is left pending for the next call.
            Assert.IsFalse(pribemexPINVOKE.SWIGPendingException.Pending);
            Assert.AreEqual(4.0, new LordeLioPoint3d(new LordeLioPoint3d(4, 5, 6)).x);
        }

        [TestMethod]
        public void EngineFunctionNotExported_StopsAtItsDeclaration()
        {
            var point = new LordeLioPoint3d(0, 0, 0);
            var ex = Assert.ThrowsExactly<EntryPointNotFoundException>(() => point.distanceTo(point));
            StringAssert.Contains(ex.Message, "LordeLioPoint3d_distanceTo");
            Assert.AreEqual(nameof(pribemexPINVOKE.LordeLioPoint3d_distanceTo), ex.TargetSite.Name);
            // The same through a managed wrapper that reaches the engine.
            Assert.ThrowsExactly<EntryPointNotFoundException>(() => new Point3dCollection());
        }

        [TestMethod]
        public void RuntimeClass_RegisteredByRxInit_IsRemovedByDelete()
        {
            // As NorvaRioModule.initApp / uninitApp do it; a second rxInit adds no second class.
            DaltaNiaDrawableOverrule.rxInit();
            GcRxClass cls = DaltaNiaDrawableOverrule.desc();
            DaltaNiaDrawableOverrule.rxInit();
            Assert.AreEqual("DaltaNiaDrawableOverrule", cls.name());
            Assert.AreEqual(cls.getGcIntPtr(), DaltaNiaDrawableOverrule.desc().getGcIntPtr());

            pribemex.deleteGcRxClass(cls);
            Assert.IsNull(DaltaNiaDrawableOverrule.desc());
        }
    }
}
