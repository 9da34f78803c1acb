using System;
using System.Reflection;

namespace Borland.Delphi
{
  /// <summary>
  /// The members that every class forwards to: the object's own ones take the object, the class
  /// ones take its class reference as Self.
  /// </summary>
  [TUnitName("Borland.Delphi.System")]
  public class TObjectHelper
  {
    /// <summary>
    /// An IFreeNotify hears BeforeFree first, then an IDisposable is disposed.
    /// </summary>
    public static void Free(object AObject)
    {
      IFreeNotify n = AObject as IFreeNotify;
      if (n != null)
      {
        n.BeforeFree();
      }
      IDisposable d = AObject as IDisposable;
      if (d != null)
      {
        d.Dispose();
      }
    }

    [return: TAliasType(typeof(TClass))]
    public static TClass ClassType(object AObject)
    {
      return ClassOf(AObject.GetType());
    }

    public static string ClassName(TClass Self)
    {
      return ClassInfo(Self).Name;
    }

    public static bool ClassNameIs(TClass Self, string Name)
    {
      return string.Compare(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase) == 0;
    }

    /// <summary>
    /// FClassParent where the descriptor sets it, else the reference of the base type; null above
    /// System.Object.
    /// </summary>
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(TClass Self)
    {
      if (Self.FClassParent != null)
      {
        return Self.FClassParent;
      }
      Type b = ClassInfo(Self).BaseType;
      return b == null ? null : ClassOf(b);
    }

    public static Type ClassInfo(TClass Self)
    {
      return Type.GetTypeFromHandle(Self.FInstanceTypeHandle);
    }

    public static bool InheritsFrom(TClass Self, TClass AClass)
    {
      for (TClass c = Self; c != null; c = ClassParent(c))
      {
        if (c.FInstanceTypeHandle.Equals(AClass.FInstanceTypeHandle))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// The first method of that name, public or not, or null when the class has none.
    /// </summary>
    public static MemberInfo MethodAddress(TClass Self, string AName)
    {
      MemberInfo[] m = ClassInfo(Self).GetMember(AName, MemberTypes.Method,
        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
      return m.Length == 0 ? null : m[0];
    }

    public static string MethodName(TClass Self, MemberInfo ACode)
    {
      return ACode == null ? string.Empty : ACode.Name;
    }

    /// <summary>
    /// The value of the object's field of that name, or null when it has none.
    /// </summary>
    public static object FieldAddress(object AObject, string AName)
    {
      FieldInfo f = AObject.GetType().GetField(AName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      return f == null ? null : f.GetValue(AObject);
    }

    /// <summary>
    /// No class declares a message handler, so a message goes to the default handling, which
    /// leaves it as it is.
    /// </summary>
    public static void Dispatch(object AObject, ref object Message)
    {
    }

    /// <summary>
    /// The descriptor that the class declares (a nested TClass with a static field holding its one
    /// instance), else a plain reference to the type.
    /// </summary>
    private static TClass ClassOf(Type AType)
    {
      foreach (Type n in AType.GetNestedTypes())
      {
        if (n.IsSubclassOf(typeof(TClass)))
        {
          foreach (FieldInfo f in n.GetFields(BindingFlags.Public | BindingFlags.Static))
          {
            if (f.FieldType == n)
            {
              return (TClass)f.GetValue(null);
            }
          }
        }
      }
      TClass c = new TClass();
      c.FInstanceTypeHandle = AType.TypeHandle;
      return c;
    }
  }
}
