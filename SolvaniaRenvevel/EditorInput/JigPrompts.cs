/*
 * Carries out the Acquire calls a Sampler override makes on each drag sample. Each call formats
 * the prompt and prints it only when it differs from the prompt the native jig last showed. It
 * then pushes the keyword list, cursor and input-control bits to the native jig and asks for a
 * value. The drag status that comes back is kept in mDragStatus and written back to the jig.
 * Jig.SamplerHandler reads it when Sampler returns OK. The built result is kept in mResult for
 * Jig.DoIt to return after the drag ends.
 */
using static pribemex;
namespace Solvania.Renvevel.EditorInput
{
    public sealed class JigPrompts
    {
        Jig mpJig;

        /// <summary>
        /// 该结果是AcquireXXX的最近一次提示结果，可通过这个结果判断用户正在进行的操作，
        /// 比如当前输入点、关键字输入等。
        /// </summary>
        GcEdJig.DragStatus mDragStatus;

        /// <summary>
        /// 该结果是所有的AcquireXXX执行完毕后的返回结果
        /// </summary>
        PromptResult mResult;

        /// <summary>
        /// JigPrompts构造函数
        /// </summary>
        /// <param name="jig">Jig对象</param>
        internal JigPrompts(Jig jig)
        {
            mpJig = jig;
            // Starting at kNoChange means a Sampler that returns OK without calling any Acquire
            // method reports no change to the native jig.
            mDragStatus = GcEdJig.DragStatus.kNoChange;
        }

        internal PromptResult Result
        {
            set { mResult = value; }
            get { return mResult; }
        }

        internal GcEdJig.DragStatus DragStatus
        {
            get { return mDragStatus; }
            set { mDragStatus = value; }
        }

        /// <summary>
        /// 获取点
        /// </summary>
        /// <returns>获取结果</returns>
        public PromptPointResult AcquirePoint()
        {
            // The shorter overloads only build default options and delegate to the options
            // overload.
            JigPromptPointOptions ppo = new JigPromptPointOptions();
            return AcquirePoint(ppo);
        }

        /// <summary>
        /// 获取点
        /// </summary>
        /// <param name="message">提示字符串</param>
        /// <returns>获取结果</returns>
        public PromptPointResult AcquirePoint(string message)
        {
            JigPromptPointOptions ppo = new JigPromptPointOptions(message);
            return AcquirePoint(ppo);
        }

        /// <summary>
        /// 获取点
        /// </summary>
        /// <param name="messageAndKeywords">提示字符串</param>
        /// <param name="globalKeywords">全局关键字</param>
        /// <returns>获取结果</returns>
        public PromptPointResult AcquirePoint(string messageAndKeywords, string globalKeywords)
        {
            JigPromptPointOptions ppo = new JigPromptPointOptions(messageAndKeywords, globalKeywords);
            return AcquirePoint(ppo);
        }

