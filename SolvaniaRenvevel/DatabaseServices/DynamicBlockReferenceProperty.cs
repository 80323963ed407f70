/*
 * Wraps native dynamic block reference properties and dimension data for managed callers. A
 * property's value and its allowed values arrive as native variants and become boxed .NET values
 * by switching on each variant's type tag. Writing a value goes the other way: it reads the
 * current variant first to learn which type to assign. The collection exposes a native property
 * array by index and through an enumerator, and it builds a fresh property wrapper on each access.
 * DynamicDimensionData owns or borrows its native object according to AutoDelete, and it can
 * attach any managed object as native application data through a GCHandle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solvania.Renvevel.Geometry;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Holds only the native property reference given at construction, and every member reads
    /// through to it, so values are live rather than snapshots. The class has no dispose path and
    /// no Equals override. Two wrappers of the same native property therefore compare as different
    /// objects.
    /// </summary>
    public sealed class DynamicBlockReferenceProperty
    {
        /// <summary>
        /// Assigned once by the constructor. If it is null, every member throws
        /// NullReferenceException.
        /// </summary>
        internal GcDbDynBlockReferenceProperty m_gcProperty;

        internal DynamicBlockReferenceProperty(GcDbDynBlockReferenceProperty property)
        {
            m_gcProperty = property;
        }

        #region properties

        /// <summary>
        /// 获取一个布尔值，判断属性值可读还是可写.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return m_gcProperty.readOnly();
            }
        }

        /// <summary>
        /// 获取一个布尔值，判断属性是否在对话框显示
        /// </summary>
        public bool Show
        {
            get
            {
                return m_gcProperty.show();
            }
        }

        public bool VisibleInCurrentVisibilityState
        {
            get
            {
                return m_gcProperty.visibleInCurrentVisibilityState();
            }
        }

        /// <summary>
        /// Returns the property's unit type.
        /// </summary>
        public DynamicBlockReferencePropertyUnitsType UnitsType
        {
            get
            {
                return (DynamicBlockReferencePropertyUnitsType)m_gcProperty.unitsType();
            }
        }

        /// <summary>
        /// Returns the Id of the constraint in the Block that the property drives.
        /// </summary>
        public ObjectId BlockId
        {
            get
            {
                return new ObjectId(m_gcProperty.blockId());
            }
        }

        /// <summary>
        /// 获取属性值的类型代码
        /// </summary>
        public short PropertyTypeCode
        {
            get
            {
                // The native type code is first cast to Int32 and then narrowed to short. In the
                // default unchecked context, a code outside the short range wraps around rather
                // than throwing.
                return (short)(Int32)m_gcProperty.propertyType();
            }
        }

        /// <summary>
        /// 获取或者设置属性值
        /// </summary>
        public object Value
        {
            get
            {
                // The runtime type of the boxed result follows the variant tag: string, Point2d,
                // Point3d, double, short, int or ObjectId. Any other tag gives null.
                GcDbEvalVariant vt = m_gcProperty.value();
                return gcdbEvalVariantToObject(vt);
            }
            set
            {
                // The assigned object must match the current variant type exactly, because the
                // helper unboxes it. For example, assigning the int 5 to a property whose variant
                // is kDouble throws InvalidCastException, while assigning 5.0 works.
                gcdbObjectToEvalVariant(value, m_gcProperty);
            }
        }

        /// <summary>
        /// Returns the property's description.
        /// </summary>
        public string Description
        {
            get
            {
                return m_gcProperty.description().kwszPtr();
            }
        }

        /// <summary>
        /// Returns the property's name.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return m_gcProperty.propertyName().kwszPtr();
            }
        }

        #endregion

        #region methodsa

        public object[] GetAllowedValues()
        {
            // Fills a native variant array and converts each entry with the same helper that Value
            // uses. The result has one element per entry, in native order. Entries of an
            // unsupported type become null, and if nothing is added, count is 0 and the array is
            // empty.
            GcDbEvalVariantArray vts = new GcDbEvalVariantArray();
            m_gcProperty.getAllowedValues(vts);
            int count = vts.length();
            object[] objects = new object[count];
            for (int i = 0; i < count; i++)
            {
                GcDbEvalVariant vt = vts.at(i);
                object result = gcdbEvalVariantToObject(vt);
                objects.SetValue(result, i);
            }
            return objects;
        }

        #endregion

        #region helper methods
        /// <summary>
        /// Reads the type tag through GcCxxAdapter and copies the payload into a matching managed
        /// value. Points are first read into native point objects and then wrapped in Point2d or
        /// Point3d.
        /// </summary>
        private static object gcdbEvalVariantToObject(GcDbEvalVariant vt)
        {
            Int16 type = GcCxxAdapter.getGcDbEvalVariantType(vt);
            switch (type)
            {
                case (short)GcDbEvalVariantType.kString:
                    {
                        GcString gcString = new GcString();
                        vt.getValue(gcString);
                        string result = gcString.kwszPtr();
                        return result;
                    }
                case (short)GcDbEvalVariantType.kPoint2d:
                    {
                        LordeLioPoint2d lordeLioPoint2d = new LordeLioPoint2d();
                        vt.getValue(lordeLioPoint2d);
                        Point2d result = new Point2d(lordeLioPoint2d);
                        return result;
                    }
                case (short)GcDbEvalVariantType.kPoint3d:
                    {
                        LordeLioPoint3d lordeLioPoint3d = new LordeLioPoint3d();
                        vt.getValue(lordeLioPoint3d);
                        Point3d result = new Point3d(lordeLioPoint3d);
                        return result;
                    }
                case (short)GcDbEvalVariantType.kDouble:
                    {
                        Double dbValue = default(Double);
                        vt.getValue(out dbValue);
                        return dbValue;
                    }
                case (short)GcDbEvalVariantType.kInt16:
                    {
                        Int16 iValue16 = default(Int16);
                        vt.getValue(out iValue16);
                        return iValue16;
                    }
                case (short)GcDbEvalVariantType.kInt32:
                    {
                        Int32 iValue = default(Int32);
                        vt.getValue(out iValue);
                        return iValue;
                    }
                case (short)GcDbEvalVariantType.kObjId:
                    {
                        GcDbObjectId objectId = new GcDbObjectId();
                        vt.getValue(objectId);
                        ObjectId id = new ObjectId(objectId);
                        return id;
                    }
                // An unrecognised tag gives null rather than throwing, so a caller cannot tell an
                // unsupported type from a null value.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Starts from the property's current variant, so its existing type tag picks the branch.
        /// The incoming object is cast to that type and assigned into the same variant. In the
        /// value-type branches, a null obj throws NullReferenceException from unboxing; the string
        /// branch passes null on.
        /// </summary>
        private static void gcdbObjectToEvalVariant(object obj, GcDbDynBlockReferenceProperty prop)
        {
            GcDbEvalVariant vt = prop.value();
            Int16 type = GcCxxAdapter.getGcDbEvalVariantType(vt);
            switch (type)
            {
                case (short)GcDbEvalVariantType.kString:
                    {
                        vt.assign((string)obj);
                        break;
                    }
                case (short)GcDbEvalVariantType.kPoint2d:
                    {
                        Point2d p = (Point2d)obj;
                        vt.assign(p.GetImpObj());
                        break;
                    }
                case (short)GcDbEvalVariantType.kPoint3d:
                    {
                        Point3d p = (Point3d)obj;
                        vt.assign(p.GetImpObj());
                        break;
                    }
                case (short)GcDbEvalVariantType.kDouble:
                    {
                        vt.assign((Double)obj);
                        break;
                    }
                case (short)GcDbEvalVariantType.kInt16:
                    {
                        vt.assign((Int16)obj);
                        break;
                    }
                case (short)GcDbEvalVariantType.kInt32:
                    {
                        vt.assign((Int32)obj);
                        break;
                    }
                case (short)GcDbEvalVariantType.kObjId:
                    {
                        ObjectId id = (ObjectId)obj;
                        vt.assign(id.GetImpObj());
                        break;
                    }
            }
            // Runs after the switch so that the assigned variant is the one written back. For a
            // tag with no branch, the variant is written back unchanged.
            prop.setValue(vt);
        }
        #endregion
    }

    /// <summary>
    /// Wraps a native array of properties. Length and elements are always read from the native
    /// array, and each element access wraps the native element in a new
    /// DynamicBlockReferenceProperty.
    /// </summary>
    [Wrapper("AcArray<AcDbDynBlockReferenceProperty, AcArrayObjectCopyReallocator<AcAcDbDynBlockReferenceProperty> >")]
    public sealed class DynamicBlockReferencePropertyCollection : DisposableWrapper, System.Collections.ICollection, System.Collections.IEnumerable
    {
        public int Count
        {
            get
            {
                return GetImpObj().length();
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Writes element i to position i + index, so with Count 3 and index 2 it fills positions
        /// 2, 3 and 4. Array.SetValue throws if a position is out of range or the element type is
        /// incompatible, which can happen after some elements were already written.
        /// </summary>
        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            int length = GetImpObj().length();
            for (int i = 0; i < length; i++)
            {
                GcDbDynBlockReferenceProperty prop = GetImpObj().at(i);
                array.SetValue(new DynamicBlockReferenceProperty(prop), i + index);
            }
        }

        #region IEnumerable 成员

        /// <summary>
        /// The returned enumerator reads Count again on every step.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DynamicBlockReferencePropertyCollectionEnumerator(this);
        }

        #endregion

        #region Disposable

        /// <summary>
        ///  get/set AutoDelete flags
        /// </summary>
        public bool AutoDelete
        {
            // Through the null-conditional, a missing or mismatched m_imp reads as false, and
            // setting it does nothing.
            get { return GetImpObj()?.getIsCMemOwn() ?? false; }
            internal set { GetImpObj()?.setIsCMemOwn(value); }
        }

        public bool IsDisposed
        {
            get
            {
                // Counts as disposed when there is no native array wrapper or its native pointer
                // is zero.
                if ((GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero) != IntPtr.Zero)
                {
                    return false;
                }
                return true;
            }
        }

        public IntPtr UnmanagedObject
        {
            get
            {
                return GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero;
            }
        }

        /// <summary>
        /// Disposes the native array only when this wrapper owns it and it still has a native
        /// pointer. A borrowed array is left alone.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
            {
                return;
            }

            if (AutoDelete && !IsDisposed)
            {
                GetImpObj()?.Dispose();
            }
        }

        internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            // m_imp is replaced first, because the AutoDelete setter works through GetImpObj and
            // would otherwise act on the previous object.
            m_imp = new GcDbDynBlockReferencePropertyArray(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }
        #endregion

        #region Object overrides
        /// <summary>
        /// Two collections are equal when they share the same native array wrapper, or when their
        /// arrays have the same length and each index holds the same native element pointer. For
        /// example, [p1, p2] equals [p1, p2] but not [p2, p1] or [p1].
        /// </summary>
        public override bool Equals(object obj)
        {
            var props = obj as DynamicBlockReferencePropertyCollection;
            if (props == null)
            {
                return false;
            }
            if (this == props)
                return true;
            GcDbDynBlockReferencePropertyArray propArray0 = props.GetImpObj();
            GcDbDynBlockReferencePropertyArray propArray1 = GetImpObj();

            if (propArray0 == propArray1)
            {
                return true;
            }

            if (propArray0 == null)
            {
                return false;
            }
            if (propArray1 == null)
            {
                return false;
            }

            int count0 = propArray0.length();
            int count1 = propArray1.length();
            if (count0 != count1)
            {
                return false;
            }

            for (int i = 0; i < count0; i++)
            {
                // Elements are compared by native address only, not by property name or value.
                IntPtr impIntPtr0 = ((GcHeapOperators)propArray0.at(i)).getGcIntPtr();
                IntPtr impIntPtr1 = ((GcHeapOperators)propArray1.at(i)).getGcIntPtr();
                if (impIntPtr0 != impIntPtr1)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The hash is the native array pointer's hash, and it is 0 when there is no array wrapper.
        /// </summary>
        public override int GetHashCode()
        {
            GcDbDynBlockReferencePropertyArray propArray = GetImpObj();
            if (propArray == null)
            {
                return 0;
            }
            return propArray.getGcIntPtr().GetHashCode();
        }
        #endregion

        #region Properties

        public DynamicBlockReferenceProperty this[int index]
        {
            get
            {
                // There is no bounds check here; the index goes straight to the native at call,
                // and each read returns a new wrapper.
                return new DynamicBlockReferenceProperty(GetImpObj().at(index));
            }
        }

        /// <summary>
        /// Behaves like the ICollection CopyTo above but takes a typed array; the same sizing rule
        /// applies: index + Count must fit.
        /// </summary>
        public void CopyTo(DynamicBlockReferenceProperty[] array, int index)
        {
            int length = GetImpObj().length();
            for (int i = 0; i < length; i++)
            {
                GcDbDynBlockReferenceProperty prop = GetImpObj().at(i);
                array.SetValue(new DynamicBlockReferenceProperty(prop), i + index);
            }
        }

        #endregion

        #region Constructor
        internal DynamicBlockReferencePropertyCollection(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbDynBlockReferencePropertyArray(unmanagedPointer, autoDelete), autoDelete)
        {
        }
        internal DynamicBlockReferencePropertyCollection(GcDbDynBlockReferencePropertyArray gcImp, bool autoDelete)
        {
            // m_imp must be set before AutoDelete, whose setter reaches the native object through
            // GetImpObj.
            m_imp = gcImp;
            AutoDelete = autoDelete;
        }
        #endregion

        #region Helper methods
        internal GcDbDynBlockReferencePropertyArray GetImpObj()
        {
            return m_imp as GcDbDynBlockReferencePropertyArray;
        }
        #endregion

    }

    /// <summary>
    /// Walks a collection by index. Count is re-read on every step, so the walk follows the native
    /// array's current length.
    /// </summary>
    public sealed class DynamicBlockReferencePropertyCollectionEnumerator : System.Collections.IEnumerator
    {
        internal DynamicBlockReferencePropertyCollection m_col;

        /// <summary>
        /// The position is -1 before the first MoveNext.
        /// </summary>
        internal int m_i;
        protected internal DynamicBlockReferencePropertyCollectionEnumerator(DynamicBlockReferencePropertyCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        public object Current
        {
            get
            {
                // With Count 2, MoveNext moves m_i to 0 and 1, returning true both times, then to
                // 2, returning false. Current throws here at 2, and also at -1 before the first
                // MoveNext.
                if (m_i < 0 || m_i >= m_col.Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // Each read of Current builds a new property wrapper.
                return m_col[m_i];
            }
        }

        public bool MoveNext()
        {
            m_i++;
            // m_i keeps rising on calls past the end, and each such call still returns false.
            return m_i < m_col.Count;
        }

        public void Reset()
        {
            m_i = -1;
        }
    }

    /// <summary>
    /// Pairs a Dimension with editing and display flags on a native dimension-data object.
    /// Ownership of that native object follows AutoDelete, and ApplicationData can attach a managed
    /// object through a GCHandle.
    /// </summary>
    [Wrapper("AcDbDimData")]
    public sealed class DynamicDimensionData : DisposableWrapper
    {
        /// <summary>
        /// Wraps an existing native object; the caller decides ownership through autoDelete.
        /// </summary>
        internal DynamicDimensionData(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_imp = new GcDbDimData(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }

        /// <summary>
        /// Creates a new native object, which this wrapper owns.
        /// </summary>
        public DynamicDimensionData()
        {
            m_imp = new GcDbDimData();
            AutoDelete = true;
        }

        /// <summary>
        /// Creates and initializes a new DynamicDimensionData object.
        /// </summary>
        /// <param name="dimension">The dimension associated with the DynamicDimensionData</param>
        /// <param name="editable">Specifies whether the DynamicDimensionData object is editable</param>
        /// <param name="hideIfValueIsZero">Specified whether the associated dimension is hidden when its value is 0.</param>
        public DynamicDimensionData(Dimension dimension, bool editable, bool hideIfValueIsZero)
        {
            // The native object is created and ownership is set before setDimension and the flag
            // setters, since all of them go through GetImpObj. A null dimension throws
            // NullReferenceException.
            m_imp = new GcDbDimData();
            AutoDelete = true;
            GetImpObj().setDimension(dimension.GetImpObj());
            Editable = editable;
            HideIfValueIsZero = hideIfValueIsZero;
        }

        /// <summary>
        /// Creates and initializes a new DynamicDimensionData object.
        /// </summary>
        /// <param name="dimension">The dimension associated with the DynamicDimensionData</param>
        /// <param name="editable">Specifies whether the DynamicDimensionData object is editable</param>
        public DynamicDimensionData(Dimension dimension, bool editable)
        {
            // Like the three-argument constructor, except that HideIfValueIsZero is left at
            // whatever the new native object holds.
            m_imp = new GcDbDimData();
            AutoDelete = true;
            GetImpObj().setDimension(dimension.GetImpObj());
            Editable = editable;
        }

        /// <summary>
        /// Creates and initializes a new DynamicDimensionData object.
        /// </summary>
        /// <param name="dimension">The dimension associated with the DynamicDimensionData</param>
        public DynamicDimensionData(Dimension dimension)
        {
            // Both Editable and HideIfValueIsZero keep the new native object's values.
            m_imp = new GcDbDimData();
            AutoDelete = true;
            GetImpObj().setDimension(dimension.GetImpObj());
        }

        #region Disposable

        /// <summary>
        ///  get/set AutoDelete flags
        /// </summary>
        public bool AutoDelete
        {
            get { return GetImpObj()?.getIsCMemOwn() ?? false; }
            internal set { GetImpObj()?.setIsCMemOwn(value); }
        }

        public bool IsDisposed
        {
            get
            {
                if ((GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero) != IntPtr.Zero)
                {
                    return false;
                }
                return true;
            }
        }

        public IntPtr UnmanagedObject
        {
            get
            {
                return GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero;
            }
        }

        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
            {
                return;
            }

            if (AutoDelete && !IsDisposed)
            {
                // Runs only for an owned object that still has a native pointer. The
                // ApplicationData handle is not released on this path.
                GetImpObj()?.Dispose();
            }
        }

        internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            // m_imp is replaced before AutoDelete is set, because that setter works through
            // GetImpObj.
            m_imp = new GcDbDimData(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }
        #endregion

        #region Object overrides
        /// <summary>
        /// Two instances are equal when they share the same wrapper object or point to the same
        /// native address.
        /// </summary>
        public override bool Equals(object obj)
        {
            var data = obj as DynamicDimensionData;
            if (data == null)
            {
                return false;
            }
            if (this == data)
                return true;
            GcDbDimData impObj0 = data.GetImpObj();
            GcDbDimData impObj1 = GetImpObj();

            if (impObj0 == impObj1)
            {
                return true;
            }

            if (impObj0 == null)
            {
                return false;
            }
            if (impObj1 == null)
            {
                return false;
            }

            return impObj0.getGcIntPtr() == impObj1.getGcIntPtr();
        }

        public override int GetHashCode()
        {
            GcDbDimData impObj = GetImpObj();
            if (impObj == null)
            {
                return 0;
            }
            return impObj.getGcIntPtr().GetHashCode();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a flag that indicates whether the dimension associated with the DynamicDimensionData object is editable
        /// </summary>
        public bool Editable
        {
            get
            {
                return GetImpObj().isDimEditable();
            }
            set
            {
                GetImpObj().setDimEditable(value);
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates whether the dimension associated with the DynamicDimensionData object is the focal dimension of the dynamic block reference.
        /// </summary>
        public bool Focal
        {
            get
            {
                return GetImpObj().isDimFocal();
            }
            set
            {
                GetImpObj().setDimFocal(value);
            }
        }

        public bool HideIfValueIsZero
        {
            get
            {
                return GetImpObj().isDimHideIfValueIsZero();
            }
            set
            {
                GetImpObj().setDimHideIfValueIsZero(value);
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates whether the dimension associated with the DynamicDimensionData object is visible.
        /// </summary>
        public bool Visible
        {
            get
            {
                // Stored inverted as an invisible flag: setting Visible to true stores false in
                // the native object.
                return !GetImpObj().isDimInvisible();
            }
            set
            {
                GetImpObj().setDimInvisible(!value);
            }
        }

        /// <summary>
        /// Gets or sets  the dimension associated with the DynamicDimensionData object.
        /// </summary>
        public Dimension Dimension
        {
            get
            {
                // RXObject.Create is called with autoDelete false, so the returned Dimension does
                // not own the native dimension. Each read builds a new wrapper.
                return (Dimension)RXObject.Create(GetImpObj().dimension().getGcIntPtr(), false);
            }
            set
            {
                GetImpObj().setDimension(value.GetImpObj());
            }
        }

        /// <summary>
        /// Gets or sets the application-defined data associated with the DynamicDimensionData object.
        /// </summary>
        public object ApplicationData
        {
            get
            {
                // The native appData holds a GCHandle converted to IntPtr, and the getter resolves
                // it back to the managed object it keeps alive.
                IntPtr unmanagedData = GetImpObj().appData();
                if (unmanagedData != IntPtr.Zero)
                {
                    GCHandle ptr = GCHandle.FromIntPtr(unmanagedData);
                    return ptr.Target;
                }
                return null;
            }
            set
            {
                // Any earlier handle is freed first, so replacing the value does not leave the
                // previous object held. A normal handle is then allocated; null is also accepted,
                // and the getter then returns null.
                FreeAppDataGCHandle(GetImpObj());
                IntPtr data = GCHandle.ToIntPtr(GCHandle.Alloc(value));
                GetImpObj().setAppData(data);
            }
        }
        #endregion

        #region Static methods
        /// <summary>
        /// Public factory that forwards to the internal pointer constructor with the same ownership
        /// flag.
        /// </summary>
        public static DynamicDimensionData Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new DynamicDimensionData(unmanagedPointer, autoDelete);
        }
        /// <summary>
        /// Frees the handle and resets appData to zero, so a second call finds zero and does
        /// nothing. A null data argument returns at once.
        /// </summary>
        internal static void FreeAppDataGCHandle(GcDbDimData data)
        {
            if (data == null)
            {
                return;
            }
            IntPtr appData = data.appData();
            if (appData != IntPtr.Zero)
            {
                GCHandle handle = GCHandle.FromIntPtr(appData);
                handle.Free();
                data.setAppData(IntPtr.Zero);
            }
        }
        #endregion

        #region Helper methods
        internal GcDbDimData GetImpObj()
        {
            return m_imp as GcDbDimData;
        }
        #endregion
    }
}
