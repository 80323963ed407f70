using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// This class provides a way to retieve and set the 
    /// field code of a Field AND a list of its children.
    /// This is for multiple field support, which enables
    /// a user to insert multiple fields into one field
    /// (e.g. write the Area and Circumference of a Circle
    /// both in the same MText field).
    /// </summary>
    public class FieldCodeWithChildren
    {

        /// <summary>
        /// Initializes a new instance of the FieldCodeWithChildren class.
        /// </summary>
        internal FieldCodeWithChildren(string fieldCode, Field[] children)
        {
            m_fieldCode = fieldCode;
            m_children = children;
        }

        /// <summary>
        /// Inserts a Field in the array of children at the given index.
        /// The index must be greater than or equal to zero.
        /// </summary>
        /// <param name="i"> 
        /// The index to add the Field at.
        /// </param>
        /// <param name="field"> 
        /// The Field to add.
        /// </param>
        public void Add(int i, Field field)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }
            // Inserting at index equal to the length appends; any larger index or a negative one
            // is rejected before anything is copied.
            int length = m_children.Length;
            if ((i < 0) || (i > length))
            {
                throw new ArgumentOutOfRangeException("i");
            }
            // A fresh array one longer is built on every insert, so any array reference obtained
            // earlier is left unchanged. For example, length 3 and i = 1 copies element 0, leaves
            // slot 1 for the new field, and shifts elements 1..2 to 2..3.
            Field[] tempCopy = new Field[length + 1];
            System.Array.Copy(m_children, 0, tempCopy, 0, i);
            System.Array.Copy(m_children, i, tempCopy, i + 1, m_children.Length - i);
            tempCopy[i] = field;
            m_children = tempCopy;
        }

        /// <summary>
        /// Gets an array of the children of this Field.
        /// </summary>
        private Field[] Children
        {
            get
            {
                return m_children;
            }
        }

        /// <summary>
        /// Internal so Field.SetFieldCodeWithChildren can read the children directly; the private
        /// Children property gives outside code no access.
        /// </summary>
        internal Field[] m_children;

        /// <summary>
        /// Gets or sets the FieldCode/Format String.
        /// </summary>
        private string FieldCode
        {
            get
            {
                return m_fieldCode;
            }

            set
            {
                m_fieldCode = value;
            }
        }
        /// <summary>
        /// Read directly by Field when the code is applied back to a field.
        /// </summary>
        internal string m_fieldCode;

    }
}
