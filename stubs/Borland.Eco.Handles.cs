// Stand-in for the object spaces of the object-space framework (Borland.Eco.Handles), which can't be
// had: a space keeps its objects' contents in memory, answers the services that the project asks
// for, and loads and saves through its PersistenceMapper where it has one.
using System;
using System.Collections;
using System.Collections.Generic;
using Borland.Eco.ObjectImplementation;
using Borland.Eco.ObjectRepresentation;
using Borland.Eco.Persistence;
using Borland.Eco.Services;

namespace Borland.Eco.Handles
{
  [AttributeUsage(AttributeTargets.Class)]
  public class EcoSpaceAttribute : Attribute
  {
  }

  /// <summary>
  /// Names a model package whose classes the space holds.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class EcoSpacePackageAttribute : Attribute
  {
    public EcoSpacePackageAttribute(Type package)
    {
      Package = package;
    }

    public Type Package { get; private set; }
  }

  public abstract class EcoSpace : IEcoServiceProvider, IInternalObjectContentFactory, IOclService,
    IPersistenceService, IDirtyListService, IExternalIdService
  {
    private readonly List<EcoObject> objects = new List<EcoObject>();
    private readonly List<EcoObject> dirty = new List<EcoObject>();
    private ITypeSystemService typeSystem;
    private int lastNewId;

    public PersistenceMapper PersistenceMapper { get; set; }

    protected abstract ITypeSystemService GetTypeSystemProvider();

    internal ITypeSystemService TypeSystem
    {
      get
      {
        if (typeSystem == null)
        {
          typeSystem = GetTypeSystemProvider();
        }
        return typeSystem;
      }
    }

    /// <summary>
    /// The space is its own content factory and services; it has no persistence service without a
    /// PersistenceMapper, and none of the services that it doesn't implement.
    /// </summary>
    public object GetEcoService(Type serviceType)
    {
      if (serviceType == typeof(ITypeSystemService))
      {
        return TypeSystem;
      }
      if (serviceType == typeof(IPersistenceService) && PersistenceMapper == null)
      {
        return null;
      }
      return serviceType.IsInstanceOfType(this) ? this : null;
    }

    IContent IInternalObjectContentFactory.CreateContent(ILoopBack loopback)
    {
      EcoObject o = new EcoObject(this, TypeSystem.GetClass(loopback.GetType().Name), --lastNewId);
      o.Loopback = loopback;
      return o;
    }

    void IInternalObjectContentFactory.CreateContentFailed(IContent content, ILoopBack loopback)
    {
      objects.Remove((EcoObject)content);
      dirty.Remove((EcoObject)content);
    }

    /// <summary>
    /// With a PersistenceMapper, Class.AllInstances is the rows of the class and the space's unsaved
    /// objects of it; without one, the space's objects of it.
    /// </summary>
    object IOclService.Evaluate(string expression)
    {
      string[] parts = expression.Split('.');
      ModelClass c = parts.Length == 2 && parts[1] == "AllInstances" ? TypeSystem.GetClass(parts[0]) : null;
      if (c == null)
      {
        throw new NotSupportedException("The stand-in evaluates Class.AllInstances only, not " + expression);
      }
      ObjectList result = new ObjectList();
      if (PersistenceMapper != null)
      {
        foreach (object[] row in PersistenceMapper.Fetch(c, null))
        {
          result.Add(Load(c, row));
        }
      }
      foreach (EcoObject o in objects)
      {
        if (o.Class == c && (PersistenceMapper == null || o.Id < 0))
        {
          result.Add(o);
        }
      }
      return result;
    }

    void IPersistenceService.UpdateDatabaseWithList(IObjectList list)
    {
      List<EcoObject> saved = new List<EcoObject>();
      foreach (EcoObject o in list)
      {
        saved.Add(o);
      }
      PersistenceMapper.UpdateDatabase(saved);
      foreach (EcoObject o in saved)
      {
        dirty.Remove(o);
      }
    }

    IObjectList IDirtyListService.AllDirtyObjects()
    {
      ObjectList result = new ObjectList();
      result.AddRange(dirty);
      return result;
    }

    /// <summary>
    /// Class name and key: the ECO_ID of a saved object, a negative number of the space's own for a
    /// new one.
    /// </summary>
    string IExternalIdService.IdForObject(IObject obj)
    {
      EcoObject o = (EcoObject)obj;
      return o.Class.Name + "!" + o.Id;
    }

    IObjectInstance IExternalIdService.ObjectForId(string id)
    {
      string[] parts = id.Split('!');
      return ObjectFor(TypeSystem.GetClass(parts[0]), int.Parse(parts[1]));
    }

    internal void Add(EcoObject o)
    {
      objects.Add(o);
      MarkDirty(o);
    }

    internal void MarkDirty(EcoObject o)
    {
      if (!dirty.Contains(o))
      {
        dirty.Add(o);
      }
    }

    /// <summary>
    /// The object of that class and key: the one in the space, else the one loaded from the
    /// database, else null.
    /// </summary>
    internal EcoObject ObjectFor(ModelClass c, int id)
    {
      EcoObject o = objects.Find(x => x.Class == c && x.Id == id);
      if (o == null && PersistenceMapper != null)
      {
        foreach (object[] row in PersistenceMapper.Fetch(c, id))
        {
          o = Load(c, row);
        }
      }
      return o;
    }

    /// <summary>
    /// A row is the key, then a value a member; a link end holds the other object's key until it is
    /// read. An object already in the space keeps its unsaved changes.
    /// </summary>
    private EcoObject Load(ModelClass c, object[] row)
    {
      EcoObject o = objects.Find(x => x.Class == c && x.Id == (int)row[0]);
      bool loaded = o == null;
      if (loaded)
      {
        o = new EcoObject(this, c, (int)row[0]);
      }
      if (!dirty.Contains(o))
      {
        for (int i = 0; i < c.Members.Length; i++)
        {
          object v = row[i + 1];
          o.Slots[i] = v != null && c.Members[i].IsLink ? new LinkId((int)v) : v;
        }
      }
      if (loaded)
      {
        o.Loopback = (ILoopBack)Activator.CreateInstance(c.Type, new object[] { o });
        objects.Add(o);
      }
      return o;
    }
  }

