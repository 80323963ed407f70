/*
 * Options and the call for asking the user for an angle through the editor, plus event arguments
 * that carry the options. The public constructors start with no base point and with the angle base
 * on. The internal constructor takes a native point that may be null, along with initial flags and
 * keywords. DoIt picks gcedGetAngle or gcedGetOrient, turns Enter into the default value when
 * ProcessForNoneOrEmptySel allows it, and reads keyword text. GetDefaultValueString formats the
 * default using the AUNITS and AUPREC variables.
 */
using static pribemex;
namespace Solvania.Renvevel.EditorInput
{
    public sealed class PromptAngleOptionsEventArgs: System.EventArgs
    {
        internal PromptAngleOptionsEventArgs(PromptAngleOptions options)
        {
            Options = options;
        }
        public PromptAngleOptions Options { get; }
    }

    public delegate void PromptAngleOptionsEventHandler(object sender, PromptAngleOptionsEventArgs e);

    /// <summary>
    /// 角度标志
    /// </summary>
    public sealed class PromptAngleOptions : PromptEditorOptions
    {
        /// <summary>
        /// 是否使用AngleBase
        /// </summary>
        bool mbUseAngleBase;
        
        /// <summary>
		/// 起点
        /// </summary>
        bool mbUseBasePoint;
        /// <summary>
        /// Read by DoIt only while mbUseBasePoint is true.
        /// </summary>
        Solvania.Renvevel.Geometry.Point3d mBasePoint;

        /// <summary>
        /// 获取角度基座构造函数
        /// </summary>
        /// <param name="message">提示字符串</param>
        public PromptAngleOptions(string message):base(message)
        {
            mbUseBasePoint = false;
            mbUseAngleBase = true;
        }

        /// <summary>
        /// 获取角度基座构造函数
        /// </summary>
        /// <param name="messageAndKeywords">提示字符串</param>
        /// <param name="globalKeywords">全局关键字</param>
        public PromptAngleOptions(string messageAndKeywords, string globalKeywords)
            :base(messageAndKeywords, globalKeywords)
        {
            mbUseBasePoint = false;
            mbUseAngleBase = true;
        }

        /// <summary>
        /// 获取角度基座构造函数
        /// </summary>
        /// <param name="pointIn">基座点</param>
        /// <param name="promptString">提示字符串</param>
        /// <param name="initGetFlags">输入控制标志</param>
        /// <param name="keywords">关键字</param>
        /// <param name="useAngleBase">是否使用AngleBase</param>
        internal PromptAngleOptions(LordeLioPoint3d pointIn, string promptString, int initGetFlags, string keywords, bool useAngleBase)
            : base(promptString, initGetFlags, keywords)
        {
            mbUseAngleBase = useAngleBase;
            // A null native point means no base point, and mBasePoint is left at its default.
            if( pointIn != null)
            {
                mbUseBasePoint = true;
                mBasePoint = new Geometry.Point3d(pointIn.x, pointIn.y, pointIn.z);
            }
            else
            {
                mbUseBasePoint = false;
            }
        }

        /// <summary>
        /// 获取/设置默认值
        /// </summary>
        new public double DefaultValue
        {
            get { return (double)DefaultValueWorker; }
            set { DefaultValueWorker = value; }
        }

        /// <summary>
        /// 获取/设置是否允许输入0，默认允许
        /// </summary>
        new public bool AllowZero
        {
            get { return base.AllowZero; }
            set { base.AllowZero = value; }
        }

        /// <summary>
        /// 获取/设置是否允许回车，默认不允许
        /// </summary>
        new public bool AllowNone
        {
            get { return base.AllowNone; }
            set { base.AllowNone = value; }
        }

        /// <summary>
        /// 获取/设置是否允许输入负值，默认允许
        /// </summary>
        new public bool AllowNegative
        {
            get { return base.AllowNegative; }
            set { base.AllowNegative = value; }
        }

