/*
 * Runs the System unit's static setup and then its own empty Initialize the first time this class
 * is touched.
 */
using System.Runtime.CompilerServices;

namespace Global.Units
{
    public sealed class Global
    {
        static Global()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class TypeReferences
        {
            private static TGlobal TGlobal;
        }
    }
}
