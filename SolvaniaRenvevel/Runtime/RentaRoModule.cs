/*
 * Start-up and shutdown entry points. initApp calls rxInit on four jig classes, then initializes
 * Application and ExtensionLoader. uninitApp runs in reverse: it terminates the loader, cleans up
 * Application, and then deletes each jig class description in the opposite order to
 * initialization.
 */
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.ApplicationServices.Core;

namespace Solvania.Renvevel.Runtime
{
    public class RentaRoModule
    {
        public static void initApp()
        {
            CJigMEntity.rxInit();
            GcMgJig.rxInit();
            GcMgDrawJig.rxInit();
            GcMgEntityJig.rxInit();
            ApplicationServices.Core.Application.Initialize();
            ExtensionLoader.Initialize();
        }
        public static void uninitApp()
        {
            ExtensionLoader.Terminate();
            ApplicationServices.Core.Application.CleanUp();
            pribemex.deleteGcRxClass(GcMgEntityJig.desc());
            pribemex.deleteGcRxClass(GcMgDrawJig.desc());
            pribemex.deleteGcRxClass(GcMgJig.desc());
            pribemex.deleteGcRxClass(CJigMEntity.desc());
        }
    }
}
