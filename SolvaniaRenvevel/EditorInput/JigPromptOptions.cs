/*
 * Base options for prompts made inside a jig. It stores a cursor type and user-input control bits
 * that JigPrompts casts to native values when it sets up the jig, and it turns a native drag
 * status into a prompt status through CalculateResult.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.EditorInput
{
    abstract public class JigPromptOptions : PromptOptions
    {
        private CursorType mCursorType;
        private UserInputControls mUic;

        /// <summary>
		/// JigPromptOptions构造函数
		/// </summary>
		protected internal JigPromptOptions():base("")
        {
            
        }

        /// <summary>
        /// JigPromptOptions构造函数
        /// </summary>
        /// <param name="message">提示字符串</param>
        protected internal JigPromptOptions(string message) : base(message)
        {
        }

		/// <summary>
		/// JigPromptOptions构造函数
		/// </summary>
		/// <param name="messageAndKeywords">提示字符串</param>
		/// <param name="globalKeywords">全局关键字</param>
		protected internal JigPromptOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
        {
        }

        protected internal void CommonInit()
        {
        }

		/// <summary>
		/// Overwrites result.Status from a drag status. Both kNoChange and kNone become None. Any
		/// status at or above kKW1 means a keyword was chosen, so it becomes Keyword; for example
		/// kKW1 maps to Keyword. Statuses below kKW1 that are not listed leave result.Status as it
		/// was.
		/// </summary>
		protected internal void CalculateResult(GcEdJig.DragStatus status, PromptResult result)
		{
			switch(status)
			{
				case GcEdJig.DragStatus.kModeless:
					result.Status = PromptStatus.Modeless;
					break;

				case GcEdJig.DragStatus.kNoChange:
					result.Status = PromptStatus.None;
					break;

				case GcEdJig.DragStatus.kOther:
					result.Status = PromptStatus.Other;
					break;

				case GcEdJig.DragStatus.kCancel:
					result.Status = PromptStatus.Cancel;
					break;

				case GcEdJig.DragStatus.kNone:
					result.Status = PromptStatus.None;
					break;

				case GcEdJig.DragStatus.kNormal:
					result.Status = PromptStatus.OK; 
					break;

				default:
					if (status >= GcEdJig.DragStatus.kKW1)
						result.Status = PromptStatus.Keyword;
					break;
			}
		}

        /// <summary>
        /// 设置和获取Jig使用的光标
        /// </summary>
        public CursorType Cursor 
        {
            // Stored only here and read by JigPrompts, which casts it to GcEdJig.CursorType.
            get { return mCursorType; }
            set { mCursorType = value; }
        }

        /// <summary>
        /// 设置和获取用户输入的系统控制位
        /// </summary>
        public UserInputControls UserInputControls
        {
            // Stored only here and read by JigPrompts, which casts it to
            // GcEdJig.UserInputControls.
            get { return mUic; }
            set { mUic = value; }
        }
    }
}
