/*
 * Base for interactive drag operations. The constructor asks the subclass for its native-side
 * implementation through CreateImpJig, then registers SamplerHandler and creates the JigPrompts
 * object passed to Sampler. CreateImpJig runs from the base constructor, before any subclass
 * constructor body. DoIt clears the remembered prompt and starts the drag. While dragging, the
 * native side calls SamplerHandler, and the result returned afterwards is whatever the last
 * Acquire call stored.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.EditorInput
{
    [Wrapper("AcEdJig")]
    abstract public class Jig
    {
        #region 成员变量
        GcMgJig mpImpl;

        JigPrompts mPrompt;

        // The native jig keeps only a function pointer, so the sampler delegate is held here.
        pribemex.GcEdJig_SamplerDelegate mSamplerCallback;
		#endregion 成员变量


        abstract internal GcMgJig CreateImpJig();
		/// <summary>
		/// JigPrompt回调。
		/// </summary>
		/// <param name="prompts">JigPrompts对象</param>
		/// <returns>回调状态</returns>
		abstract protected internal SamplerStatus Sampler(JigPrompts prompts);

		/// <summary>
		/// 初始化一个Jig对象
		/// </summary>
		protected Jig()
        {
			mpImpl = CreateImpJig();
			mpImpl.RegisterSamplerCallback(mSamplerCallback = SamplerHandler);
			mPrompt = new JigPrompts(this);
        }

        internal GcMgJig GetImpObj()
        {
            return mpImpl;
        }

		/// <summary>
		/// 执行Jig
		/// </summary>
		/// <returns>提示结果</returns>
		internal PromptResult DoIt()
		{
            if(mpImpl == null)
            {
                return null;
            }
            // Resetting the remembered prompt makes the first Acquire call print its prompt
            // whenever that prompt is non-empty, because Acquire compares against this value.
            mpImpl.setDispPrompt(string.Empty);

			mpImpl.drag();
			// Null if Sampler never called an Acquire method during the drag.
			return mPrompt.Result;
		}


		/// <summary>
		/// 获取JigPrompts对象
		/// </summary>
		internal JigPrompts Prompts
		{
			get { return mPrompt; }
		}

        private void SamplerHandler()
        {
            // call abstract class method
            SamplerStatus ss = Sampler(mPrompt);

            // OK forwards the status recorded by the last Acquire call. NoChange and Cancel map
            // straight to their native values. Any other status becomes kNormal.
            switch (ss)
            {
                case SamplerStatus.OK:
                    mpImpl.SetDragStatus(mPrompt.DragStatus);
                    break;

                case SamplerStatus.NoChange:
                    mpImpl.SetDragStatus(GcEdJig.DragStatus.kNoChange);
                    break;

                case SamplerStatus.Cancel:
                    mpImpl.SetDragStatus(GcEdJig.DragStatus.kCancel);
                    break;

                default:
                    mpImpl.SetDragStatus(GcEdJig.DragStatus.kNormal);
                    break;
            }

        }
	}
}
