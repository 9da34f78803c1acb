/*
 * Exposes static get and return calls for eco spaces. Each call forwards to the handler that
 * EcoSpaceProvider.Units.EcoSpaceProvider.GetHandler() returns at the moment of the call. Spaces
 * come in two kinds, session-bound and session-free, and each kind has its own get and return
 * pair, so a space must go back through the Return method that matches the Get that produced it.
 * The static constructor forces the unit's class constructor before any of these calls run. The
 * remaining instance and class-level members forward to Borland.Delphi.TObjectHelper.
 */
using WebServiceApplication1EcoSpace;
using Borland.Eco.Handles;

namespace EcoSpaceProvider
{
  [Borland.Delphi.TUnitName("EcoSpaceProvider")]
  public class TEcoSpaceProvider
  {
    /// <summary>
    /// The handler's space is narrowed with as, so the result is null if it is not a
    /// TWebServiceApplication1EcoSpace.
    /// </summary>
    public static TWebServiceApplication1EcoSpace GetEcoSpace()
    {
      return EcoSpaceProvider.Units.EcoSpaceProvider.GetHandler().GetEcoSpace() as TWebServiceApplication1EcoSpace;
    }

    /// <summary>
    /// Accepts any EcoSpace, not only the application type, and passes it straight to the handler.
    /// </summary>
    public static void ReturnEcoSpace(EcoSpace aEcoSpace)
    {
      EcoSpaceProvider.Units.EcoSpaceProvider.GetHandler().ReturnEcoSpace(aEcoSpace);
    }

    /// <summary>
    /// Uses the same narrowing as GetEcoSpace. Pair each call with ReturnSessionFreeEcoSpace, as
    /// TWebService1 does when it is finished with a space.
    /// </summary>
    public static TWebServiceApplication1EcoSpace GetSessionFreeEcoSpace()
    {
      return EcoSpaceProvider.Units.EcoSpaceProvider.GetHandler().GetSessionFreeEcoSpace() as TWebServiceApplication1EcoSpace;
    }

    public static void ReturnSessionFreeEcoSpace(EcoSpace aEcoSpace)
    {
      EcoSpaceProvider.Units.EcoSpaceProvider.GetHandler().ReturnSessionFreeEcoSpace(aEcoSpace);
    }

    /// <summary>
    /// Delegates entirely to the handler, which decides what session state is cleared.
    /// </summary>
    public static void ClearSessionState()
    {
      EcoSpaceProvider.Units.EcoSpaceProvider.GetHandler().ClearSessionState();
    }
    
    /// <summary>
    /// Free, ClassType, FieldAddress and Dispatch pass this object to TObjectHelper, while the
    /// static class-level methods pass an EcoSpaceProviderClassInfo as Self.
    /// </summary>
    public void Free()
    {
      Borland.Delphi.TObjectHelper.Free(this);
    }

    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.TClass))]
    public Borland.Delphi.TClass ClassType()
    {
      return Borland.Delphi.TObjectHelper.ClassType(this);
    }

    [Borland.Delphi.TMethod(Borland.Delphi.TMethodKind.Class)]
    public static string ClassName(EcoSpaceProviderClassInfo Self)
    {
      return Borland.Delphi.TObjectHelper.ClassName(Self);
    }

    [Borland.Delphi.TMethod(Borland.Delphi.TMethodKind.Class)]
    public static bool ClassNameIs(EcoSpaceProviderClassInfo Self, [System.Runtime.InteropServices.In] string Name)
    {
      return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    }

    [Borland.Delphi.TMethod(Borland.Delphi.TMethodKind.Class)]
    [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.TClass))]
    public static Borland.Delphi.TClass ClassParent(EcoSpaceProviderClassInfo Self)
    {
      return Borland.Delphi.TObjectHelper.ClassParent(Self);
    }

    [Borland.Delphi.TMethod(Borland.Delphi.TMethodKind.Class)]
    public static System.Type ClassInfo(EcoSpaceProviderClassInfo Self)
    {
      return Borland.Delphi.TObjectHelper.ClassInfo(Self);
    }

    [Borland.Delphi.TMethod(Borland.Delphi.TMethodKind.Class)]
    public static bool InheritsFrom(EcoSpaceProviderClassInfo Self, Borland.Delphi.TClass AClass)
    {
      return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    }

    [Borland.Delphi.TMethod(Borland.Delphi.TMethodKind.Class)]
    public static System.Reflection.MemberInfo MethodAddress(EcoSpaceProviderClassInfo Self, [System.Runtime.InteropServices.In] string AName)
    {
      return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    }

    [Borland.Delphi.TMethod(Borland.Delphi.TMethodKind.Class)]
    public static string MethodName(EcoSpaceProviderClassInfo Self, System.Reflection.MemberInfo ACode)
    {
      return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([System.Runtime.InteropServices.In] string AName)
    {
      return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    }

    public TEcoSpaceProvider()
    {
    }

    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EcoSpaceProviderClassInfo : Borland.Delphi.TClass
    {
      public static EcoSpaceProviderClassInfo Instance;

      public EcoSpaceProviderClassInfo() 
      {
        FInstanceTypeHandle = typeof(TEcoSpaceProvider).TypeHandle;
      }
      
      static EcoSpaceProviderClassInfo()
      {
        // Builds the singleton before forcing TEcoSpaceProvider's class constructor, which in turn
        // loads the provider unit.
        Instance = new EcoSpaceProviderClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TEcoSpaceProvider).TypeHandle);
      }
      
      public virtual object CreateInstance()
      {
        object e = new TEcoSpaceProvider();
        return e;
      }
    }

    static TEcoSpaceProvider()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EcoSpaceProvider.Units.EcoSpaceProvider).TypeHandle);
    }
  }
}