        /// <summary>
        /// 获取点
        /// </summary>
        /// <param name="options">获取点参数</param>
        /// <returns>获取结果</returns>
        public PromptPointResult AcquirePoint(JigPromptPointOptions options)
        {
			// Runs before FormatPrompt so that options setup comes first.
			options.CommonInit();

			// get current prompt
			string dispPrompt = options.FormatPrompt();

			// set prompt if prompt is not same as old prompt
			if (mpJig.GetImpObj().dispPrompt().Equals(dispPrompt) == false)
			{
				// The prompt is printed only when it changes, so repeated sampler calls with the
				// same options do not print it again. setDispPrompt records it for the next
				// comparison.
				gcedPrompt(dispPrompt);
				mpJig.GetImpObj().setDispPrompt(dispPrompt);
			}

			// keyword list
			string strKwList = options.Keywords.GetInteropString();

			// set string
			mpJig.GetImpObj().setKeywordList(strKwList);

			// set cursor
			mpJig.GetImpObj().setSpecialCursorType((GcEdJig.CursorType)options.Cursor);

            // set UserInputControls
            mpJig.GetImpObj().setUserInputControls((GcEdJig.UserInputControls)options.UserInputControls);

			// point
			LordeLioPoint3d point = new LordeLioPoint3d();

			// this get only the point value and the drag status, 
			// no key word info will be returned
			if (options.UseBasePoint)
			{
				// The managed base point is copied component by component into a native point for
				// the base-point overload.
				LordeLioPoint3d basePoint = new LordeLioPoint3d();
				basePoint.x = options.BasePoint.X;
				basePoint.y = options.BasePoint.Y;
				basePoint.z = options.BasePoint.Z;
				// The native call fills point and returns the drag status that drives the rest of
				// this method.
				mDragStatus = mpJig.GetImpObj().acquirePoint(point, basePoint);
			}
			else
			{
				mDragStatus = mpJig.GetImpObj().acquirePoint(point);
			}

			// Stays empty unless a keyword was entered, and its text becomes the result's keyword
			// string.
			GcString kwName = new GcString();
			// get key word after we get the drag status
			if( mDragStatus == GcEdJig.DragStatus.kOther || (int)mDragStatus >= (int)GcEdJig.DragStatus.kKW1)
			{
				// Keyword text is read only after the status is known to be kOther or a keyword
				// index at kKW1 or above.
				gcedGetInput(kwName);
				dispPrompt = kwName.kwszPtr();
			}

            // 当用户输入回车时，返回值为kNone，使用默认点
            if( mDragStatus == GcEdJig.DragStatus.kNone && options.InternalUseDefaultValue )
            {
                // Enter returns kNone. When a default is in use, the default point takes its place
                // and the status is raised to kNormal, so the jig treats it as normal input.
                // Example: default (1,2,0) and Enter give point (1,2,0) with kNormal.
                point.x = options.DefaultValue.X;
                point.y = options.DefaultValue.Y;
                point.z = options.DefaultValue.Z;
                mDragStatus = GcEdJig.DragStatus.kNormal;
            }
            // Writes the final status, including a raise to kNormal, back to the native jig.
            mpJig.GetImpObj().SetDragStatus(mDragStatus);
            // The result status is OK whatever the drag status is. A keyword or cancel outcome
            // reaches the jig through mDragStatus, not through this Status.
            mResult = new PromptPointResult(PromptStatus.OK, kwName.kwszPtr(), new Solvania.Renvevel.Geometry.Point3d(point.x, point.y, point.z));

            return (PromptPointResult)mResult;
        }

        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <returns>获取结果</returns>
        public PromptResult AcquireString()
        {
            // The shorter overloads only build default options and delegate to the options
            // overload.
            JigPromptStringOptions pso = new JigPromptStringOptions();
            return AcquireString(pso);
        }

        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <param name="message">提示字符串</param>
        /// <returns>获取结果</returns>
        public PromptResult AcquireString(string message)
        {
            JigPromptStringOptions pso = new JigPromptStringOptions(message);
            return AcquireString(pso);
        }

        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <param name="messageAndKeywords">提示字符串</param>
        /// <param name="globalKeywords">全局关键字</param>
        /// <returns>获取结果</returns>
        public PromptResult AcquireString(string messageAndKeywords, string globalKeywords)
        {
            JigPromptStringOptions pso = new JigPromptStringOptions(messageAndKeywords, globalKeywords);
            return AcquireString(pso);
        }

        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <param name="options">获取字符串参数</param>
        /// <returns>获取结果</returns>
        public PromptResult AcquireString(JigPromptStringOptions options)
        {
            options.CommonInit();

            string dispPrompt = options.FormatPrompt();

            if (mpJig.GetImpObj().dispPrompt() != dispPrompt)
            {
                gcedPrompt(dispPrompt);
                mpJig.GetImpObj().setDispPrompt(dispPrompt);
            }

            // keyword list
            string strKwList = options.Keywords.GetInteropString();

            // set string
            mpJig.GetImpObj().setKeywordList(strKwList);

            // set cursor
            mpJig.GetImpObj().setSpecialCursorType((GcEdJig.CursorType)options.Cursor);

            // user input control bit
            mpJig.GetImpObj().setUserInputControls((GcEdJig.UserInputControls)options.UserInputControls);

            // just continue the last jig operation, 
            // withour changing anything
            LordeLioPoint3d point = new LordeLioPoint3d();

            // Its drag status is discarded, so mDragStatus keeps the value from the previous
            // Acquire call. The point is not used.
            mpJig.GetImpObj().acquirePoint(point);

            GcString resultStr = new GcString();

            // Fills resultStr with the text taken from the native jig.
            mpJig.GetImpObj().acquireString(resultStr);

            // set the last status will carry for next acquire
            mpJig.GetImpObj().SetDragStatus(mDragStatus);

            // Built as OK, then CalculateResult overwrites Status from DragStatus, which still
            // holds the previous Acquire call's status. For example, a previous kCancel gives
            // Cancel and a previous kKW1 gives Keyword.
            mResult = new PromptResult(PromptStatus.OK, resultStr.kwszPtr());

            options.CalculateResult(DragStatus, mResult);

            return mResult;
        }

