/*
 * Options and the call for picking the opposite corner of a rectangle from a base point. The
 * public constructors take the base point directly. The internal constructor copies it from a
 * native point when one is given. DoIt always passes BasePoint to gcedGetCorner, casts the native
 * status to PromptStatus, reads keyword text on RTKWORD, and returns the point from the native
 * output array.
 */
using static pribemex;
namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// 矩形拐角标志
    /// </summary>
    public class PromptCornerOptions : PromptEditorOptions
    {
        /// <summary>
        /// 矩形拐角基座，通常指矩形起点
        /// </summary>
        Solvania.Renvevel.Geometry.Point3d mBasePoint;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="message">提示字符串</param>
        /// <param name="basePoint">矩形拐角基座</param>
        public PromptCornerOptions(string message, Solvania.Renvevel.Geometry.Point3d basePoint)
            : base(message)
        {
            mBasePoint = basePoint;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="messageAndKeywords">提示字符串</param> 
        /// <param name="globalKeywords">全局关键字</param>
        /// <param name="basePoint">矩形拐角基座</param>
        public PromptCornerOptions(string messageAndKeywords, string globalKeywords, Solvania.Renvevel.Geometry.Point3d basePoint) 
            : base(messageAndKeywords, globalKeywords)
        {
            mBasePoint = basePoint;
        }

        internal PromptCornerOptions(LordeLioPoint3d pointIn, string promptString, int initGetFlags, string keywords)
            : base(promptString, initGetFlags, keywords)
        {
            // With a null native point, mBasePoint keeps its default value.
            if( pointIn != null)
            {
                mBasePoint = new Geometry.Point3d(pointIn.x, pointIn.y, pointIn.z);
            }
        }

        /// <summary>
        /// 获取/设置是否接受回车作为输入，默认为不接受
        /// </summary>
        new public bool AllowNone
        {
            get { return base.AllowNone; }
            set { base.AllowNone = value; }
        }

        /// <summary>
        /// 获取/设置 是否对拐角区域进行合适性检查，默认为检查
        /// </summary>
        new public bool LimitsChecked
        {
            get { return base.LimitsChecked; }
            set { base.LimitsChecked = value; }
        }

        /// <summary>
        /// 获取/设置是否使用前行虚线，默认不使用
        /// </summary>
        new public bool UseDashedLine
        {
            get { return base.UseDashedLine; }
            set { base.UseDashedLine = value; }
        }

        /// <summary>
        /// 获取/设置是否允许任意输入，默认允许
        /// </summary>
        new public bool AllowArbitraryInput
        {
            get { return base.AllowArbitraryInput; }
            set { base.AllowArbitraryInput = value; }
        }

        /// <summary>
        /// 获取/设置矩形拐角基座，通常指点
        /// </summary>
        public Solvania.Renvevel.Geometry.Point3d BasePoint
        {
            get { return mBasePoint; }
            set
            {
                throwIfReadOnly();
                mBasePoint = value;
            }
        }

        protected internal override PromptResult DoIt()
        {
            InitGet();

            // prompt
            string prompStr = FormatPrompt();
            double[] inpt = new double[3];

            // Unlike angle input, the base point is always converted and passed; no flag decides
            // whether it is used.
            EditorUtilities.Point3dToGdsPoint(BasePoint, inpt);

            // point ptr
            double[] pointptr = new double[3];
            // gcedGetCorner writes the chosen corner into pointptr and returns the native status
            // code.
            int status = gcedGetCorner(inpt, prompStr, pointptr);
			
			GcString str = new GcString();
			// Keyword text is read only for RTKWORD. Otherwise the keyword string stays empty.
			if (status == RTKWORD)
			{
				gcedGetInput(str);
			}

			// The point is returned whatever the status is. Its coordinates are zero unless the
			// native call wrote them into the newly allocated array.
			return new PromptPointResult((PromptStatus)status, str.kwszPtr(), new Solvania.Renvevel.Geometry.Point3d(pointptr[0], pointptr[1], pointptr[2]));
        }
    }
}
