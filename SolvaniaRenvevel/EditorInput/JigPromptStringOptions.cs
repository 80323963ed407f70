/*
 * Holds the options for a string prompt during a jig. It derives straight from JigPromptOptions,
 * so it has no base point, and it keeps its default text in the inherited default-value slot.
 */
using Solvania.Renvevel.Runtime;
using System.ComponentModel;

namespace Solvania.Renvevel.EditorInput
{
    public sealed class JigPromptStringOptions : JigPromptOptions
    {
        public JigPromptStringOptions()
            : base()
        {

        }
        public JigPromptStringOptions(string message) : base(message) { }
        public JigPromptStringOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }
        /// <summary>
        /// The cast to string also accepts null.
        /// </summary>
        [CategoryAttribute("Misc"),
        DescriptionAttribute("The 'default' string value of 'Input Point'"),
        DefaultValue((string)null)]
        public string DefaultValue
        {
            get
            {
                return (string)base.DefaultValueWorker;
            }
            set
            {
                base.DefaultValueWorker = value;
            }
        }
    }
}
