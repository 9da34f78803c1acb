using System;

namespace Borland.Delphi
{
  /// <summary>
  /// Names the unit that declares the type.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public class TUnitNameAttribute : Attribute
  {
    public readonly string UnitName;

    public TUnitNameAttribute(string UnitName)
    {
      this.UnitName = UnitName;
    }
  }

  /// <summary>
  /// Names the type that a parameter or result stands for where its declared type is wider.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public class TAliasTypeAttribute : Attribute
  {
    public readonly Type AliasType;

    public TAliasTypeAttribute(Type AliasType)
    {
      this.AliasType = AliasType;
    }
  }

  /// <summary>
  /// The kind of a method; Class is a class method, which takes its class reference as Self.
  /// </summary>
  public enum TMethodKind : uint
  {
    Class = 4,
  }

  [AttributeUsage(AttributeTargets.Method)]
  public class TMethodAttribute : Attribute
  {
    public readonly TMethodKind Kind;

    public TMethodAttribute(TMethodKind Kind)
    {
      this.Kind = Kind;
    }
  }

  /// <summary>
  /// The range of an ordinal type and the type it ranges over.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public class TInt32SubrangeAttribute : Attribute
  {
    public readonly int MinValue;
    public readonly int MaxValue;
    public readonly Type BaseType;

    public TInt32SubrangeAttribute(int MinValue, int MaxValue, Type BaseType)
    {
      this.MinValue = MinValue;
      this.MaxValue = MaxValue;
      this.BaseType = BaseType;
    }
  }

  /// <summary>
  /// Marks an ordinal type that is a subrange.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public class TSubrangeAttribute : Attribute
  {
  }

  /// <summary>
  /// Names the element type of a set type.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public class TSetElementTypeAttribute : Attribute
  {
    public readonly Type ElementType;

    public TSetElementTypeAttribute(Type ElementType)
    {
      this.ElementType = ElementType;
    }
  }
}
