/*
 * Runs static setup for System, WebServiceApplication1EcoSpace, Package_1Unit and
 * EcoSpaceProvider, in that order, before its own empty Initialize.
 */
using System.Runtime.CompilerServices;

namespace WebService1.Units
{
    public sealed class WebService1
    {
        static WebService1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WebServiceApplication1EcoSpace.Units.WebServiceApplication1EcoSpace).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Package_1Unit.Units.Package_1Unit).TypeHandle);
            // EcoSpaceProvider's handler names the EcoSpace type, and that unit's setup has
            // already run on the line above.
            RuntimeHelpers.RunClassConstructor(typeof(EcoSpaceProvider.Units.EcoSpaceProvider).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class TypeReferences
        {
            private static TWebService1 TWebService1;
        }
    }
}
