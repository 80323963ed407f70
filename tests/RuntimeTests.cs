/*
 * Checks the managed rules the runtime layer applies without reaching the engine. Interop's checks
 * turn numeric codes into Runtime.Exception carrying a matching ErrorStatus, and that status
 * survives serialization. TypedValue and LineWeight compare and convert by value, and
 * DisposableWrapper proxies compare by native pointer and release it only when they own it. Each
 * test builds its own wrappers over the two fixed addresses, and the one ownership flag set on a
 * proxy is reset in a finally block.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using RtException = Solvania.Renvevel.Runtime.Exception;

namespace SolvaniaRenvevel.Tests
{
    /// <summary>
    /// The runtime parts that need no native call: status checks, TypedValue, the LineWeight
    /// converter, the marshaler's zero/null edges and the wrapper rules. Native pointers here are
    /// made-up values that are never dereferenced; every proxy is made non-owning so nothing is
    /// freed.
    /// </summary>
    [TestClass]
    public class RuntimeTests
    {
        /// <summary>
        /// Nonzero so that Create and equality treat them as live objects, and distinct so pointer
        /// equality has a case that differs.
        /// </summary>
        static readonly IntPtr P1 = (IntPtr)0x1000, P2 = (IntPtr)0x2000;

        [TestMethod]
        public void Check_TurnsNonzeroStatusIntoExceptionCarryingIt()
        {
            Interop.Check(0);
            Interop.Check(Gcad.ErrorStatus.eOk);
            // Status 14 becomes KeyNotFound, and the message is the managed name with an e prefix,
            // as eKeyNotFound.
            var ex = Assert.ThrowsExactly<RtException>(() => Interop.Check(14));
            Assert.AreEqual(ErrorStatus.KeyNotFound, ex.ErrorStatus);
            Assert.AreEqual("eKeyNotFound", ex.Message);
            // The engine's status, as proxies return it, crosses by number.
            ex = Assert.ThrowsExactly<RtException>(() => Interop.Check(Gcad.ErrorStatus.eNullPtr));
            Assert.AreEqual(ErrorStatus.NullPtr, ex.ErrorStatus);
            // Unlike Check, ThrowExceptionForErrorStatus throws even for 0, giving an exception
            // whose status is OK.
            ex = Assert.ThrowsExactly<RtException>(() => Interop.ThrowExceptionForErrorStatus(0));
            Assert.AreEqual(ErrorStatus.OK, ex.ErrorStatus);
        }

        [TestMethod]
        public void ErrorStatusEnums_ShareNameAndNumber()
        {
            // Each managed status must parse as the engine enum named e plus its name, with OK the
            // one spelled eOk, and keep the same number, so the numeric cast in Check stays
            // correct; the second loop requires every engine value to be defined on the managed
            // side.
            foreach (ErrorStatus es in Enum.GetValues<ErrorStatus>())
                Assert.AreEqual((int)es, (int)Enum.Parse<Gcad.ErrorStatus>(es == ErrorStatus.OK ? "eOk" : "e" + es), es.ToString());
            foreach (Gcad.ErrorStatus es in Enum.GetValues<Gcad.ErrorStatus>())
                Assert.IsTrue(Enum.IsDefined((ErrorStatus)es), es.ToString());
        }

        [TestMethod]
        public void HostCodeAndBooleanChecks_FollowTheirOwnRules()
        {
            // 5100 passes CheckAds, while 5000 throws, and its failures all report InvalidInput
            // whatever the code.
            Interop.CheckAds(5100);
            // RTNONE is no success for CheckAds, and every failure reads InvalidInput.
            Assert.AreEqual(ErrorStatus.InvalidInput, Assert.ThrowsExactly<RtException>(() => Interop.CheckAds(5000)).ErrorStatus);
            // CheckAdsForCancel accepts both 5100 and 5000, returns false for -5002 instead of
            // throwing, and throws InvalidInput for -5001.
            Assert.IsTrue(Interop.CheckAdsForCancel(5100));
            Assert.IsTrue(Interop.CheckAdsForCancel(5000));
            Assert.IsFalse(Interop.CheckAdsForCancel(-5002));
            Assert.AreEqual(ErrorStatus.InvalidInput, Assert.ThrowsExactly<RtException>(() => Interop.CheckAdsForCancel(-5001)).ErrorStatus);
            // CheckBoolean accepts any nonzero int, as 2 shows; zero and false throw
            // InvalidOperationException, and CheckNull throws NullReferenceException on a zero
            // pointer.
            Interop.CheckBoolean(2);
            Assert.ThrowsExactly<InvalidOperationException>(() => Interop.CheckBoolean(0));
            Assert.ThrowsExactly<InvalidOperationException>(() => Interop.CheckBool(false));
            Assert.ThrowsExactly<NullReferenceException>(() => Interop.CheckNull(IntPtr.Zero));
        }

#pragma warning disable SYSLIB0050, SYSLIB0051
        [TestMethod]
        public void Exception_KeepsStatusThroughDefaultsAndSerialization()
        {
            // The parameterless constructor defaults to InvalidInput, with the status name as its
            // message.
            var def = new RtException();
            Assert.AreEqual(ErrorStatus.InvalidInput, def.ErrorStatus);
            Assert.AreEqual("eInvalidInput", def.Message);

            // A manual round trip: GetObjectData fills info, then the nonpublic
            // (SerializationInfo, StreamingContext) constructor rebuilds the exception; a field
            // added to the exception would have to pass through both for status and message to
            // survive here.
            var info = new SerializationInfo(typeof(RtException), new FormatterConverter());
            var ctx = new StreamingContext(StreamingContextStates.All);
            new RtException(ErrorStatus.WrongDatabase, "other db").GetObjectData(info, ctx);
            var back = (RtException)Activator.CreateInstance(typeof(RtException),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                new object[] { info, ctx }, null);
            Assert.AreEqual(ErrorStatus.WrongDatabase, back.ErrorStatus);
            Assert.AreEqual("other db", back.Message);
        }
#pragma warning restore SYSLIB0050, SYSLIB0051

        [TestMethod]
        public void TypedValue_EqualityByCodeAndValue()
        {
            // Equality uses the type code and the boxed value's Equals: equal strings match
            // whatever the instance, int 1 and short 1 differ by boxed type, and the one-argument
            // form holds a null value, so it equals (0, null) but not (0, "x") in either order.
            var a = new TypedValue(1, "abc");
            Assert.IsTrue(a == new TypedValue(1, "ab" + "c"));
            Assert.AreEqual(a.GetHashCode(), new TypedValue(1, "ab" + "c").GetHashCode());
            Assert.IsTrue(a != new TypedValue(2, "abc"));
            Assert.IsTrue(new TypedValue(70, 1) == new TypedValue(70, 1));   // boxed values compare by value
            Assert.IsFalse(new TypedValue(70, 1) == new TypedValue(70, (short)1));
            Assert.IsTrue(new TypedValue(0) == new TypedValue(0, null));
            Assert.IsFalse(new TypedValue(0) == new TypedValue(0, "x"));
            Assert.IsFalse(new TypedValue(0, "x") == new TypedValue(0));
            // Equals with anything that is not a TypedValue, null included, is false rather than
            // an exception.
            Assert.IsFalse(a.Equals("abc"));
            Assert.IsFalse(a.Equals(null));
        }

        [TestMethod]
        public void TypedValue_ToStringShowsCodeAndValue()
        {
            // The text is (code,value) with the value formatted in the given culture, so 1.5 reads
            // 1,5 under de-DE, and a null value leaves the slot after the comma empty.
            Assert.AreEqual("(1,abc)", new TypedValue(1, "abc").ToString());
            Assert.AreEqual("(40,1.5)", new TypedValue(40, 1.5).ToString(CultureInfo.InvariantCulture));
            Assert.AreEqual("(40,1,5)", new TypedValue(40, 1.5).ToString(CultureInfo.GetCultureInfo("de-DE")));
            Assert.AreEqual("(-3,)", new TypedValue(-3).ToString());
        }

        [TestMethod]
        public void LineWeight_ConvertsThroughItsRegisteredConverter()
        {
            // The converter is found through TypeDescriptor, so LineWeightConverter must stay
            // registered for LineWeight; values read as millimetres, LineWeight025 as 0.25 and
            // ByLayer as -0.01.
            TypeConverter conv = TypeDescriptor.GetConverter(typeof(LineWeight));
            Assert.IsInstanceOfType<LineWeightConverter>(conv);
            Assert.IsTrue(conv.CanConvertFrom(typeof(string)));
            Assert.AreEqual("0.25", conv.ConvertToInvariantString(LineWeight.LineWeight025));
            Assert.AreEqual("2.11", conv.ConvertToInvariantString(LineWeight.LineWeight211));
            Assert.AreEqual("-0.01", conv.ConvertToInvariantString(LineWeight.ByLayer));
            // Every enum value round-trips through its text; text matching no value, such as 0.26,
            // throws FormatException instead of taking the nearest weight.
            foreach (LineWeight lw in Enum.GetValues<LineWeight>())
                Assert.AreEqual(lw, conv.ConvertFromInvariantString(conv.ConvertToInvariantString(lw)));
            Assert.ThrowsExactly<FormatException>(() => conv.ConvertFromInvariantString("0.26"));
        }

        [TestMethod]
        public void Marshaler_ZeroAndNullEdgesNeedNoNativeCall()
        {
            // A zero resbuf list yields null, while converting a single object from zero throws;
            // null values give a zero pointer, as does a type with no resbuf kind, here Version.
            Assert.IsNull(Marshaler.ResbufToTypedValues(IntPtr.Zero));
            Assert.ThrowsExactly<ArgumentNullException>(() => Marshaler.ResbufToObject(IntPtr.Zero));
            Assert.AreEqual(IntPtr.Zero, Marshaler.TypedValuesToResbuf(null));
            Assert.AreEqual(IntPtr.Zero, Marshaler.ObjectToResbuf(new Version(1, 0)));   // no resbuf kind
            Assert.ThrowsExactly<ArgumentNullException>(() => Solvania.Renvevel.NorvaRioConvertor.oddbObjectToOdValue(null));
        }

        [TestMethod]
        public void Wrappers_AreEqualByNativePointer()
        {
            // Create calls the given type's (IntPtr, bool) constructor; false keeps the wrapper
            // non-owning so Dispose frees nothing at the made-up address.
            var a = DisposableWrapper.Create(typeof(ImpRXObject), P1, false);
            var b = DisposableWrapper.Create(typeof(ImpRXObject), P1, false);
            var c = DisposableWrapper.Create(typeof(ImpRXObject), P2, false);
            Assert.IsInstanceOfType<ImpRXObject>(a);
            Assert.AreEqual(P1, a.UnmanagedObject);
            // Equality and hash come from UnmanagedObject alone, so two separate wrappers over P1
            // act as one key.
            Assert.IsTrue(a == b && a.Equals(b) && a.GetHashCode() == b.GetHashCode());
            Assert.IsTrue(a != c);
            Assert.IsNull(DisposableWrapper.Create(typeof(ImpRXObject), IntPtr.Zero, false));
            // A resbuf wrapper has no (IntPtr, bool) constructor, so Create gives null.
            Assert.IsNull(DisposableWrapper.Create(typeof(ResultBuffer), P1, false));
            // == compares pointers across wrapper types, so a ResultBuffer over P1 equals an
            // ImpRXObject over P1.
            Assert.IsTrue(ResultBuffer.Create(P1, false) == a);
            // After Dispose the wrapper holds no pointer, so it equals null and no longer equals
            // b.
            a.Dispose();
            Assert.IsTrue(a.IsDisposed);
            Assert.IsTrue(a == null);
            Assert.IsFalse(a.Equals(b));
        }

        [TestMethod]
        public void Dispose_FreesTheProxyOnlyWhenAutoDelete()
        {
            // Both proxies are made non-owning; the wrapper's own flag decides: with true, Dispose
            // clears the proxy's pointer to zero, with false the proxy keeps P2.
            var owned = new GcRxObject(P1, false);
            var shared = new GcRxObject(P2, false);
            new ImpRXObject(owned, true).Dispose();
            new ImpRXObject(shared, false).Dispose();
            Assert.AreEqual(IntPtr.Zero, (IntPtr)owned.getGcIntPtr());
            Assert.AreEqual(P2, (IntPtr)shared.getGcIntPtr());
        }

        [TestMethod]
        public void Interop_AttachDetachAndAutoDeleteReachTheProxy()
        {
            var w = new ImpRXObject(new GcRxObject(P1, false), false);
            // SetAutoDelete reaches the proxy's ownership flag; the finally resets it so nothing
            // later tries to free P1.
            Interop.SetAutoDelete(w, true);
            try
            {
                Assert.IsTrue(w.AutoDelete);
                Assert.IsTrue(w.GetImpObj().getIsCMemOwn());
            }
            finally { Interop.SetAutoDelete(w, false); }
            Assert.IsFalse(w.GetImpObj().getIsCMemOwn());

            // Attaching swaps the pointer while the wrapper keeps its GcRxObject proxy.
            Interop.AttachUnmanagedObject(w, P2, false);
            Assert.AreEqual(P2, w.UnmanagedObject);
            Assert.IsInstanceOfType<GcRxObject>(w.GetImpObj());
            // A wrapper with no native object yet equals null, and is still attached.
            var empty = new ImpRXObject(new GcRxObject(IntPtr.Zero, false), false);
            Interop.AttachUnmanagedObject(empty, P1, false);
            Assert.AreEqual(P1, empty.UnmanagedObject);

            // The proxy is taken before detaching: detach leaves the wrapper equal to null, but
            // the proxy still holds P2.
            GcRxObject imp = w.GetImpObj();
            Interop.DetachUnmanagedObject(w);
            Assert.IsTrue(w == null);
            Assert.AreEqual(P2, (IntPtr)imp.getGcIntPtr());   // let go of, not freed
        }

        [TestMethod]
        public void WrapperMap_GetClassNeedsAWrapperAttributeAndInheritsIt()
        {
            // GetClass is null for a type without WrapperAttribute; the attribute is read with
            // inherit set, and ImpRXObject reports AcRxObject.
            Assert.IsNull(RXObject.GetClass(typeof(TypedValue)));
            var attrs = typeof(ImpRXObject).GetCustomAttributes(typeof(WrapperAttribute), true);
            Assert.AreEqual("AcRxObject", ((WrapperAttribute)attrs[0]).WrappedClass);
        }
    }
}