        /// <summary>
        /// 获取角度
        /// </summary>
        /// <returns>获取结果</returns>
        public PromptDoubleResult AcquireAngle()
        {

            // The shorter overloads only build default options and delegate to the options
            // overload.
            JigPromptAngleOptions dmo = new JigPromptAngleOptions();
            return AcquireAngle(dmo);
        }

        /// <summary>
        /// 获取角度
        /// </summary>
        /// <param name="message">提示字符串</param>
        /// <returns>获取结果</returns>
        public PromptDoubleResult AcquireAngle(string message)
        {
            JigPromptAngleOptions dmo = new JigPromptAngleOptions(message);
            return AcquireAngle(dmo);
        }

        /// <summary>
        /// 获取角度
        /// </summary>
        /// <param name="messageAndKeywords">提示字符串</param>
        /// <param name="globalKeywords">全局关键字</param>
        /// <returns>获取结果</returns>
        public PromptDoubleResult AcquireAngle(string messageAndKeywords, string globalKeywords)
        {
            JigPromptAngleOptions dmo = new JigPromptAngleOptions(messageAndKeywords, globalKeywords);
            return AcquireAngle(dmo);
        }

        /// <summary>
        /// 获取角度
        /// </summary>
        /// <param name="options">获取角度参数</param>
        /// <returns>获取结果</returns>
        public PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
        {
            options.CommonInit();
            string dispPrompt = null;
            try
            {
                dispPrompt = options.FormatPrompt();
            }
            catch(System.NullReferenceException )
            {
                dispPrompt = options.FormatPrompt();
            }

            // Same change-only prompt echo as in AcquirePoint.
            if (mpJig.GetImpObj().dispPrompt() != dispPrompt)
            {
                gcedPrompt(dispPrompt);
                mpJig.GetImpObj().setDispPrompt(dispPrompt);
            }

            // keyword list
            string strKwList = options.Keywords.GetInteropString();

            // set string
            mpJig.GetImpObj().setKeywordList(strKwList);

            // set Cursor
            mpJig.GetImpObj().setSpecialCursorType((GcEdJig.CursorType)options.Cursor);

            // user input control bit
            mpJig.GetImpObj().setUserInputControls((GcEdJig.UserInputControls)options.UserInputControls);

            // Passed by ref, so the native call writes the angle into it.
            double angle = 0.0;
            if (options.UseBasePoint)
            {
                LordeLioPoint3d basePoint = new LordeLioPoint3d();
                basePoint.x = options.BasePoint.X;
                basePoint.y = options.BasePoint.Y;
                basePoint.z = options.BasePoint.Z;
                // The base point is copied into a native point and passed along with the angle
                // reference.
                mDragStatus = mpJig.GetImpObj().acquireAngle(ref angle, basePoint);
            }
            else
            {
                mDragStatus = mpJig.GetImpObj().acquireAngle(ref angle);
            }

            GcString resultStr = new GcString();
            // Keyword text is read only for kOther or a keyword index, so otherwise resultStr
            // stays empty.
            if (mDragStatus == GcEdJig.DragStatus.kOther || (int)mDragStatus >= (int)GcEdJig.DragStatus.kKW1)
            {
                gcedGetInput(resultStr);
            }

            // 当用户输入回车时，返回值为kNone，使用默认值
            if (mDragStatus == GcEdJig.DragStatus.kNone && options.InternalUseDefaultValue)
            {
                // Enter with a default in use substitutes DefaultValue and raises the status to
                // kNormal, as AcquirePoint does for points.
                angle = options.DefaultValue;
                mDragStatus = GcEdJig.DragStatus.kNormal;
            }

            mpJig.GetImpObj().SetDragStatus(mDragStatus);
            // No CalculateResult call follows, so Status stays OK and the outcome lives only in
            // mDragStatus.
            mResult = new PromptDoubleResult(PromptStatus.OK, resultStr.kwszPtr(), angle);

            return (PromptDoubleResult)mResult;
        }

