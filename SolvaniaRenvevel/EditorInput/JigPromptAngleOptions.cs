/*
 * Holds the options for an angle prompt during a jig. The default angle is kept as a double in the
 * inherited default-value slot and is turned into prompt text by a native angle formatter.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;

namespace Solvania.Renvevel.EditorInput
{
    [ExtensionClass(typeof(GcJigPromptAngleOptions))]
    public sealed class JigPromptAngleOptions : JigPromptGeometryOptions
    {
        /// <summary>
        /// 类构造函数
        /// </summary>
        public JigPromptAngleOptions()
            : base()
        {

        }
        public JigPromptAngleOptions(string message) : base(message) { }
        public JigPromptAngleOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }
        /// <summary>
        /// The getter casts the inherited DefaultValueWorker back to double, so it reads what the
        /// setter stored.
        /// </summary>
        [CategoryAttribute("Misc"),
        DescriptionAttribute("The 'default' point value of 'Input Point'"),
        DefaultValue((object)null)]
        public double DefaultValue
        {
            get
            {
                return (double)base.DefaultValueWorker;
            }
            set
            {
                base.DefaultValueWorker = value;
            }
        }
        protected sealed override string GetDefaultValueString()
        {
            GcString angStr = new GcString();
            // The angle goes unchanged to the native conversion, which fills angStr; its text is
            // then returned.
            GcCxxAdapter.gcdbAngToSEx(DefaultValue, -1, -1, angStr);
            return angStr.kwszPtr();
        }
    }
}
