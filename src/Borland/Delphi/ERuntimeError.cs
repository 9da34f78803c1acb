/*
 * Defines the runtime's base exception and its class descriptor. Either class constructor first
 * runs the System unit's. The descriptor's static Instance is what TObjectHelper.ClassOf returns
 * for ClassType.
 */
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Delphi
{
  /// <summary>
  /// Base of the runtime's own errors (EDiskFull, EEndOfFile, EInvalidInput), so one handler for it
  /// catches them all.
  /// </summary>
  [TUnitName("Borland.Delphi.System")]
  public class ERuntimeError : System.Exception
  {
    static ERuntimeError()
    {
      // Runs the System unit's class constructor, which sets AnsiEncoding, before this class is
      // first used.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }

    public ERuntimeError()
    {
    }

    public ERuntimeError(string message) : base(message)
    {
    }

    public ERuntimeError(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ERuntimeErrorClassInfo : TClass
    {
      public static ERuntimeErrorClassInfo Instance;

      public ERuntimeErrorClassInfo()
      {
        // FClassParent stays null, so ClassParent falls back to a plain reference for
        // System.Exception.
        FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
      }

      static ERuntimeErrorClassInfo()
      {
        // ClassOf reads this field by reflection, so it would return null until the field is set.
        Instance = new ERuntimeErrorClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
      }

      public virtual object CreateInstance()
      {
        object e = new ERuntimeError();
        return e;
      }

      public virtual object CreateInstance(string message)
      {
        object e = new ERuntimeError(message);
        return e;
      }

      public virtual object CreateInstance(string message, System.Exception innerException)
      {
        object e = new ERuntimeError(message, innerException);
        return e;
      }
    }
  }
}
