/*
 * Shared base for point, angle and distance jig prompt options. It adds an optional base point to
 * the message and keyword handling inherited from JigPromptOptions. The point and its on/off flag
 * are plain fields with no checks.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.EditorInput
{
    public abstract class JigPromptGeometryOptions : JigPromptOptions
    {
        /// <summary>
        /// 类构造函数
        /// </summary>
        public JigPromptGeometryOptions() : base()
        {
        }
        public JigPromptGeometryOptions(string message) : base(message) { }
        public JigPromptGeometryOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }
        private Point3d mBasePoint;
        /// <summary>
        /// 基准点
        /// 默认值 (0, 0, 0), 在 UseBasePoint 为 false 时被忽略。
        /// </summary>
        public Point3d BasePoint
        {
            get
            {
                return mBasePoint;
            }
            set
            {
                mBasePoint = value;
            }
        }

        /// <summary>
        /// Kept apart from mBasePoint: assigning BasePoint does not turn this flag on, so callers
        /// must set both.
        /// </summary>
        private bool mbUseBasePoint;
        /// <summary>
        /// 是否使用基准点
        /// 默认值 false。
        /// </summary>
        public bool UseBasePoint
        {
            get
            {
                return mbUseBasePoint;
            }
            set
            {
                mbUseBasePoint = value;
            }
        }
    }
}
