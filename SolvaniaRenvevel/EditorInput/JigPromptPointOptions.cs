/*
 * Holds the options for a point prompt during a jig. The default point is kept as a Point3d in the
 * inherited default-value slot.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;

namespace Solvania.Renvevel.EditorInput
{
    [ExtensionClass(typeof(GcJigPromptPointOptions))]
    public sealed class JigPromptPointOptions : JigPromptGeometryOptions
    {
        /// <summary>
        /// 类构造函数
        /// </summary>
        public JigPromptPointOptions()
            : base()
        {

        }
        public JigPromptPointOptions(string message) : base(message) { }
        public JigPromptPointOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }
        /// <summary>
        /// Unlike the angle and distance options, this class does not override
        /// GetDefaultValueString.
        /// </summary>
        [CategoryAttribute("Misc"),
        DescriptionAttribute("The 'default' point value of 'Input Point'"),
        DefaultValue((object)null)]
        public Point3d DefaultValue
        {
            get
            {
                return (Point3d)base.DefaultValueWorker;
            }
            set
            {
                base.DefaultValueWorker = value;
            }
        }
    }
}
