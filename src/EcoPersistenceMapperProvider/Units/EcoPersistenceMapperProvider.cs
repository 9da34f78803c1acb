/*
 * Runs the System unit's static setup, then the WebServiceApplication1EcoSpace unit's, and then
 * its own empty Initialize, the first time this class is touched.
 */
using System.Runtime.CompilerServices;

namespace EcoPersistenceMapperProvider.Units
{
    public sealed class EcoPersistenceMapperProvider
    {
        static EcoPersistenceMapperProvider()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // That unit's constructor runs this class's constructor in turn; one already running
            // on the same thread returns at once, so the cycle ends.
            RuntimeHelpers.RunClassConstructor(typeof(WebServiceApplication1EcoSpace.Units.WebServiceApplication1EcoSpace).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class TypeReferences
        {
            private static TEcoPersistenceMapperProvider TEcoPersistenceMapperProvider;
        }
    }
}
