using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Defines the general behavior of a Text Style Table Record.
    /// </summary>
    [Wrapper("AcDbTextStyleTableRecord")]
    public class TextStyleTableRecord : SymbolTableRecord
    {
        /// <summary>
        /// Bit values match the ones named in the FlagBits summary; FlagBits builds and splits its
        /// byte with these, so changing one changes what callers read and write.
        /// </summary>
        private const byte BackwardsFlag = 2;
        private const byte UpsideDownFlag = 4;

        internal TextStyleTableRecord(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbTextStyleTableRecord(unmanagedObjPtr, autoDelete), autoDelete) { }

        internal TextStyleTableRecord(GcDbTextStyleTableRecord rec, bool autoDelete)
            : base(rec, autoDelete)
        {
        }

        /// <summary>
        /// Initializes a new instance of the TextStyleTableRecord class.
        /// </summary>
        public TextStyleTableRecord()
            : this(new GcDbTextStyleTableRecord(), true)
        {
        }

        /// <summary>
        /// Gets or sets the big font file name.
        /// </summary>
        public string BigFontFileName
        {
            // Starts from an empty string so a missing native object yields "" rather than null.
            get
            {
                string fileName = string.Empty;
                GetImpObj()?.bigFontFileName(out fileName);
                return fileName;
            }
            set { GetImpObj()?.setBigFontFileName(value); }
        }

        /// <summary>
        /// Gets or sets the font file name.
        /// </summary>
        public string FileName
        {
            // As with BigFontFileName, a missing native object yields an empty string, never null.
            get
            {
                string fileName = string.Empty;
                GetImpObj()?.fileName(out fileName);
                return fileName;
            }
            set { GetImpObj()?.setFileName(value); }
        }

        /// <summary>
        /// Gets or sets the text generation flags (2 = backwards, 4 = upside down).
        /// </summary>
        public byte FlagBits
        {
            // Example: a style that is both backwards and upside down reads as 2 | 4 = 6; a plain
            // style reads as 0.
            get
            {
                byte flags = 0;
                if (GcRxDbCoreSvr.svr().isBackwardsEx(GetImpObj()))
                    flags |= BackwardsFlag;
                if (GcRxDbCoreSvr.svr().isUpsideDownEx(GetImpObj()))
                    flags |= UpsideDownFlag;
                return flags;
            }
            // Each bit is tested on its own, so bits other than 2 and 4 are dropped; setting 6
            // turns both on and 0 turns both off.
            set
            {
                GcRxDbCoreSvr.svr().setIsBackwardsEx(GetImpObj(), (value & BackwardsFlag) != 0);
                GcRxDbCoreSvr.svr().setIsUpsideDownEx(GetImpObj(), (value & UpsideDownFlag) != 0);
            }
        }

        /// <summary>
        /// Gets or sets whether this record describes a shape file.
        /// </summary>
        public bool IsShapeFile
        {
            // A missing native object reads as false and writes are silently dropped; the other
            // scalar properties below behave the same way, reading 0 for numbers.
            get { return GetImpObj()?.isShapeFile() ?? false; }
            set { GetImpObj()?.setIsShapeFile(value); }
        }

        /// <summary>
        /// Gets or sets whether the text is drawn vertically.
        /// </summary>
        public bool IsVertical
        {
            get { return GetImpObj()?.isVertical() ?? false; }
            set { GetImpObj()?.setIsVertical(value); }
        }

        /// <summary>
        /// Gets or sets the obliquing angle.
        /// </summary>
        public double ObliquingAngle
        {
            get { return GetImpObj()?.obliquingAngle() ?? 0d; }
            set { GetImpObj()?.setObliquingAngle(value); }
        }

        /// <summary>
        /// Gets or sets the prior size.
        /// </summary>
        public double PriorSize
        {
            get { return GetImpObj()?.priorSize() ?? 0d; }
            set { GetImpObj()?.setPriorSize(value); }
        }

        /// <summary>
        /// Gets or sets the text size.
        /// </summary>
        public double TextSize
        {
            get { return GetImpObj()?.textSize() ?? 0d; }
            set { GetImpObj()?.setTextSize(value); }
        }

        /// <summary>
        /// Gets or sets the width factor.
        /// </summary>
        public double XScale
        {
            get { return GetImpObj()?.xScale() ?? 0d; }
            set { GetImpObj()?.setXScale(value); }
        }

        /// <summary>
        /// Gets or sets the font used by this text style.
        /// </summary>
        public virtual GraphicsInterface.FontDescriptor Font
        {
            // The type face is copied out through a native string before the descriptor is built.
            get
            {
                GcString typeFace = new GcString();
                bool bold, italic;
                int characterSet, pitchAndFamily;
                GcRxDbCoreSvr.svr().font(GetImpObj(), typeFace, out bold, out italic, out characterSet, out pitchAndFamily);
                return new GraphicsInterface.FontDescriptor(typeFace.kwszPtr(), bold, italic, characterSet, pitchAndFamily);
            }
            set
            {
                // The length passed is the managed character count of the type face.
                GcString typeFace = new GcString(value.TypeFace, (uint)value.TypeFace.Length);
                GcRxDbCoreSvr.svr().setFont(GetImpObj(), typeFace, value.Bold, value.Italic, value.CharacterSet, value.PitchAndFamily);
            }
        }

        /// <summary>
        /// Returns null when the wrapped object is not a text style record, which is why most
        /// accessors above use null-conditional calls.
        /// </summary>
        internal GcDbTextStyleTableRecord GetImpObj()
        {
            return m_imp as GcDbTextStyleTableRecord;
        }
    }
}
