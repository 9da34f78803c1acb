/*
 * Defines an exception type together with a nested class-info object that describes it and can
 * build it on request. Loading the exception first forces the class constructor of
 * Borland.Delphi.Units.System. Loading the class-info builds its singleton Instance and then
 * forces the exception's own static setup, so touching either type brings up the unit. The three
 * CreateInstance overloads match the three exception constructors one for one.
 */
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Delphi
{
  [TUnitName("Borland.Delphi.System")]
  public class EClassDelegatorError : System.Exception
  {
    static EClassDelegatorError()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }

    public EClassDelegatorError()
    {
    }

    public EClassDelegatorError(string message) : base(message)
    {
    }

    public EClassDelegatorError(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class EClassDelegatorErrorClassInfo : TClass
    {
      public static EClassDelegatorErrorClassInfo Instance;

      public EClassDelegatorErrorClassInfo() 
      {
        FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
      }
      
      static EClassDelegatorErrorClassInfo()
      {
        Instance = new EClassDelegatorErrorClassInfo();
        // Runs after Instance is assigned, so the exception's static setup happens with the
        // singleton already in place.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
      }
      
      public virtual object CreateInstance()
      {
        object e = new EClassDelegatorError();
        return e;
      }
      
      public virtual object CreateInstance(string message)
      {
        object e = new EClassDelegatorError(message);
        return e;
      }
      
      public virtual object CreateInstance(string message, System.Exception innerException)
      {
        object e = new EClassDelegatorError(message, innerException);
        return e;
      }
    }
  }
}
