/*
 * Defines two model classes, Cliente and Endereco, that keep their property values in an IContent
 * object held in eco_Content rather than in fields of their own. Each property reads or writes one
 * member slot, using a byte index from its class's nested Eco_LoopbackIndices. Content comes
 * either from the IContent constructor or from an IInternalObjectContentFactory that Initialize
 * fetches from an IEcoServiceProvider; until one is attached, every property access fails. The
 * properties Cliente.Endereco and Endereco.Cliente are tagged as the two ends of one association
 * type, each with multiplicity '1'. Each model class, index class and typed list adapter has a
 * nested TDelphiClass whose static ct records the outer type's handle and whose Create overloads
 * match the outer constructors; the remaining helpers forward to TObjectHelper.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Eco.ObjectImplementation;
using Borland.Eco.ObjectRepresentation;
using Borland.Eco.UmlCodeAttributes;

namespace Package_1Unit
{
  /// <summary>
  /// Every property of Cliente goes through eco_Content, so an instance is usable only after a
  /// constructor or Initialize has attached content.
  /// </summary>
  [TUnitName("Package_1Unit")]
  [UmlElement(Id="4eed98bf-a44a-41f6-b88b-cdd6209810be")]
  public class Cliente : ILoopBack, IObjectProvider
  {

#region State Session

    /// <summary>
    /// Null after the parameterless constructor and after Deinitialize; set by the IContent
    /// constructor or by Initialize. Properties use it without a null check, so while it is null
    /// any property access throws NullReferenceException.
    /// </summary>
    protected IContent eco_Content;

    #region IObjectProvider Members
    /// <summary>
    /// Explicit IObjectProvider form; it and the public AsIObject below both call the same
    /// eco_Content.AsIObject(), so both need content attached.
    /// </summary>
    IObject IObjectProvider.AsIObject()
    {
      return eco_Content.AsIObject();
    }
    #endregion

    /// <summary>
    /// Throws IndexOutOfRangeException for every index, including the valid slots 0 to 3, because
    /// Cliente stores no member values itself; slots are read and written on eco_Content instead.
    /// Being virtual, a subclass may replace this.
    /// </summary>
    public virtual void set_MemberByIndex(int index, object value)
    {
      throw new IndexOutOfRangeException();
    }

    /// <summary>
    /// Same rule as set_MemberByIndex: no index is accepted here, whatever its value.
    /// </summary>
    public virtual object get_MemberByIndex(int index)
    {
      throw new IndexOutOfRangeException();
    }

    public IObjectInstance AsIObject()
    {
      return eco_Content.AsIObject();
    }
    #endregion

    #region Properties
    /// <summary>
    /// The UmlElement Index and the constant Eco_LoopbackIndices.Nome are both 0; the getter casts
    /// the slot to string, so an empty slot holding null returns null.
    /// </summary>
    [UmlElement(Id="16eabf38-bbd1-4f67-99e7-15985b5b27b4", Index=0), Browsable(false)]
    public string Nome
    {
      get
      {
        return (string)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Nome));
      }
      set
      {
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Nome, value);
      }
    }

    /// <summary>
    /// Declared second but stored in slot 2: the index comes from Eco_LoopbackIndices.Email, which
    /// matches the UmlElement Index of 2, not from declaration order. Example: reading Email calls
    /// eco_Content.get_MemberByIndex(2) and casts the result to string.
    /// </summary>
    [UmlElement(Id="5f659de3-e102-4760-be47-d4073a1975de", Index=2), Browsable(false)]
    public string Email
    {
      get
      {
        return (string)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Email));
      }
      set
      {
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Email, value);
      }
    }

    [UmlElement(Id="2b2c5938-3860-4937-bee1-dffd47f3d21e", Index=1), Browsable(false)]
    public int Celular
    {
      get
      {
        // Unboxes the slot to int: a null slot throws NullReferenceException, and a boxed value of
        // any other type, such as a long, throws InvalidCastException, since unboxing needs the
        // exact type.
        return (int)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Celular));
      }
      set
      {
        // The int is boxed on the way in and stored in slot 1, from Eco_LoopbackIndices.Celular.
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Celular, value);
      }
    }

    /// <summary>
    /// Uses slot 3, the last of the four. Endereco.Cliente names the same association type with
    /// Index 0 and multiplicity '1', so the two properties are the two ends of one link.
    /// </summary>
    [UmlMetaAttribute("association", typeof(Package_1.ClienteClienteEnderecoEndereco), Index=1), UmlMetaAttribute("multiplicity", '1'), Browsable(false), UmlElement("AssociationEnd", Index=3, Id="52c7a02b-7724-405a-bc24-582a1f6107f7")]
    public Endereco Endereco
    {
      get
      {
        // A reference cast, so a null slot yields null rather than an exception.
        return (Endereco)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Endereco));
      }
      set
      {
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Endereco, value);
      }
    }

    #endregion

    #region Operations
#region Life cycle
		/// <summary>
		/// Reverses Initialize: if content is attached, hands it and this object to the factory's
		/// CreateContentFailed, then clears eco_Content so a later Initialize builds new content.
		/// With no content attached it does nothing and never queries the service provider.
		/// </summary>
		protected void Deinitialize(IEcoServiceProvider serviceProvider)
		{
      if (eco_Content != null){
         // The as cast yields null if the provider returns no factory or another type, and the
         // next line then throws NullReferenceException.
         IInternalObjectContentFactory lContentFactory = serviceProvider.GetEcoService(typeof(IInternalObjectContentFactory)) as IInternalObjectContentFactory;
         lContentFactory.CreateContentFailed(eco_Content, this);
         // Clearing after the call makes a second Deinitialize a no-op.
         eco_Content = null;
      }
		}

		/// <summary>
		/// Attaches content only when none exists, so repeated calls keep the first content.
		/// CreateContent receives this object, and LoopbackValid is called on the new content only
		/// once eco_Content already holds it.
		/// </summary>
		protected void Initialize(IEcoServiceProvider serviceProvider)
		{
      if (eco_Content == null){
         IInternalObjectContentFactory lContentFactory = serviceProvider.GetEcoService(typeof(IInternalObjectContentFactory)) as IInternalObjectContentFactory;
         eco_Content = lContentFactory.CreateContent(this);
         eco_Content.LoopbackValid();
      }
		}

		/// <summary>
		/// Takes content built elsewhere. The field is assigned before AssertLoopbackUnassigned is
		/// called, so a null content is stored first and then throws NullReferenceException at that
		/// call.
		/// </summary>
		public Cliente(IContent content)
		{
      eco_Content = content;
      content.AssertLoopbackUnassigned();
		}

		/// <summary>
		/// Builds its own content through Initialize; eco_Content starts null here, so Initialize
		/// always runs its body.
		/// </summary>
		public Cliente(IEcoServiceProvider serviceProvider)
		{
      Initialize(serviceProvider);
		}

		/// <summary>
		/// Leaves eco_Content null; properties and AsIObject throw until Initialize is called.
		/// </summary>
		public Cliente()
		{
		}
#endregion

    /// <summary>
    /// Forwards to TObjectHelper with this instance; the class methods below likewise pass the
    /// class reference Self.
    /// </summary>
    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(TClass))]
    public TClass ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    /// <summary>
    /// Inside Cliente the name TDelphiClass resolves to the nested Cliente.TDelphiClass, so these
    /// class methods accept that helper type, for example TDelphiClass.ct.
    /// </summary>
    [TMethod(TMethodKind.Class)]
    public static string ClassName(TDelphiClass Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static bool ClassNameIs(TDelphiClass Self, [In()] string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(TMethodKind.Class)]
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(TDelphiClass Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static Type ClassInfo(TDelphiClass Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static bool InheritsFrom(TDelphiClass Self, TClass AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(TMethodKind.Class)]
    public static MemberInfo MethodAddress(TDelphiClass Self, [In()] string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(TMethodKind.Class)]
    public static string MethodName(TDelphiClass Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([In()] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }
    #endregion

    #region TClassHelper
    /// <summary>
    /// Class reference for Cliente. The static constructor creates ct before any static member is
    /// used, and every instance, ct included, stores typeof(Cliente).TypeHandle in
    /// FInstanceTypeHandle.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class TDelphiClass : TClass
    {
      #region Constructor
      public static readonly TDelphiClass ct;

      public TDelphiClass()
      {
        FInstanceTypeHandle = typeof(Cliente).TypeHandle;
      }

      static TDelphiClass()
      {
        ct = new TDelphiClass();
      }
      #endregion

      #region Operations

      /// <summary>
      /// The three Create overloads map one to one onto the three Cliente constructors, so
      /// Create(IContent) follows the same AssertLoopbackUnassigned path.
      /// </summary>
      public virtual object Create(IContent content)
      {
        return new Cliente(content);
      }

      public virtual object Create(IEcoServiceProvider serviceProvider)
      {
        return new Cliente(serviceProvider);
      }

      public virtual object Create()
      {
        return new Cliente();
      }

      #endregion
    }
    #endregion



#region Eco_LoopbackIndices

    /// <summary>
    /// Holds the slot numbers used by the Cliente accessors; it has no instance state, and its
    /// helpers forward to TObjectHelper in the same way as Cliente's.
    /// </summary>
    public class Eco_LoopbackIndices {

      public void Free()
      {
        TObjectHelper.Free(this);
      }

      [return: TAliasType(typeof(TClass))]
      public TClass ClassType()
      {
        return TObjectHelper.ClassType(this);
      }

      /// <summary>
      /// Here TDelphiClass resolves to Eco_LoopbackIndices.TDelphiClass, not Cliente.TDelphiClass,
      /// because the innermost enclosing class is searched first.
      /// </summary>
      [TMethod(TMethodKind.Class)]
      public static string ClassName(TDelphiClass Self)
      {
        return TObjectHelper.ClassName(Self);
      }

      [TMethod(TMethodKind.Class)]
      public static bool ClassNameIs(TDelphiClass Self, [In()] string Name)
      {
        return TObjectHelper.ClassNameIs(Self, Name);
      }

      [TMethod(TMethodKind.Class)]
      [return: TAliasType(typeof(TClass))]
      public static TClass ClassParent(TDelphiClass Self)
      {
        return TObjectHelper.ClassParent(Self);
      }

      [TMethod(TMethodKind.Class)]
      public static Type ClassInfo(TDelphiClass Self)
      {
        return TObjectHelper.ClassInfo(Self);
      }

      [TMethod(TMethodKind.Class)]
      public static bool InheritsFrom(TDelphiClass Self, TClass AClass)
      {
        return TObjectHelper.InheritsFrom(Self, AClass);
      }

      [TMethod(TMethodKind.Class)]
      public static MemberInfo MethodAddress(TDelphiClass Self, [In()] string AName)
      {
        return TObjectHelper.MethodAddress(Self, AName);
      }

      [TMethod(TMethodKind.Class)]
      public static string MethodName(TDelphiClass Self, MemberInfo ACode)
      {
        return TObjectHelper.MethodName(Self, ACode);
      }

      public object FieldAddress([In()] string AName)
      {
        return TObjectHelper.FieldAddress(this, AName);
      }

      public void Dispatch(ref object Message)
      {
        TObjectHelper.Dispatch(this, ref Message);
      }

      #region TClassHelper
      /// <summary>
      /// Class reference for Eco_LoopbackIndices, with a single parameterless Create matching that
      /// class's only constructor.
      /// </summary>
      [ComVisible(false), CLSCompliant(false)]
      public class TDelphiClass : TClass
      {
        #region Constructor
        public static readonly TDelphiClass ct;

        public TDelphiClass()
        {
          FInstanceTypeHandle = typeof(Eco_LoopbackIndices).TypeHandle;
        }

        static TDelphiClass()
        {
          ct = new TDelphiClass();
        }
        #endregion

        #region Operations

        public virtual object Create()
        {
          return new Eco_LoopbackIndices();
        }

        #endregion
      }
      #endregion



      /// <summary>
      /// Slots run from Eco_FirstMember 0 for Eco_MemberCount 4 members, so valid indices are 0 to
      /// 3: Nome 0, Celular 1, Email 2, Endereco 3. Each value equals the Index in that property's
      /// UmlElement attribute; keep the two in step when changing either.
      /// </summary>
      public const byte Eco_FirstMember = 0;
      public const byte Eco_MemberCount = 4;
      public const byte Nome = 0;
      public const byte Celular = 1;
      public const byte Email = 2;
      public const byte Endereco = 3;
    }
#endregion

    #region Collection Helper

    /// <summary>
    /// Typed view over an IList: the Cliente-typed members forward to Adaptee, while the collection
    /// members re-declared with new forward to the ObjectListAdapter base.
    /// </summary>
    public class ClienteListAdapter : ObjectListAdapter, IClienteList, IEnumerable, ICollection
    {
		  public ClienteListAdapter(IList source) : base(source)
		  {
		  }
		  /// <summary>
		  /// The getter casts each element to Cliente, so an element of another type throws
		  /// InvalidCastException and a null element reads back as null; the setter stores the
		  /// value in Adaptee unchecked.
		  /// </summary>
		  public new Cliente this[int index]
		  {
			  get
			  {
				  return (Cliente)(Adaptee[index]);
			  }
			  set
			  {
				  Adaptee[index] = value;
			  }
		  }

		  /// <summary>
		  /// Returns whatever index Adaptee.Add reports; the Cliente parameter keeps other types
		  /// out at compile time for calls made through this method.
		  /// </summary>
		  public int Add(Cliente value)
    {
      return Adaptee.Add(value);
    }

		  public bool Contains(Cliente value)
    {
      return Adaptee.Contains(value);
    }

		  public int IndexOf(Cliente value)
    {
      return Adaptee.IndexOf(value);
    }

		  public void Insert(int index, Cliente value)
    {
      Adaptee.Insert(index, value);
    }

		  public void Remove(Cliente value)
    {
      Adaptee.Remove(value);
    }
    #region TClassHelper
    /// <summary>
    /// Create(IList) mirrors the adapter's only constructor.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class TDelphiClass : TClass
    {
      #region Constructor
      public static readonly TDelphiClass ct;

      public TDelphiClass()
      {
        FInstanceTypeHandle = typeof(ClienteListAdapter).TypeHandle;
      }

      static TDelphiClass()
      {
        ct = new TDelphiClass();
      }
      #endregion

      #region Operations

      public virtual object Create(IList source)
      {
        return new ClienteListAdapter(source);
      }

      #endregion
    }
    #endregion
		#region ICollection Members


		/// <summary>
		/// The new modifier hides the base member of the same name; since each body just calls
		/// base, a caller gets the same result whichever of the two it reaches.
		/// </summary>
		public new void CopyTo(Array array, int index)
		{
			base.CopyTo (array, index);
		}

		public new int Count
		{
			get
			{
				return base.Count;
			}
		}

		public new object SyncRoot
		{
			get
			{
				return base.SyncRoot;
			}
		}

		public new bool IsSynchronized
		{
			get
			{
				return base.IsSynchronized;
			}
		}
		#endregion

		#region IEnumerable Members

		public new System.Collections.IEnumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		#endregion
		#region IList Members

		public new void Clear()
		{
			base.Clear ();
		}


		public new void RemoveAt(int index)
		{
			base.RemoveAt (index);
		}

		#endregion
    }
    #endregion
  }

  /// <summary>
  /// Built like Cliente, with four slots: Logradouro 0, Complemento 1, Numero 2 and Cliente 3.
  /// </summary>
  [UmlElement(Id="724d8bf4-473c-4756-b082-d90f129d7cb4")]
  [TUnitName("Package_1Unit")]
  public class Endereco : ILoopBack, IObjectProvider
  {

#region State Session

    /// <summary>
    /// Same life cycle as in Cliente: null until content is passed in or Initialize runs, and null
    /// again after Deinitialize.
    /// </summary>
    protected IContent eco_Content;

    #region IObjectProvider Members
    IObject IObjectProvider.AsIObject()
    {
      return eco_Content.AsIObject();
    }
    #endregion

    /// <summary>
    /// Throws IndexOutOfRangeException for any index; member values live in eco_Content.
    /// </summary>
    public virtual void set_MemberByIndex(int index, object value)
    {
      throw new IndexOutOfRangeException();
    }

    public virtual object get_MemberByIndex(int index)
    {
      throw new IndexOutOfRangeException();
    }

    public IObjectInstance AsIObject()
    {
      return eco_Content.AsIObject();
    }
    #endregion

    #region Properties
    /// <summary>
    /// Slot 3 via Eco_LoopbackIndices.Cliente. Its association attribute carries Index 0, while
    /// Cliente.Endereco carries Index 1 for the same association type. Reading casts to Cliente, so
    /// a null slot gives null.
    /// </summary>
    [UmlMetaAttribute("association", typeof(Package_1.ClienteClienteEnderecoEndereco), Index=0), Browsable(false), UmlElement("AssociationEnd", Index=3, Id="5814ef7b-def4-43bc-ad3a-f2f90142fd4c"), UmlMetaAttribute("multiplicity", '1')]
    public Cliente Cliente
    {
      get
      {
        return (Cliente)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Cliente));
      }
      set
      {
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Cliente, value);
      }
    }

    [UmlElement(Id="a0b6d494-c0bb-45b1-b151-a8022adefee9", Index=0), Browsable(false)]
    public string Logradouro
    {
      get
      {
        return (string)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Logradouro));
      }
      set
      {
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Logradouro, value);
      }
    }

    [UmlElement(Id="bedde461-a177-41c2-b0cd-c00875f0e400", Index=2), Browsable(false)]
    public string Numero
    {
      get
      {
        // Numero is typed string, so this is a reference cast and a null slot returns null.
        return (string)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Numero));
      }
      set
      {
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Numero, value);
      }
    }

    [UmlElement(Id="b0a3f6ec-7478-43fe-a9ea-e036109ba110", Index=1), Browsable(false)]
    public string Complemento
    {
      get
      {
        return (string)(eco_Content.get_MemberByIndex(Eco_LoopbackIndices.Complemento));
      }
      set
      {
        eco_Content.set_MemberByIndex(Eco_LoopbackIndices.Complemento, value);
      }
    }

    #endregion

    #region Operations
#region Life cycle
		/// <summary>
		/// Behaves like Cliente.Deinitialize: hands content back through CreateContentFailed only
		/// when some is attached, then clears the field.
		/// </summary>
		protected void Deinitialize(IEcoServiceProvider serviceProvider)
		{
      if (eco_Content != null){
         IInternalObjectContentFactory lContentFactory = serviceProvider.GetEcoService(typeof(IInternalObjectContentFactory)) as IInternalObjectContentFactory;
         lContentFactory.CreateContentFailed(eco_Content, this);
         eco_Content = null;
      }
		}

		/// <summary>
		/// Creates content only when none is attached, and calls LoopbackValid after storing it.
		/// </summary>
		protected void Initialize(IEcoServiceProvider serviceProvider)
		{
      if (eco_Content == null){
         IInternalObjectContentFactory lContentFactory = serviceProvider.GetEcoService(typeof(IInternalObjectContentFactory)) as IInternalObjectContentFactory;
         eco_Content = lContentFactory.CreateContent(this);
         eco_Content.LoopbackValid();
      }
		}

		/// <summary>
		/// AssertLoopbackUnassigned runs after the field is set, so a null content throws at that
		/// call.
		/// </summary>
		public Endereco(IContent content)
		{
      eco_Content = content;
      content.AssertLoopbackUnassigned();
		}

		public Endereco(IEcoServiceProvider serviceProvider)
		{
      Initialize(serviceProvider);
		}

		/// <summary>
		/// Leaves eco_Content null until Initialize is called.
		/// </summary>
		public Endereco()
		{
		}
#endregion

    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(TClass))]
    public TClass ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    /// <summary>
    /// TDelphiClass here means Endereco.TDelphiClass, the nearest nested type of that name.
    /// </summary>
    [TMethod(TMethodKind.Class)]
    public static string ClassName(TDelphiClass Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static bool ClassNameIs(TDelphiClass Self, [In()] string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(TMethodKind.Class)]
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(TDelphiClass Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static Type ClassInfo(TDelphiClass Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static bool InheritsFrom(TDelphiClass Self, TClass AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(TMethodKind.Class)]
    public static MemberInfo MethodAddress(TDelphiClass Self, [In()] string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(TMethodKind.Class)]
    public static string MethodName(TDelphiClass Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([In()] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }
    #endregion

    #region TClassHelper
    /// <summary>
    /// Its static ct is created once by the static constructor and records
    /// typeof(Endereco).TypeHandle.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class TDelphiClass : TClass
    {
      #region Constructor
      public static readonly TDelphiClass ct;

      public TDelphiClass()
      {
        FInstanceTypeHandle = typeof(Endereco).TypeHandle;
      }

      static TDelphiClass()
      {
        ct = new TDelphiClass();
      }
      #endregion

      #region Operations

      public virtual object Create(IContent content)
      {
        return new Endereco(content);
      }

      public virtual object Create(IEcoServiceProvider serviceProvider)
      {
        return new Endereco(serviceProvider);
      }

      public virtual object Create()
      {
        return new Endereco();
      }

      #endregion
    }
    #endregion



#region Eco_LoopbackIndices

    /// <summary>
    /// Slot numbers for the Endereco accessors; inside this class the constant name Cliente hides
    /// the type Cliente for simple-name lookup.
    /// </summary>
    public class Eco_LoopbackIndices {

      public void Free()
      {
        TObjectHelper.Free(this);
      }

      [return: TAliasType(typeof(TClass))]
      public TClass ClassType()
      {
        return TObjectHelper.ClassType(this);
      }

      [TMethod(TMethodKind.Class)]
      public static string ClassName(TDelphiClass Self)
      {
        return TObjectHelper.ClassName(Self);
      }

      [TMethod(TMethodKind.Class)]
      public static bool ClassNameIs(TDelphiClass Self, [In()] string Name)
      {
        return TObjectHelper.ClassNameIs(Self, Name);
      }

      [TMethod(TMethodKind.Class)]
      [return: TAliasType(typeof(TClass))]
      public static TClass ClassParent(TDelphiClass Self)
      {
        return TObjectHelper.ClassParent(Self);
      }

      [TMethod(TMethodKind.Class)]
      public static Type ClassInfo(TDelphiClass Self)
      {
        return TObjectHelper.ClassInfo(Self);
      }

      [TMethod(TMethodKind.Class)]
      public static bool InheritsFrom(TDelphiClass Self, TClass AClass)
      {
        return TObjectHelper.InheritsFrom(Self, AClass);
      }

      [TMethod(TMethodKind.Class)]
      public static MemberInfo MethodAddress(TDelphiClass Self, [In()] string AName)
      {
        return TObjectHelper.MethodAddress(Self, AName);
      }

      [TMethod(TMethodKind.Class)]
      public static string MethodName(TDelphiClass Self, MemberInfo ACode)
      {
        return TObjectHelper.MethodName(Self, ACode);
      }

      public object FieldAddress([In()] string AName)
      {
        return TObjectHelper.FieldAddress(this, AName);
      }

      public void Dispatch(ref object Message)
      {
        TObjectHelper.Dispatch(this, ref Message);
      }

      #region TClassHelper
      [ComVisible(false), CLSCompliant(false)]
      public class TDelphiClass : TClass
      {
        #region Constructor
        public static readonly TDelphiClass ct;

        public TDelphiClass()
        {
          FInstanceTypeHandle = typeof(Eco_LoopbackIndices).TypeHandle;
        }

        static TDelphiClass()
        {
          ct = new TDelphiClass();
        }
        #endregion

        #region Operations

        public virtual object Create()
        {
          return new Eco_LoopbackIndices();
        }

        #endregion
      }
      #endregion



      /// <summary>
      /// Valid slots are 0 to 3 in the order Logradouro, Complemento, Numero, Cliente; the string
      /// properties' UmlElement Index values 0, 1 and 2 match these constants, and the association
      /// end uses 3.
      /// </summary>
      public const byte Eco_FirstMember = 0;
      public const byte Eco_MemberCount = 4;
      public const byte Logradouro = 0;
      public const byte Complemento = 1;
      public const byte Numero = 2;
      public const byte Cliente = 3;
    }
#endregion

    #region Collection Helper

    /// <summary>
    /// Same shape as ClienteListAdapter with Endereco as the element type: typed members forward to
    /// Adaptee, collection members to the base.
    /// </summary>
    public class EnderecoListAdapter : ObjectListAdapter, IEnderecoList, IEnumerable, ICollection
    {
		  public EnderecoListAdapter(IList source) : base(source)
		  {
		  }
		  /// <summary>
		  /// A non-Endereco element in Adaptee throws InvalidCastException on read; null reads back
		  /// as null.
		  /// </summary>
		  public new Endereco this[int index]
		  {
			  get
			  {
				  return (Endereco)(Adaptee[index]);
			  }
			  set
			  {
				  Adaptee[index] = value;
			  }
		  }

		  public int Add(Endereco value)
    {
      return Adaptee.Add(value);
    }

		  public bool Contains(Endereco value)
    {
      return Adaptee.Contains(value);
    }

		  public int IndexOf(Endereco value)
    {
      return Adaptee.IndexOf(value);
    }

		  public void Insert(int index, Endereco value)
    {
      Adaptee.Insert(index, value);
    }

		  public void Remove(Endereco value)
    {
      Adaptee.Remove(value);
    }
    #region TClassHelper
    /// <summary>
    /// Create(IList) builds an EnderecoListAdapter over the given list.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class TDelphiClass : TClass
    {
      #region Constructor
      public static readonly TDelphiClass ct;

      public TDelphiClass()
      {
        FInstanceTypeHandle = typeof(EnderecoListAdapter).TypeHandle;
      }

      static TDelphiClass()
      {
        ct = new TDelphiClass();
      }
      #endregion

      #region Operations

      public virtual object Create(IList source)
      {
        return new EnderecoListAdapter(source);
      }

      #endregion
    }
    #endregion
		#region ICollection Members


		/// <summary>
		/// Hides the base CopyTo with an identical forward; every member re-declared in this region
		/// keeps the base behaviour.
		/// </summary>
		public new void CopyTo(Array array, int index)
		{
			base.CopyTo (array, index);
		}

		public new int Count
		{
			get
			{
				return base.Count;
			}
		}

		public new object SyncRoot
		{
			get
			{
				return base.SyncRoot;
			}
		}

		public new bool IsSynchronized
		{
			get
			{
				return base.IsSynchronized;
			}
		}
		#endregion

		#region IEnumerable Members

		public new System.Collections.IEnumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		#endregion
		#region IList Members

		public new void Clear()
		{
			base.Clear ();
		}


		/// <summary>
		/// RemoveAt goes to the base rather than to Adaptee, unlike the typed Remove above, which
		/// calls Adaptee directly.
		/// </summary>
		public new void RemoveAt(int index)
		{
			base.RemoveAt (index);
		}

		#endregion
    }
    #endregion
  }
}