  /// <summary>
  /// The space of DefaultEcoSpace.MakeTypeService, which builds the type system from the model.
  /// </summary>
  public class DefaultEcoSpace : EcoSpace
  {
    protected override ITypeSystemService GetTypeSystemProvider()
    {
      return MakeTypeService(GetType());
    }

    /// <summary>
    /// The classes that the packages named by the space type's EcoSpacePackage attributes own.
    /// </summary>
    public static ITypeSystemService MakeTypeService(Type ecoSpaceType)
    {
      TypeSystemService result = new TypeSystemService();
      foreach (EcoSpacePackageAttribute p in ecoSpaceType.GetCustomAttributes(typeof(EcoSpacePackageAttribute), true))
      {
        foreach (Borland.Eco.UmlCodeAttributes.UmlMetaAttribute m in p.Package.GetCustomAttributes(typeof(Borland.Eco.UmlCodeAttributes.UmlMetaAttribute), false))
        {
          if (m.Name == "ownedElement")
          {
            result.Classes.Add(new ModelClass((Type)m.Value));
          }
        }
      }
      return result;
    }

    private class TypeSystemService : ITypeSystemService
    {
      private readonly List<ModelClass> classes = new List<ModelClass>();

      public IList<ModelClass> Classes
      {
        get
        {
          return classes;
        }
      }

      public ModelClass GetClass(string name)
      {
        return classes.Find(c => c.Name == name);
      }
    }
  }

  /// <summary>
  /// Keeps the space, the type and the element that it is set to.
  /// </summary>
  public class ReferenceHandle
  {
    public EcoSpace EcoSpace { get; set; }

    public Type EcoSpaceType { get; set; }

    public string StaticValueTypeName { get; set; }

    public object Variables { get; set; }

    public object Element { get; private set; }

    public void SetElement(object element)
    {
      Element = element;
    }
  }

  internal class ObjectList : ArrayList, IObjectList
  {
  }

  /// <summary>
  /// The key of a linked object that is not loaded yet.
  /// </summary>
  internal class LinkId
  {
    public readonly int Id;

    public LinkId(int id)
    {
      Id = id;
    }
  }

  /// <summary>
  /// The content of one object: its members by slot (value types start at their default), its key
  /// and the model object that it belongs to.
  /// </summary>
  internal class EcoObject : IContent, IObjectInstance
  {
    internal readonly EcoSpace Space;
    internal readonly ModelClass Class;
    internal readonly object[] Slots;
    internal int Id;
    internal ILoopBack Loopback;

    internal EcoObject(EcoSpace space, ModelClass c, int id)
    {
      Space = space;
      Class = c;
      Id = id;
      Slots = new object[c.Members.Length];
      foreach (ModelMember m in c.Members)
      {
        if (!m.IsLink && m.Type.IsValueType)
        {
          Slots[m.Index] = Activator.CreateInstance(m.Type);
        }
      }
    }

    public object AsObject
    {
      get
      {
        return Loopback;
      }
    }

    public IObjectInstance AsIObject()
    {
      return this;
    }

    public void LoopbackValid()
    {
      Space.Add(this);
    }

    public void AssertLoopbackUnassigned()
    {
      if (Loopback != null)
      {
        throw new InvalidOperationException("The content belongs to another object already");
      }
    }

    public object get_MemberByIndex(int index)
    {
      LinkId pending = Slots[index] as LinkId;
      if (pending != null)
      {
        EcoObject other = Space.ObjectFor(Space.TypeSystem.GetClass(Class.Members[index].Type.Name), pending.Id);
        Slots[index] = other == null ? null : other.Loopback;
      }
      return Slots[index];
    }

    /// <summary>
    /// Setting a link end sets the other end too; a partner left behind loses its end.
    /// </summary>
    public void set_MemberByIndex(int index, object value)
    {
      ModelMember m = Class.Members[index];
      if (m.IsLink)
      {
        object old = get_MemberByIndex(index);
        if (old == value)
        {
          return;
        }
        if (old != null)
        {
          ContentOf(old).SetEnd(m.ReverseIndex, null);
        }
        if (value != null)
        {
          EcoObject v = ContentOf(value);
          object partner = v.get_MemberByIndex(m.ReverseIndex);
          if (partner != null)
          {
            ContentOf(partner).SetEnd(index, null);
          }
          v.SetEnd(m.ReverseIndex, Loopback);
        }
      }
      SetEnd(index, value);
    }

    private void SetEnd(int index, object value)
    {
      Slots[index] = value;
      Space.MarkDirty(this);
    }

    internal static EcoObject ContentOf(object modelObject)
    {
      return (EcoObject)((IObjectProvider)modelObject).AsIObject();
    }
  }
}
