using System;

using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Annotation options to validate the point request from a user.
     * 
     * The options defined in the PromptPointOptions object are used to set additional
     *  point input options during user-input, such as using a base point, validating the
     *  request as ortho mode, or adding keywords to the point prompt.
     * </summary>
     * <remarks> Once this object is created, call to the Editor.GetPoint method
     *  to set the options for and request a point input.
     * Usually for the type-specific inputs requiring a user-input of points there is a need to specify
     * a prompt message and valid keyword to describe a choices of options that the API will use during a
     * process of a given command to get an input. The construction of a given prompt object allows then
     * to call appropriate GetSOMETHING function (.ie. GetPoint, GetCorner, GetDistance and so on)
     * to request the type-specific user-input.</remarks>
     */
    public class PromptPointOptions : PromptCornerOptions
    {
        /// <summary>
        /// False by default, so the public constructors pass a null base point to gcedGetPoint.
        /// </summary>
        private bool m_useBasePoint = false;

        /**<summary>
         * Creates a PromptPointOptions object with the specified prompt string.  Keywords and
         * an additional base point specification can be added using the public properties of this class.
         * </summary>
         * <param name="message">String object that represents the prompt displayed to the user.</param>
         */
        public PromptPointOptions(string message) : base(message, new Point3d(0,0,0)) { }

        /**<summary>
         * Create a PromptPointOptions object with a prompt string and keyword (option) information.
         * </summary>
         * <param name="messageAndKeywords">
         *  Appended with keyword options string.  This string has the form of
         *  "message \[keyword1/keyword2...\] &lt;defaultKeyword&gt;".
         * </param>
         */
        public PromptPointOptions (string messageAndKeywords, string globalKeywords) :
            base(messageAndKeywords, globalKeywords, new Point3d(0, 0, 0))
        { }

        /**<summary>
         * 
         * </summary>
         * <param name="pointIn">pointIn is passed in to set the UseBasePoint property.
         *  If it is not null, UseBasePoint is set to true.</param>
         * <param name="promptString">Prompt message; must be non-null.</param>
         * <param name="initGetFlags">Flag bits from GdsInitGetFlags.</param>
         * <param name="keywords"></param>
         */
        internal PromptPointOptions(LordeLioPoint3d pointIn, string promptString, int initGetFlags, string keywords) : 
            base(pointIn, promptString, initGetFlags, keywords)
        {
            // Any non-null native point enables the base point; null leaves it off.
            if (!(pointIn is null))
            {
                UseBasePoint = true;
                return;
            }
            UseBasePoint = false;
        }

        /// <summary>
        /// When true, BasePoint is sent to the native call as the anchor point.
        /// </summary>
        public bool UseBasePoint
        {
            get => m_useBasePoint;
            // Setting fails when the options object is read-only.
            set { throwIfReadOnly(); m_useBasePoint = value; }
        }

        protected internal sealed override PromptResult DoIt()
        {
            // Flags and keywords must be sent before gcedGetPoint, since they apply to the next
            // input call.
            InitGet();
            string promptString = FormatPrompt();

            double[] PointIn = new double[3];
            if (UseBasePoint) EditorUtilities.Point3dToGdsPoint(BasePoint, PointIn);

            double[] usedPoint = new double[3];
            // A null base point array tells the native call there is no anchor point.
            int retcode = pribemex.gcedGetPoint(UseBasePoint? PointIn : null, promptString, usedPoint);

            // On any status other than RTNORM the point is reset to the origin, so Value never
            // holds partial output.
            if (retcode != pribemex.RTNORM)
                usedPoint[0] = usedPoint[1] = usedPoint[2] = 0.0;

            GcString mgdPath = new GcString();
            // The keyword text is read only on RTKWORD; otherwise StringResult comes from an empty
            // GcString.
            if (retcode == pribemex.RTKWORD)
            {
                pribemex.gcedGetInput(mgdPath);
            }

            return new PromptPointResult((PromptStatus)retcode, mgdPath.kwszPtr() , new Point3d(usedPoint[0],usedPoint[1],usedPoint[2]));
        }
    }
}
