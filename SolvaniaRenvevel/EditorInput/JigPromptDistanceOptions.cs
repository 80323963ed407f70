/*
 * Holds the options for a distance prompt during a jig. The default distance is kept as a double
 * in the inherited default-value slot and is formatted as plain text for the prompt.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;

namespace Solvania.Renvevel.EditorInput
{
    [ExtensionClass(typeof(GcJigPromptDistanceOptions))]
    public sealed class JigPromptDistanceOptions : JigPromptGeometryOptions
    {
        public JigPromptDistanceOptions()
            : base()
        {

        }
        public JigPromptDistanceOptions(string message) : base(message) { }
        public JigPromptDistanceOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }
        [CategoryAttribute("Misc"),
        DescriptionAttribute("The 'default' distance value of 'Input Point'"),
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
            // Composite formatting uses the current culture, so 2.5 shows as "2.5" under a culture
            // with a dot separator and as "2,5" under one with a comma.
            return string.Format("{0}", DefaultValue);
        }
    }
}
