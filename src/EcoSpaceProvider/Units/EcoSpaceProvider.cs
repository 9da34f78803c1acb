/*
 * Supplies the EcoSpace strategy handler after running the System and
 * WebServiceApplication1EcoSpace unit setup. GetHandler builds each handler from the fixed MODE
 * and the TWebServiceApplication1EcoSpace type.
 */
using System.Runtime.CompilerServices;
using Borland.Eco.Web;

namespace EcoSpaceProvider.Units
{
    public sealed class EcoSpaceProvider
    {
        /// <summary>
        /// Readonly, so every handler GetHandler creates shares this mode, and changing it here
        /// changes them all.
        /// </summary>
        public static readonly EcoSpaceStrategyHandler.SessionStateMode MODE = EcoSpaceStrategyHandler.SessionStateMode.IfDirty;

        static EcoSpaceProvider()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WebServiceApplication1EcoSpace.Units.WebServiceApplication1EcoSpace).TypeHandle);
            Initialize();
        }

        private static class TypeReferences
        {
            private static TEcoSpaceProvider TEcoSpaceProvider;
        }
        internal static EcoSpaceStrategyHandler GetHandler()
        {
            // A new handler is built on each call, and nothing is cached between callers.
            return new EcoSpaceStrategyHandler(MODE, typeof(WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace));
        }

        public static void Initialize()
        {
        }
    }
}
