namespace Solvania.Renvevel.ApplicationServices.Core
{
    /// <summary>
    /// The application's own services. RentaRoModule.initApp calls Initialize, which wraps the
    /// engine's document manager in the DocumentCollection that DocumentManager hands out;
    /// uninitApp calls CleanUp, which releases its reactors and documents again.
    /// </summary>
    public sealed class Application
    {
        private static DocumentCollection m_docManager;

        private Application()
        {
        }

        /// <summary>
        /// The collection of open documents; null before Initialize and after CleanUp.
        /// </summary>
        public static DocumentCollection DocumentManager
        {
            get { return m_docManager; }
        }

        internal static void Initialize()
        {
            m_docManager = new DocumentCollection(pribemex.gcDocManagerPtr());
            m_docManager.Initialize();
        }

        internal static void CleanUp()
        {
            // Documents and reactors reach the collection through DocumentManager, so it is
            // cleared only after the collection has released them.
            m_docManager?.CleanUp();
            m_docManager = null;
        }
    }
}
