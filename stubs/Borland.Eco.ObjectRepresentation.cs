// Stand-in for the object interfaces of the object-space framework (Borland.Eco.ObjectRepresentation
// and Borland.Eco.ObjectImplementation), which can't be had: only the members that the model's code
// and the web service call. EcoSpace (Borland.Eco.Handles.cs) gives them their behaviour.
using System;
using System.Collections;
using Borland.Eco.ObjectRepresentation;

namespace Borland.Eco.ObjectRepresentation
{
  public interface IEcoServiceProvider
  {
    /// <summary>
    /// The service of that type, or null where the space has none.
    /// </summary>
    object GetEcoService(Type serviceType);
  }

  /// <summary>
  /// An object of the space as the framework sees it; AsObject is the model's own object.
  /// </summary>
  public interface IObject
  {
    object AsObject { get; }
  }

  public interface IObjectInstance : IObject
  {
  }

  /// <summary>
  /// A list of IObject.
  /// </summary>
  public interface IObjectList : IList
  {
  }

  public interface IObjectProvider
  {
    IObject AsIObject();
  }
}

namespace Borland.Eco.ObjectImplementation
{
  /// <summary>
  /// A model object whose members are kept in the content that the space made for it.
  /// </summary>
  public interface ILoopBack
  {
  }

  /// <summary>
  /// What the space keeps for one object: its members by slot index.
  /// </summary>
  public interface IContent
  {
    object get_MemberByIndex(int index);

    void set_MemberByIndex(int index, object value);

    IObjectInstance AsIObject();

    /// <summary>
    /// The new object is bound to its content and counts in the space from now on.
    /// </summary>
    void LoopbackValid();

    /// <summary>
    /// Throws when the content belongs to an object already.
    /// </summary>
    void AssertLoopbackUnassigned();
  }

  public interface IInternalObjectContentFactory
  {
    IContent CreateContent(ILoopBack loopback);

    /// <summary>
    /// Takes the object out of the space again.
    /// </summary>
    void CreateContentFailed(IContent content, ILoopBack loopback);
  }

  /// <summary>
  /// An IList over Adaptee, for the typed lists of the model to build on.
  /// </summary>
  public class ObjectListAdapter : IList
  {
    protected readonly IList Adaptee;

    public ObjectListAdapter(IList source)
    {
      Adaptee = source;
    }

    public object this[int index]
    {
      get
      {
        return Adaptee[index];
      }
      set
      {
        Adaptee[index] = value;
      }
    }

    public bool IsReadOnly
    {
      get
      {
        return Adaptee.IsReadOnly;
      }
    }

    public bool IsFixedSize
    {
      get
      {
        return Adaptee.IsFixedSize;
      }
    }

    public int Count
    {
      get
      {
        return Adaptee.Count;
      }
    }

    public object SyncRoot
    {
      get
      {
        return Adaptee.SyncRoot;
      }
    }

    public bool IsSynchronized
    {
      get
      {
        return Adaptee.IsSynchronized;
      }
    }

    public int Add(object value)
    {
      return Adaptee.Add(value);
    }

    public bool Contains(object value)
    {
      return Adaptee.Contains(value);
    }

    public int IndexOf(object value)
    {
      return Adaptee.IndexOf(value);
    }

    public void Insert(int index, object value)
    {
      Adaptee.Insert(index, value);
    }

    public void Remove(object value)
    {
      Adaptee.Remove(value);
    }

    public void Clear()
    {
      Adaptee.Clear();
    }

    public void RemoveAt(int index)
    {
      Adaptee.RemoveAt(index);
    }

    public void CopyTo(Array array, int index)
    {
      Adaptee.CopyTo(array, index);
    }

    public IEnumerator GetEnumerator()
    {
      return Adaptee.GetEnumerator();
    }
  }
}
