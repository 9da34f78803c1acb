/*
 * The root unit. The attribute makes the host call Initialize, and reaching that static method
 * first runs the static constructor, which sets up every other unit in the listed order.
 */
using System.Runtime.CompilerServices;

// The host runs the root unit before the first request.
[assembly: System.Web.PreApplicationStartMethod(typeof(WebServiceApplication1.Units.WebServiceApplication1), "Initialize")]

namespace WebServiceApplication1.Units
{
    public sealed class WebServiceApplication1
    {
        static WebServiceApplication1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Package_1Unit.Units.Package_1Unit).TypeHandle);
            // The runtime runs each class constructor at most once, so a unit whose setup already
            // ran through an earlier entry, such as System, is not run again.
            RuntimeHelpers.RunClassConstructor(typeof(EcoPersistenceMapperProvider.Units.EcoPersistenceMapperProvider).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WebServiceApplication1EcoSpace.Units.WebServiceApplication1EcoSpace).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(EcoSpaceProvider.Units.EcoSpaceProvider).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
            // WebService1 comes last, so every unit its own constructor depends on is already set
            // up.
            RuntimeHelpers.RunClassConstructor(typeof(WebService1.Units.WebService1).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