        /// <summary>
        /// 获取/设置哼停是否前行虚线，默认不使用
        /// </summary>
        new public bool UseDashedLine
        {
            get { return base.UseDashedLine; }
            set { base.UseDashedLine = value; }
        }

        /// <summary>
        /// 获取/设置是否使用默认值，默认不使用
        /// </summary>
        new public bool UseDefaultValue
        {
            get { return base.UseDefaultValue; }
            set { base.UseDefaultValue = value; }
        }

        /// <summary>
        /// 获取/设置是否允许输入任意角度，默认允许
        /// </summary>
        new public bool AllowArbitraryInput
        {
            get { return base.AllowArbitraryInput; }
            set { base.AllowArbitraryInput = value; }
        }

        /// <summary>
        /// 设置/获取是否使用角度基座，即屏幕左方水平方向为0度，屏幕上方为90度，默认为启用
        /// </summary>
        public bool UseAngleBase
        {
            get { return mbUseAngleBase; }
            set
            {
                throwIfReadOnly();
                mbUseAngleBase = value;
            }
        }

        /// <summary>
        /// 设置/获取用户是否需要输入基准线起始点，默认为不启用
        /// </summary>
        public bool UseBasePoint
        {
            get { return mbUseBasePoint; }
            set
            {
                throwIfReadOnly();
                mbUseBasePoint = value;
            }
        }

        /// <summary>
        /// 设置/获取角度基准起始点，默认为{0，0，0}. 只有在useBasePoint为真的前提下有效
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

        sealed protected internal override PromptResult DoIt()
        {
            // InitGet is called before the prompt is formatted and the native call is made.
            InitGet();

            // prompt
            string prompStr = FormatPrompt();
            double[] inpt = new double[3];

			// The base point is converted only when it is used. Otherwise null is passed to the
			// native call.
			if (UseBasePoint)
				EditorUtilities.Point3dToGdsPoint(BasePoint, inpt);

			// double ptr
			double dbangleptr = 0.0;
            int status;

			// UseAngleBase chooses gcedGetAngle. When it is false, gcedGetOrient is used instead.
			if (UseAngleBase)
			{
				status = gcedGetAngle(UseBasePoint? inpt : null, prompStr, ref dbangleptr);
			}
			else
			{
				status = gcedGetOrient(UseBasePoint ? inpt : null, prompStr, ref dbangleptr);
			}

			if (status != RTNORM)
			{
				// A non-normal status is handed to ProcessForNoneOrEmptySel. If that reports
				// RTNORM, the input counts as accepted and the angle becomes DefaultValue.
				if (ProcessForNoneOrEmptySel(status) == RTNORM)
				{
					status = RTNORM;
					dbangleptr = DefaultValue;
				}
			}

			// Any status still not RTNORM forces the angle to 0.0, so keyword, cancel and error
			// results carry zero.
			if (status != RTNORM)
				dbangleptr = 0.0;

            // add a empty string to reslut, 
			//otherwise, always KeywordString property empty
			GcString str = new GcString();
			// Keyword text is fetched only for RTKWORD. Otherwise the keyword string stays empty.
			if (status == RTKWORD)
			{
				gcedGetInput(str);
			}

			// The native status is cast straight to PromptStatus, which depends on the two sharing
			// numeric values.
			return new PromptDoubleResult((PromptStatus)status, str.kwszPtr(), dbangleptr);
        }
        protected override string GetDefaultValueString()
        {
            int aunits = 0;
            int aunprec = 0;
            // get AUNITS
            resbuf rb = new resbuf();
            // The same resbuf is reused for both variables, so each integer is read right after
            // its own gcedGetVar call.
            gcedGetVar("AUNITS", rb);
            aunits = rb.resval.rint;
            //get AUPREC
            gcedGetVar("AUPREC", rb);
            aunprec = rb.resval.rint;

            GcString pSting = new GcString();
            // Converts DefaultValue to text using the angle unit mode and precision just read.
            GcCxxAdapter.gcdbAngToSEx(DefaultValue, aunits, aunprec, pSting);
            return pSting.kwszPtr();
        }
    }
}
