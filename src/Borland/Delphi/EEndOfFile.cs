/*
 * Provides an end-of-file runtime error plus a class-info singleton that records its type handle
 * and parent and hands out new instances as object. Static setup runs as a chain: the class-info
 * builds Instance, then triggers EEndOfFile's class constructor, which triggers the
 * Borland.Delphi.Units.System unit's.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using System;

namespace Borland.Delphi
{
  [TUnitName("Borland.Delphi.System")]
  public class EEndOfFile : ERuntimeError
  {
    static EEndOfFile()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }

    public EEndOfFile()
    {
    }

    public EEndOfFile(string message) : base(message)
    {
    }

    public EEndOfFile(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EEndOfFileClassInfo : ERuntimeError.ERuntimeErrorClassInfo
    {
      public static EEndOfFileClassInfo Instance;

      public EEndOfFileClassInfo() 
      {
        FInstanceTypeHandle = typeof(EEndOfFile).TypeHandle;
        // This parent link mirrors the C# base type, so the class-info hierarchy and the exception
        // hierarchy stay in step.
        FClassParent = ERuntimeError.ERuntimeErrorClassInfo.Instance;
      }
      
      static EEndOfFileClassInfo()
      {
        Instance = new EEndOfFileClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EEndOfFile).TypeHandle);
      }
      
      /// <summary>
      /// Each overload builds a fresh exception, which the caller receives typed as object and must
      /// cast before throwing it.
      /// </summary>
      public virtual object CreateInstance()
      {
        object e = new EEndOfFile();
        return e;
      }
      
      public virtual object CreateInstance(string message)
      {
        object e = new EEndOfFile(message);
        return e;
      }
      
      public virtual object CreateInstance(string message, System.Exception innerException)
      {
        object e = new EEndOfFile(message, innerException);
        return e;
      }
    }
  }
}