        /// <summary>
        /// 获取距离
        /// </summary>
        /// <returns>获取结果</returns>
        PromptDoubleResult AcquireDistance()
        {

            // These overloads are not public. Outside code reaches distance input only through the
            // options overload.
            JigPromptDistanceOptions dmo = new JigPromptDistanceOptions();
            return AcquireDistance(dmo);
        }

        /// <summary>
        /// 获取距离
        /// </summary>
        /// <param name="message">提示字符串</param>
        /// <returns>获取结果</returns>
        PromptDoubleResult AcquireDistance(string message)
        {
            JigPromptDistanceOptions dmo = new JigPromptDistanceOptions(message);
            return AcquireDistance(dmo);
        }

        /// <summary>
        /// 获取距离
        /// </summary>
        /// <param name="messageAndKeywords">提示字符串</param>
        /// <param name="globalKeywords">全局关键字</param>
        /// <returns>获取结果</returns>
        PromptDoubleResult AcquireDistance(string messageAndKeywords, string globalKeywords)
        {
            JigPromptDistanceOptions dmo = new JigPromptDistanceOptions(messageAndKeywords, globalKeywords);
            return AcquireDistance(dmo);
        }

        /// <summary>
        /// 获取距离
        /// </summary>
        /// <param name="options">获取距离参数</param>
        /// <returns>获取结果</returns>
        public PromptDoubleResult AcquireDistance(JigPromptDistanceOptions options)
        {
            options.CommonInit();

            string dispPrompt = options.FormatPrompt();

            // Same change-only prompt echo as the other Acquire methods.
            if (mpJig.GetImpObj().dispPrompt() != dispPrompt)
            {
                gcedPrompt(dispPrompt);
                mpJig.GetImpObj().setDispPrompt(dispPrompt);
            }

            // keyword list
            string strKwList = options.Keywords.GetInteropString();

            // set string
            mpJig.GetImpObj().setKeywordList(strKwList);

            // set Cursor
            mpJig.GetImpObj().setSpecialCursorType((GcEdJig.CursorType)options.Cursor);

            // user input control bit
            mpJig.GetImpObj().setUserInputControls((GcEdJig.UserInputControls)options.UserInputControls);

            // Passed by ref to acquireDist, which writes the distance into it.
            double distance = 0.0;

            if (options.UseBasePoint)
            {
                LordeLioPoint3d basePoint = new LordeLioPoint3d();
                basePoint.x = options.BasePoint.X;
                basePoint.y = options.BasePoint.Y;
                basePoint.z = options.BasePoint.Z;
                mDragStatus = mpJig.GetImpObj().acquireDist(ref distance, basePoint);
            }
            else
            {
                mDragStatus = mpJig.GetImpObj().acquireDist(ref distance);
            }

            GcString resultStr = new GcString();
            // Keyword text is read only for kOther or a keyword index.
            if (mDragStatus == GcEdJig.DragStatus.kOther || (int)mDragStatus >= (int)GcEdJig.DragStatus.kKW1)
            {
                gcedGetInput(resultStr);
            }

            // 当用户输入回车时，返回值为kNone，使用默认值
            if (mDragStatus == GcEdJig.DragStatus.kNone && options.InternalUseDefaultValue)
            {
                // Enter with a default in use gives DefaultValue and kNormal. Without a default,
                // the status stays kNone.
                distance = options.DefaultValue;
                mDragStatus = GcEdJig.DragStatus.kNormal;
            }

            mpJig.GetImpObj().SetDragStatus(mDragStatus);
            mResult = new PromptDoubleResult(PromptStatus.OK, resultStr.kwszPtr(), distance);

            // Maps the final status onto the result. Example: Enter with a default gives kNormal
            // and OK, Enter without one gives None, and kKW1 gives Keyword.
            options.CalculateResult(DragStatus, mResult);

            return (PromptDoubleResult)mResult;
        }
    }
}
