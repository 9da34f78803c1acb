// Stand-in for the services of the object-space framework (Borland.Eco.Services), which can't be
// had: the interfaces that the project asks its spaces for, and the type system that the stand-in
// builds from the model's attributes. EcoSpace (Borland.Eco.Handles.cs) implements the services.
using System;
using System.Collections.Generic;
using System.Reflection;
using Borland.Eco.ObjectRepresentation;
using Borland.Eco.UmlCodeAttributes;

namespace Borland.Eco.Services
{
  public interface IOclService
  {
    /// <summary>
    /// Understands the form Class.AllInstances, which gives an IObjectList; anything else throws
    /// NotSupportedException.
    /// </summary>
    object Evaluate(string expression);
  }

  public interface IPersistenceService
  {
    /// <summary>
    /// Saves the objects of the list and leaves them clean.
    /// </summary>
    void UpdateDatabaseWithList(IObjectList list);
  }

  public interface IDirtyListService
  {
    /// <summary>
    /// The objects of the space that are new or changed and not saved.
    /// </summary>
    IObjectList AllDirtyObjects();
  }

  public interface IExternalIdService
  {
    string IdForObject(IObject obj);

    IObjectInstance ObjectForId(string id);
  }

  /// <summary>
  /// The model's classes, as DefaultEcoSpace.MakeTypeService reads them from its attributes.
  /// </summary>
  public interface ITypeSystemService
  {
    IList<ModelClass> Classes { get; }

    /// <summary>
    /// The class of that name, or null.
    /// </summary>
    ModelClass GetClass(string name);
  }

  public interface IUndoService
  {
  }

  public interface IObjectFactoryService
  {
  }

  public interface IVariableFactoryService
  {
  }

  /// <summary>
  /// A class of the model: its members, each at the slot that its UmlElement Index gives.
  /// </summary>
  public class ModelClass
  {
    public ModelClass(Type type)
    {
      Type = type;
      List<ModelMember> members = new List<ModelMember>();
      foreach (PropertyInfo p in type.GetProperties())
      {
        UmlElementAttribute e = (UmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(UmlElementAttribute));
        if (e != null && e.Index >= 0)
        {
          members.Add(new ModelMember(p, e.Index));
        }
      }
      Members = new ModelMember[members.Count];
      foreach (ModelMember m in members)
      {
        Members[m.Index] = m;
      }
    }

    public Type Type { get; private set; }

    public string Name
    {
      get
      {
        return Type.Name;
      }
    }

    public ModelMember[] Members { get; private set; }
  }

  /// <summary>
  /// An attribute, or a single link end whose other end is at ReverseIndex in the class of Type.
  /// </summary>
  public class ModelMember
  {
    public ModelMember(PropertyInfo property, int index)
    {
      Name = property.Name;
      Type = property.PropertyType;
      Index = index;
      ReverseIndex = -1;
      UmlMetaAttribute end = Association(property);
      if (end != null)
      {
        foreach (PropertyInfo p in Type.GetProperties())
        {
          UmlMetaAttribute other = Association(p);
          if (other != null && other.Value.Equals(end.Value) && other.Index != end.Index)
          {
            ReverseIndex = ((UmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(UmlElementAttribute))).Index;
          }
        }
      }
    }

    public string Name { get; private set; }

    public Type Type { get; private set; }

    public int Index { get; private set; }

    public int ReverseIndex { get; private set; }

    public bool IsLink
    {
      get
      {
        return ReverseIndex >= 0;
      }
    }

    private static UmlMetaAttribute Association(PropertyInfo property)
    {
      foreach (UmlMetaAttribute a in property.GetCustomAttributes(typeof(UmlMetaAttribute), false))
      {
        if (a.Name == "association")
        {
          return a;
        }
      }
      return null;
    }
  }
}
