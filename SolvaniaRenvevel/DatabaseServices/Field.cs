using System;
using System.Linq;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// This class provides access to the Solvania.Renvevel.DatabaseServices.Field object.
    /// 
    /// The field class is a database resident object that 
    /// stores expressions and allows their values to be 
    /// displayed in other objects.
    /// 
    /// Field objects have a field code which is an expression 
    /// which can reference the properties of any object.
    /// 
    /// In addition Fields have a cached value that is used
    /// for displays and can be used to hold arbitrary text
    /// for an object.
    /// </summary>
    [Wrapper("AcdbField")]
    public partial class Field : DBObject
    {

        // Constructors

        // Constructor used by Runtime to wrap native object
        protected internal Field(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcDbField(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Constructs a daltania field.
        /// </summary>
        /// <param name="symTb">
        /// The pointer of daltania field object.
        /// </param>
        /// <param name="autoDelete">
        /// Indicates whether the wrapped unmanage code object
        /// is deleted at  the end of this object lifetime.
        /// </param>
        internal Field(GcDbField symTb, bool autoDelete) : base(symTb, autoDelete)
        {
        }

        /// <summary>
        /// This constructor Initializes a new instance of the Field class.
        /// </summary>
        public Field() : this(new GcDbField(), true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Field class.
        /// </summary>
        /// <param name="fieldCode">
        /// The initial field code.
        /// </param> 
        /// <param name="textField">
        /// A bool which indicates whether this is a TextField or not
        /// </param> 
        public Field(string fieldCode, bool textField) : this(new GcDbField(fieldCode, textField), true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Field class.
        /// </summary>
        /// <param name="fieldCode">
        /// The initial field code.
        /// </param> 
        public Field(string fieldCode) : this(new GcDbField(fieldCode), true)
        {
        }

        /// <summary>
        /// Determines whether this field is a text field
        /// or not.
        /// </summary>
        /// <value>
        /// A bool indicating whether the Field is a text field or not.
        /// </value>
        public bool IsTextField
        {
            get
            {
                // A field with no native object reports false instead of throwing.
                return GetImpObj()?.isTextField() ?? false;
            }
        }

        /// <summary>
        /// Gets the evaluation status of this field.
        /// </summary>
        public FieldEvaluationStatusResult EvaluationStatus
        {
            get
            {
                // Only the status comes from the native object; the error code is always 0 and the
                // message is always empty here.
                return new FieldEvaluationStatusResult((FieldEvaluationStatus)GetImpObj().evaluationStatus(), 0, string.Empty);
            }
        }

        /// <summary>
        /// Identifies whether a string is a field or not and if so, it returns the string
        /// containing only the field and the start and end offsets into the string of the field.
        /// </summary>
        /// <param name="text"> 
        /// string containing the text to search.
        /// </param> 
        /// <param name="iSearchFrom"> 
        /// Starting offset into the string to search from.
        /// </param> 
        /// <param name="iStartPos"> 
        /// Out param, to return the starting offset into the string of the field.
        /// </param> 
        /// <param name="iEndPos"> 
        /// Out param, to return the ending offset into the string of the field.
        /// </param> 
        /// <returns>
        /// Returns true if the string is identified as a field else false.
        /// </returns>
        public static bool FindField(string text, int iSearchFrom, ref int nStartPos, ref int nEndPos)
        {
            // The refs are copied through locals so the native call never receives references into
            // the caller's own variables, and the results are written back afterwards.
            int iStartPos = nStartPos;
            int iEndPos = nEndPos;

            bool result = GcCxxAdapter.getFindField(text, iSearchFrom, out iStartPos, out iEndPos);
            nStartPos = iStartPos;
            nEndPos = iEndPos;
            return result;
        }

        /// <summary>
        /// Gets an array of children of this Field.
        /// </summary>
        /// <returns>
        /// an array of children Fields .
        /// </returns> 
        public Field[] GetChildren()
        {
            // Children are opened in the same mode as this field, so a write-enabled parent yields
            // write-enabled children.
            GcDb.OpenMode mode = IsWriteEnabled ? GcDb.OpenMode.kForWrite : GcDb.OpenMode.kForRead;
            int nChilds = GetImpObj().childCount();
            Field[] children = new Field[nChilds];
            for (int i = 0; i < nChilds; i++)
            {
                GcDbField child = null;
                // A failed getChild throws, so no Field is built around a null child.
                Interop.Check(GetImpObj().getChild(i, out child, mode));
                // Each child wrapper owns its native object and deletes it at the end of its
                // lifetime.
                children[i] = new Field(child, true);
            }
            return children;
        }

        /// <summary>
        /// Gets the fieldCode with children of this Field.
        /// Same as ::getFieldCode(FieldCodeFlags::kFieldCode).
        /// </summary>
        /// <returns>
        /// Returns the name of the field's field code with children.
        /// </returns>
        public FieldCodeWithChildren GetFieldCodeWithChildren()
        {
            return GetFieldCodeWithChildren(FieldCodeFlags.FieldCode);
        }

        /// <summary>
        /// Gets the field code format with the children.
        /// Used for more control over the retrieved fieldCode
        /// when format strings and multiple fields are used.
        /// flag A combination of flags defining the type of fieldCode you want..
        /// </summary>
        /// <returns>
        /// Returns a FieldCodeWithChildren object which contains the FieldCode
        /// and an array of the children of this Field.
        /// /// </returns>
        public FieldCodeWithChildren GetFieldCodeWithChildren(FieldCodeFlags flags)
        {
            // The field code is read before the children; both reflect the field's state at this
            // call.
            return new FieldCodeWithChildren(GetFieldCode(flags), GetChildren());
        }

        /// <summary>
        /// Gets the fieldCode of this Field.
        /// Same as getFieldCode(FieldCodeFlags::kFieldCode)..
        /// </summary>
        /// <returns>
        /// Returns the name of the field's field code.
        /// </returns>
        public string GetFieldCode()
        {
            return GetFieldCode(FieldCodeFlags.FieldCode);
        }

        /// <summary>
        /// Gets the cached string value for this field.
        /// </summary>
        public string GetStringValue()
        {
            return GetImpObj().getValue();
        }

        /// <summary>
        /// Evaluates this field.
        /// </summary>
        public void Evaluate()
        {
            try
            {
                // Any exception from native evaluation is swallowed, so a failed evaluation is not
                // reported to the caller.
                GetImpObj().evaluate(0, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Evaluates this field.
        /// </summary>
        /// <param name="evaluationOptions">
        /// How to evaluate the underlying data.
        /// </param>
        /// <param name="database">
        /// The context database to for the evaluation.
        /// </param>
        public void Evaluate(int evaluationOptions, Database database)
        {
            try
            {
                // A null database passes null on to the native evaluation; exceptions are
                // swallowed as in the overload above.
                GetImpObj().evaluate(evaluationOptions, database?.GetImpObj() ?? null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the field code, specifying the FieldCodeFlags.
        /// </summary>
        /// <param name="flag">
        /// A combination of flags defining the type of fieldCode you want.
        /// </param>
        /// <param name="fieldCode">
        /// The FieldCodeWithChildren of the field you want to change.
        /// </param>
        public void SetFieldCodeWithChildren(FieldCodeFlags flag, FieldCodeWithChildren fieldCode)
        {
            // The stored code and children are passed as they are; a null fieldCode argument
            // throws NullReferenceException here.
            SetFieldCodeWithChildren(fieldCode.m_fieldCode, flag, fieldCode.m_children);
        }

        /// <summary>
        /// Set the field code of a Field, using the default (empty) flags.
        /// </summary>
        /// <param name="fieldCode">
        /// The FieldCodeWithChildren of the field you want to change.
        /// </param>
        public void SetFieldCodeWithChildren(FieldCodeWithChildren fieldCode)
        {
            // The default flags value is whichever member equals zero.
            SetFieldCodeWithChildren(default(FieldCodeFlags), fieldCode);
        }

        /// <summary>
        /// Gets the field code of this Field in the form the flags ask for.
        /// </summary>
        public string GetFieldCode(FieldCodeFlags flags)
        {
            return GetImpObj().getFieldCode((GcDbField.FieldCodeFlag)flags);
        }

        /// <summary>
        /// Sets the field code of this Field and the child fields it refers to.
        /// </summary>
        public void SetFieldCodeWithChildren(string fieldCode, FieldCodeFlags flags, Field[] children)
        {
            LordeLioVoidPtrArray childFields = new LordeLioVoidPtrArray();
            if (children != null)
                foreach (Field child in children)
                    childFields.append(child.UnmanagedObject);
            Interop.Check(GetImpObj().setFieldCode(fieldCode, (GcDbField.FieldCodeFlag)flags, childFields));
        }

        // Access to C++ Implementation Object
        internal GcDbField GetImpObj()
        {
            return m_imp as GcDbField;
        }
    }
}
