using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The TypedValue structure is a part of the filter mechanism foundation constructed of the 
    /// type code and the value. A list of object of this structure type is a member of the 
    /// Filter objects: SelectionFilter and EntityFilter. To maintain knowledge of exactly 
    /// the type of the stored value of TypedValue class is suitable for XML serialization.
    /// </summary>
    public struct TypedValue
    {
        internal short m_typeCode;
        internal object m_value;

        /// <summary>
        /// Creates an instance of the TypedValue structure with the specified type code and
        /// value.
        /// </summary>
        /// <param name="typeCode">
        /// An integer value used for type code member, which is a kind of label of the filter.
        /// </param>
        /// <param name="value">
        /// An object used for value member, which is a measure of the filter.
        /// </param>
        public TypedValue(int typeCode, object value)
        {
            // The cast keeps only the low 16 bits in the default unchecked context, so a code
            // outside the short range wraps silently; for example, 70000 becomes 4464.
            m_typeCode = (short)typeCode;
            m_value = value;
        }

        /// <summary>
        /// Creates an instance of the TypedValue structure with the specified type code and
        /// value.
        /// </summary>
        /// <param name="typeCode">
        /// An integer value used for type code member, which is a kind of label of the filter.
        /// </param>
        public TypedValue(int typeCode)
        {
            m_typeCode = (short)typeCode;
            // The value stays null, and Equals treats two null values as equal when the codes
            // match.
            m_value = null;
        }

        /// <summary>
        /// Gets the value of the TypedValue. Its type is used to determine possible range of values of data type and also kind of 
        /// application of the value. The range of the data type of the stored value of TypedValue class is wider then the range
        /// dedicated to the TypeCode member, which applies some bounds for it.
        /// </summary>
        /// <value>
        /// An object that is the value of the TypedValue.
        /// </value>
        [System.Xml.Serialization.XmlElement("DwgBChunk", typeof(byte[]))]
        [System.Xml.Serialization.XmlElement("DwgHandle", typeof(Handle))]
        [System.Xml.Serialization.XmlElement("DwgInt16", typeof(short))]
        [System.Xml.Serialization.XmlElement("DwgInt32", typeof(int))]
        [System.Xml.Serialization.XmlElement("DwgInt64", typeof(long))]
        [System.Xml.Serialization.XmlElement("DwgObjectId", typeof(ObjectId))]
        [System.Xml.Serialization.XmlElement("DwgPoint3d", typeof(Geometry.Point3d))]
        [System.Xml.Serialization.XmlElement("DwgReal", typeof(double))]
        [System.Xml.Serialization.XmlElement("DwgText", typeof(string))]
        public object Value
            => m_value;

        /// <summary>
        /// Gets the type number of the TypedValue. This value could be used to mark the filter as the item for 
        /// selecting the objects or groups objects based on the value it holds.
        /// </summary>
        /// <value>
        /// An integer that is the type code of the value of TypedValue.
        /// </value>
        public short TypeCode => m_typeCode;

        /// <summary>
        /// Checks that the specified Object is a TypedValue structure that is equivalent
        /// to this TypedValue.
        /// </summary>
        /// <param name="obj">
        /// The Object to compare with the current value.
        /// </param>
        /// <returns>
        /// Returns true if value and Object are equal, otherwise returns false .
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null argument or any other type fails this test, so the cast below cannot throw.
            if (!(obj is TypedValue))
            {
                return false;
            }
            TypedValue value = (TypedValue)obj;
            if (m_typeCode != value.m_typeCode)
            {
                return false;
            }
            object value2 = value.m_value;
            // This reference check only matches when both values are null or are the same object.
            // Boxed value types are separate objects, so they go on to the Equals call below.
            if (m_value == value2)
            {
                return true;
            }
            if (m_value == null)
            {
                return false;
            }
            if (value2 == null)
            {
                return false;
            }
            // This defers to the runtime type's own Equals, so a boxed int 1 and a boxed short 1
            // are not equal, and two byte arrays with the same contents compare by reference.
            return m_value.Equals(value2);
        }

        /// <summary>
        /// Checks whether two TypedValues are not equal.
        /// </summary>
        /// <param name="a">TypedValue</param>
        /// <param name="b">TypedValue</param>
        /// <returns>Returns true if TypedValues are not equal.</returns>
        public static bool operator !=(TypedValue a, TypedValue b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Checks whether two TypedValues are equal.
        /// </summary>
        /// <param name="a">TypedValue</param>
        /// <param name="b">TypedValue</param>
        /// <returns>Returns true if TypedValues are equal.</returns>
        public static bool operator ==(TypedValue a, TypedValue b)
        {
            // Comparing as object boxes b, so this uses the same null-aware rules as Equals.
            return a.Equals((object)b);
        }

        /// <summary>
        /// Returns a hash code for the current value.
        /// </summary>
        /// <returns>A hash code for the current value.</returns>
        public override int GetHashCode()
        {
            // The type code is left out of the hash, so values that differ only by code collide.
            // This is still consistent with Equals, because equal instances always hold equal
            // values.
            return m_value?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// Returns a string representation of the current value.
        /// </summary>
        /// <returns>A string representation of the current value.</returns>
        public override string ToString() => ToString(null);

        /// <summary>
        /// Returns a string representation of the current value using the specified IFormatProvider.
        /// </summary>
        /// <param name="provider">Culture-specific formatting information.</param>
        /// <returns>A string representation of the current value.</returns>
        public string ToString(IFormatProvider provider)
            => string.Format(provider, "({0},{1})", m_typeCode, m_value);
    }
}
