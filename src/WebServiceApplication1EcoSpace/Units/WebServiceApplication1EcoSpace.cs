/*
 * Runs System, Package_1Unit and EcoPersistenceMapperProvider setup before its own empty
 * Initialize.
 */
using System.Runtime.CompilerServices;

namespace WebServiceApplication1EcoSpace.Units
{
    public sealed class WebServiceApplication1EcoSpace
    {
        static WebServiceApplication1EcoSpace()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Package_1Unit.Units.Package_1Unit).TypeHandle);
            // The provider's constructor calls back into this class. Because this constructor is
            // already running on the thread, that call returns at once, before Initialize here has
            // run.
            RuntimeHelpers.RunClassConstructor(typeof(EcoPersistenceMapperProvider.Units.EcoPersistenceMapperProvider).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class TypeReferences
        {
            private static TWebServiceApplication1EcoSpace TWebServiceApplication1EcoSpace;
        }
    }
}
