// Stand-in for the attributes of the object-space framework (Borland.Eco.UmlCodeAttributes), which
// can't be had: they hold what the model says, for DefaultEcoSpace.MakeTypeService to read.
using System;

namespace Borland.Eco.UmlCodeAttributes
{
  /// <summary>
  /// A model element: its kind, its id and, on a member, the slot that the member is kept in.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public class UmlElementAttribute : Attribute
  {
    public UmlElementAttribute()
    {
      Index = -1;
    }

    public UmlElementAttribute(string kind) : this()
    {
      Kind = kind;
    }

    public string Kind { get; private set; }

    public string Id { get; set; }

    public int Index { get; set; }
  }

  /// <summary>
  /// A named value of the model: "ownedElement" names a class of a package, "association" names
  /// the association of a link end (Index telling the end), "multiplicity" the end's multiplicity.
  /// </summary>
  [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
  public class UmlMetaAttribute : Attribute
  {
    public UmlMetaAttribute(string name, object value)
    {
      Name = name;
      Value = value;
      Index = -1;
    }

    public string Name { get; private set; }

    public object Value { get; private set; }

    public int Index { get; set; }
  }

  /// <summary>
  /// The element type of a typed list.
  /// </summary>
  [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
  public class UmlCollectionAttribute : Attribute
  {
    public UmlCollectionAttribute(Type elementType)
    {
      ElementType = elementType;
    }

    public Type ElementType { get; private set; }
  }

  /// <summary>
  /// The version of the code generator that wrote the model's code.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class EcoCodeGenVersionAttribute : Attribute
  {
    public EcoCodeGenVersionAttribute(string version)
    {
      Version = version;
    }

    public string Version { get; private set; }
  }
}
