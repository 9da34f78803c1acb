/*
 * Defines a disk-full runtime error and its class-info, which can create the exception with no
 * arguments, with a message, or with a message and an inner exception. The class-info's static
 * constructor builds the singleton Instance and then forces EDiskFull's static setup, which in
 * turn forces the Borland.Delphi.Units.System unit's.
 */
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Delphi
{
  [TUnitName("Borland.Delphi.System")]
  public class EDiskFull : ERuntimeError
  {
    static EDiskFull()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }

    public EDiskFull()
    {
    }

    public EDiskFull(string message) : base(message)
    {
    }

    public EDiskFull(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EDiskFullClassInfo : ERuntimeError.ERuntimeErrorClassInfo
    {
      public static EDiskFullClassInfo Instance;

      public EDiskFullClassInfo() 
      {
        FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
        // Points at ERuntimeError's singleton class-info as the parent, matching the C# base
        // class. Reading that static field first runs ERuntimeErrorClassInfo's static constructor
        // if it has not run yet.
        FClassParent = ERuntimeError.ERuntimeErrorClassInfo.Instance;
      }
      
      static EDiskFullClassInfo()
      {
        Instance = new EDiskFullClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
      }
      
      public virtual object CreateInstance()
      {
        object e = new EDiskFull();
        return e;
      }
      
      public virtual object CreateInstance(string message)
      {
        object e = new EDiskFull(message);
        return e;
      }
      
      public virtual object CreateInstance(string message, System.Exception innerException)
      {
        object e = new EDiskFull(message, innerException);
        return e;
      }
    }
  }
}
