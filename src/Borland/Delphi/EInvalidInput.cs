/*
 * Declares an invalid-input runtime error and a nested class-info that stands for the type at
 * runtime. The class-info holds the type handle and uses ERuntimeError's class-info as its parent.
 * Creating the class-info singleton forces EInvalidInput's class constructor, which forces the
 * Borland.Delphi.Units.System unit's, so the unit is set up before any instance is made through
 * this path.
 */
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Delphi
{
  [TUnitName("Borland.Delphi.System")]
  public class EInvalidInput : ERuntimeError
  {
    static EInvalidInput()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }

    public EInvalidInput()
    {
    }

    public EInvalidInput(string message) : base(message)
    {
    }

    public EInvalidInput(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class EInvalidInputClassInfo : ERuntimeError.ERuntimeErrorClassInfo
    {
      public static EInvalidInputClassInfo Instance;

      public EInvalidInputClassInfo() 
      {
        FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
        FClassParent = ERuntimeError.ERuntimeErrorClassInfo.Instance;
      }
      
      static EInvalidInputClassInfo()
      {
        // Instance is filled in before the exception's class constructor is triggered, so the
        // singleton exists by the time that chain runs.
        Instance = new EInvalidInputClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
      }
      
      public virtual object CreateInstance()
      {
        object e = new EInvalidInput();
        return e;
      }
      
      public virtual object CreateInstance(string message)
      {
        object e = new EInvalidInput(message);
        return e;
      }
      
      public virtual object CreateInstance(string message, System.Exception innerException)
      {
        object e = new EInvalidInput(message, innerException);
        return e;
      }
    }
  }
}
