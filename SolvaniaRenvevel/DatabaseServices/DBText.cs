/*
 * Wraps a native GcDbText single-line text entity held in m_imp and exposes its text, height,
 * placement, alignment, mirroring, style and geometry as managed properties. Each accessor casts
 * m_imp to GcDbText and forwards to the matching native getter or setter. Point3d, Vector3d and
 * ObjectId values are converted to and from their native form on the way. When m_imp is null, most
 * getters return a fallback value such as an empty string, 0, false or ObjectId.Null, while
 * AlignmentPoint, Normal and Position throw a NullPtr exception, and every setter does nothing.
 * Justify has no native call of its own: it is composed from HorizontalMode and VerticalMode and
 * split back into them.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using AcRx = Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// m_imp comes from the Entity base. Every member here converts it with a hard cast to
    /// GcDbText, so it must hold a GcDbText or be null.
    /// </summary>
    [Wrapper("AcDbText")]
    public class DBText : Entity
    {
        [Category("Text")]
        public string TextString
        {
            get
            {
                // Without a native object the getter returns string.Empty rather than null.
                var acObj = (GcDbText)m_imp;
                return ((acObj != null) ? (String)acObj.textString() : string.Empty);
            }
            set
            {
                // Unlike most setters in this class, this one passes the native call's status to
                // Interop.Check. The others discard whatever their native setter returns.
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    Interop.Check(acObj.setTextString(value));
            }
        }

        [Category("Text")]
        [UnitType(UnitType.Distance)]
        public double Height
        {
            get
            {
                // The fallback of 0 without a native object cannot be told apart from a stored
                // height of 0.
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.height() : 0;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setHeight(value);
            }
        }

        [Category("Text")]
        public Point3d AlignmentPoint
        {
            get
            {
                // A point has no neutral fallback, so a missing native object raises
                // Runtime.Exception with ErrorStatus.NullPtr instead of returning a default.
                // Normal and Position follow the same rule.
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    return new Point3d(acObj.alignmentPoint());

                throw new Runtime.Exception(ErrorStatus.NullPtr);
            }
            set
            {
                // value.GetImpObj() hands the native form of the point to setAlignmentPoint.
                // Without a native object the assignment is dropped.
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setAlignmentPoint(value.GetImpObj());
            }
        }

        [Category("Geometry")]
        public TextHorizontalMode HorizontalMode
        {
            get
            {
                // The native mode is cast to TextHorizontalMode by numeric value, so the managed
                // and native enums must keep identical values. Without a native object TextAlign
                // is reported, which Justify turns into BaseAlign.
                if (m_imp != null)
                {
                    return (TextHorizontalMode)((GcDbText)m_imp).horizontalMode();
                }
                return TextHorizontalMode.TextAlign;
            }
            set
            {
                // Applies the same numeric cast in reverse, to GcDb.TextHorzMode, before the
                // native write.
                if (m_imp != null)
                {
                    ((GcDbText)m_imp).setHorizontalMode((GcDb.TextHorzMode)value);
                }
            }
        }

        [Category("Geometry")]
        public bool UseBackgroundColor
        {
            get
            {
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.isDefaultAlignment() : false;
            }
        }

        [Category("Misc")]
        public bool IsMirroredInX
        {
            get
            {
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.isMirroredInX() : false;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.mirrorInX(value);
            }
        }

        [Category("Misc")]
        public bool IsMirroredInY
        {
            get
            {
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.isMirroredInY() : false;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.mirrorInY(value);
            }
        }

        [Category("Text")]
        public AttachmentPoint Justify
        {
            // The outer switch reads VerticalMode and the inner one reads HorizontalMode, each
            // through its own property. The pair selects one of 24 attachment points. Example:
            // TextVerticalMid with TextRight lands on MiddleRight. With no native object the two
            // properties give TextBase and TextAlign, so the result is BaseAlign.
            get
            {
                switch (VerticalMode)
                {
                    case TextVerticalMode.TextBase:
                        {
                            switch (HorizontalMode)
                            {
                                case TextHorizontalMode.TextLeft: return AttachmentPoint.BaseLeft;
                                case TextHorizontalMode.TextCenter: return AttachmentPoint.BaseCenter;
                                case TextHorizontalMode.TextRight: return AttachmentPoint.BaseRight;
                                case TextHorizontalMode.TextAlign: return AttachmentPoint.BaseAlign;
                                case TextHorizontalMode.TextMid: return AttachmentPoint.BaseMid;
                                case TextHorizontalMode.TextFit: return AttachmentPoint.BaseFit;
                                default: return AttachmentPoint.BaseAlign;
                            }
                        }
                    case TextVerticalMode.TextBottom:
                        {
                            switch (HorizontalMode)
                            {
                                case TextHorizontalMode.TextLeft: return AttachmentPoint.BottomLeft;
                                case TextHorizontalMode.TextCenter: return AttachmentPoint.BottomCenter;
                                case TextHorizontalMode.TextRight: return AttachmentPoint.BottomRight;
                                case TextHorizontalMode.TextAlign: return AttachmentPoint.BottomAlign;
                                case TextHorizontalMode.TextMid: return AttachmentPoint.BottomMid;
                                case TextHorizontalMode.TextFit: return AttachmentPoint.BottomFit;
                                // As in every row, a horizontal mode outside the six handled ones
                                // yields BaseAlign, not this row's own BottomAlign.
                                default: return AttachmentPoint.BaseAlign;
                            }
                        }
                    case TextVerticalMode.TextVerticalMid:
                        {
                            switch (HorizontalMode)
                            {
                                case TextHorizontalMode.TextLeft: return AttachmentPoint.MiddleLeft;
                                case TextHorizontalMode.TextCenter: return AttachmentPoint.MiddleCenter;
                                case TextHorizontalMode.TextRight: return AttachmentPoint.MiddleRight;
                                case TextHorizontalMode.TextAlign: return AttachmentPoint.MiddleAlign;
                                case TextHorizontalMode.TextMid: return AttachmentPoint.MiddleMid;
                                case TextHorizontalMode.TextFit: return AttachmentPoint.MiddleFit;
                                default: return AttachmentPoint.BaseAlign;
                            }
                        }
                    case TextVerticalMode.TextTop:
                        {
                            switch (HorizontalMode)
                            {
                                case TextHorizontalMode.TextLeft: return AttachmentPoint.TopLeft;
                                case TextHorizontalMode.TextCenter: return AttachmentPoint.TopCenter;
                                case TextHorizontalMode.TextRight: return AttachmentPoint.TopRight;
                                case TextHorizontalMode.TextAlign: return AttachmentPoint.TopAlign;
                                case TextHorizontalMode.TextMid: return AttachmentPoint.TopMid;
                                case TextHorizontalMode.TextFit: return AttachmentPoint.TopFit;
                                default: return AttachmentPoint.BaseAlign;
                            }
                        }
                }
                // Reached only when VerticalMode is none of the four handled modes. Such text
                // reports BaseAlign.
                return AttachmentPoint.BaseAlign;
            }
            set
            {
                // The pair starts at TextAlign/TextBase, so any AttachmentPoint not matched by the
                // switch is stored as BaseAlign.
                var horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextAlign;
                var vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBase;

                // Each of the 24 cases is the inverse of one getter entry, so reading Justify
                // after setting it returns the same value. Example: BottomFit writes TextFit and
                // TextBottom, which the getter maps back to BottomFit.
                switch (value)
                {
                    case AttachmentPoint.TopLeft:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextLeft;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.TopRight:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextRight;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.MiddleLeft:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextLeft;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.MiddleCenter:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextCenter;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.MiddleRight:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextRight;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.BottomLeft:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextLeft;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.BottomCenter:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextCenter;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.BottomRight:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextRight;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.BaseLeft:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextLeft;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BaseCenter:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextCenter;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BaseRight:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextRight;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BaseAlign:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextAlign;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BottomAlign:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextAlign;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.MiddleAlign:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextAlign;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.TopAlign:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextAlign;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.BaseFit:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextFit;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BottomFit:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextFit;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.MiddleFit:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextFit;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.TopFit:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextFit;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.BaseMid:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextMid;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBase;
                        break;
                    case AttachmentPoint.BottomMid:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextMid;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextBottom;
                        break;
                    case AttachmentPoint.MiddleMid:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextMid;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextVerticalMid;
                        break;
                    case AttachmentPoint.TopMid:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextMid;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextTop;
                        break;
                    case AttachmentPoint.TopCenter:
                        horzMode = Solvania.Renvevel.DatabaseServices.TextHorizontalMode.TextCenter;
                        vertMode = Solvania.Renvevel.DatabaseServices.TextVerticalMode.TextTop;
                        break;
                }
                // These are two separate native writes, horizontal first and then vertical.
                // Between them the entity holds the new horizontal mode with the old vertical one;
                // for example, going from TopLeft to BaseRight passes through TextRight with
                // TextTop. Each property setter is a no-op when there is no native object.
                HorizontalMode = horzMode;
                VerticalMode = vertMode;
            }
        }

        [Category("Geometry")]
        public Vector3d Normal
        {
            get {
                // The result is built as a new Vector3d from the native normal. A missing native
                // object raises the same NullPtr exception as AlignmentPoint.
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    return new Vector3d(acObj.normal());

                throw new Runtime.Exception(ErrorStatus.NullPtr);
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setNormal(value.GetImpObj());
            }
        }

        [Category("Text")]
        [UnitType(UnitType.AngleNotTransformed)]
        public double Oblique
        {
            get
            {
                // Oblique is forwarded as a raw double just like Rotation. The only difference
                // between them shown here is the UnitType attribute: AngleNotTransformed here,
                // Angle on Rotation.
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.oblique() : 0;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setOblique(value);
            }
        }

        [Category("Geometry")]
        public Point3d Position
        {
            get {
                // Position and AlignmentPoint are separate native values, read by position() and
                // alignmentPoint() respectively. Both throw NullPtr without a native object.
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    return new Point3d(acObj.position());

                throw new Runtime.Exception(ErrorStatus.NullPtr);
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setPosition(value.GetImpObj());
            }
        }

        [Category("Text")]
        [UnitType(UnitType.Angle)]
        public double Rotation
        {
            get
            {
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.rotation() : 0;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setRotation(value);
            }
        }

        [Category("Text")]
        public ObjectId TextStyleId
        {
            get {
                // Without a native object this returns ObjectId.Null instead of throwing, unlike
                // the point properties.
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    return new ObjectId(acObj.textStyle());

                return ObjectId.Null;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setTextStyle(value.GetImpObj());
            }
        }

        /// <summary>
        /// TextStyle makes the same textStyle and setTextStyle calls as TextStyleId, so the two
        /// properties read and write one native value and always agree.
        /// </summary>
        public ObjectId TextStyle
        {
            get
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    return new ObjectId(acObj.textStyle());

                return ObjectId.Null;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setTextStyle(value.GetImpObj());
            }
        }

        [Category("Text")]
        [UnitType(UnitType.Distance)]
        public double Thickness
        {
            get
            {
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.thickness() : 0;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setThickness(value);
            }
        }

        [Category("Text")]
        public TextVerticalMode VerticalMode
        {
            get
            {
                if (m_imp != null)
                {
                    // The native vertical mode is cast by numeric value, and TextBase is returned
                    // without a native object. Justify's getter switches on this value first.
                    return (TextVerticalMode)((GcDbText)m_imp).verticalMode();
                }
                return TextVerticalMode.TextBase;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbText)m_imp).setVerticalMode((GcDb.TextVertMode)value);
                }
            }
        }

        [Category("Text")]
        [UnitType(UnitType.Unitless)]
        public double WidthFactor
        {
            get
            {
                // The value is unitless per its attribute. 0 is returned when there is no native
                // object.
                var acObj = (GcDbText)m_imp;
                return (acObj != null) ? acObj.widthFactor() : 0;
            }
            set
            {
                var acObj = (GcDbText)m_imp;
                if (acObj != null)
                    acObj.setWidthFactor(value);
            }
        }

        #region Constructors

        /// <summary>
        /// Wraps a raw native pointer in a GcDbText and chains to the constructor below. The same
        /// autoDelete flag goes to both the GcDbText and the base, so the caller decides ownership
        /// once.
        /// </summary>
        internal DBText(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbText(unmanagedObjPtr, autoDelete), autoDelete) { }

        internal DBText(GcDbText text, bool autoDelete) : base(text, autoDelete) { }

        /// <summary>
        /// Creates a new native text object and passes autoDelete true, so this wrapper owns it.
        /// </summary>
        public DBText() : this(new GcDbText(), true) { }

        #endregion

        public virtual void AdjustAlignment(Database alternateDatabaseToUse)
        {
            // A null database argument is passed to the native call as null. Otherwise the
            // database's own m_imp is cast to GcDbDatabase. The returned status goes through
            // Interop.Check, and nothing happens without a native object.
            var acObj = (GcDbText)m_imp;
            if (acObj != null)
                Interop.Check(acObj.adjustAlignment(alternateDatabaseToUse == null ? null : (GcDbDatabase)alternateDatabaseToUse.m_imp));
        }

        public void ConvertFieldToText()
        {
            // Without a native object this does nothing. Otherwise the native conversion's status
            // is passed to Interop.Check.
            var acObj = (GcDbText)m_imp;
            if(acObj != null)
                Interop.Check(acObj.convertFieldToText());
        }

        public int CorrectSpelling()
        {
            throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
        }

        public string getTextWithFieldCodes()
        {
            throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
        }
    }
}
