using System;
using System.Collections;
using System.ComponentModel;
using Borland.Eco.Handles;
using Borland.Eco.ObjectRepresentation;
using Borland.Eco.Services;
using System.Data;
using Package_1Unit;
using System.Web.Services;

namespace WebService1
{
  /// <summary>
  /// Web service over a session-free ECO space, taken when first needed and given back through
  /// DoneWithEcoSpace.
  /// </summary>
  [Borland.Delphi.TUnitName("WebService1")]
  public class TWebService1 : System.Web.Services.WebService
  {
    private ReferenceHandle rhRoot;
    
    private IContainer components;
    
    private WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace fEcoSpace;
    
    private void InitializeComponent()
    {
      rhRoot = new Borland.Eco.Handles.ReferenceHandle();
      rhRoot.EcoSpace = null;
      rhRoot.EcoSpaceType = typeof(WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace);
      rhRoot.StaticValueTypeName = "";
      rhRoot.Variables = null;
    }
    
    /// <summary>
    /// Takes a space from the provider on first use and binds rhRoot to it. Later calls in the same
    /// instance reuse that space until DoneWithEcoSpace clears it.
    /// </summary>
    private WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace EcoSpace
    {
      get
      {
        if (fEcoSpace == null)
        {
          fEcoSpace = EcoSpaceProvider.TEcoSpaceProvider.GetSessionFreeEcoSpace();
          rhRoot.EcoSpace = fEcoSpace;
        }
        WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace e = fEcoSpace;
        return e;
      }
    }
    
    /// <summary>
    /// The handle is detached and its element cleared before the space goes back, so rhRoot keeps
    /// no objects from a space another request may take. Safe to call twice, because the second
    /// call finds fEcoSpace null.
    /// </summary>
    private void DoneWithEcoSpace()
    {
      if (fEcoSpace != null)
      {
        rhRoot.EcoSpace = null;
        ((Borland.Eco.Handles.ReferenceHandle)rhRoot).SetElement((object) null);
        EcoSpaceProvider.TEcoSpaceProvider.ReturnSessionFreeEcoSpace(fEcoSpace);
        fEcoSpace = null;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if ((disposing) && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Saves every dirty object in the space, not only the one just created.
    /// </summary>
    protected void UpdateDatabase()
    {
      IPersistenceService e = (IPersistenceService) (EcoSpace.GetEcoService(typeof(IPersistenceService)));
      IDirtyListService f = (IDirtyListService) (EcoSpace.GetEcoService(typeof(IDirtyListService)));
      e.UpdateDatabaseWithList(f.AllDirtyObjects());
    }

    protected string IdForObject(IObject Obj)
    {
      string e;
      IExternalIdService f = (IExternalIdService) (EcoSpace.GetEcoService(typeof(IExternalIdService)));
      e = f.IdForObject(Obj);
      return e;
    }

    protected IObjectInstance ObjectForId(string Id)
    {
      IObjectInstance e;
      IExternalIdService f = (IExternalIdService) (EcoSpace.GetEcoService(typeof(IExternalIdService)));
      e = f.ObjectForId(Id);
      return e;
    }

    public TWebService1()
    {
      InitializeComponent();
    }

    [WebMethod(Description="Método de exemplo Web Service!", MessageName="SampleModificado")]
    public void Sample()
    {
    }

    /// <summary>
    /// Responses are cached for 60 seconds, so the time returned can be up to a minute old.
    /// </summary>
    [WebMethod(CacheDuration=60)]
    public System.DateTime GetCurrentDateTime()
    {
      System.DateTime e = System.DateTime.Now;
      return e;
    }

    [WebMethod]
    public System.Data.DataSet GetAllClients()
    {
      DataRow f;
      DataSet s = new DataSet();
      DataTable t;
      DataSet aa;
      // The space goes back to the pool even when the query fails.
      try
      {
        IOclService bb = (IOclService) (EcoSpace.GetEcoService(typeof(IOclService)));
        IObjectList cc = (IObjectList) (bb.Evaluate("Cliente.AllInstances"));
        t = new DataTable("tbClientes");
        s.Tables.Add(t);
        s.Tables[0].Columns.Add("NOME");
        s.Tables[0].Columns.Add("EMAIL");
        IObject dd;
        // If there are no Cliente instances, the table comes back with its two columns and no rows.
        foreach (object o in (IEnumerable)cc)
        {
          dd = (IObject) (o as IObject);
          f = s.Tables[0].NewRow();
          f["NOME"] = ((Cliente)(dd.AsObject)).Nome;
          f["EMAIL"] = ((Cliente)(dd.AsObject)).Email;
          s.Tables[0].Rows.Add(f);
        }
      }
      finally
      {
        DoneWithEcoSpace();
      }
      // Marks the added rows as unchanged, so the returned DataSet carries no pending inserts.
      s.AcceptChanges();
      aa = s;
      return aa;
    }

    [WebMethod]
    public void NewClient(string Nome, string Email)
    {
      Cliente cli = new Cliente((IEcoServiceProvider)EcoSpace);
      cli.Nome = Nome;
      cli.Email = Email;
      // Saving has to happen before the space is returned, otherwise the new Cliente is never
      // written. The space goes back even when saving fails.
      try
      {
        UpdateDatabase();
      }
      finally
      {
        DoneWithEcoSpace();
      }
    }

    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WebService1ClassInfo : Borland.Delphi.TClass
    {
      public static WebService1ClassInfo Instance;

      public WebService1ClassInfo() 
      {
        FInstanceTypeHandle = typeof(TWebService1).TypeHandle;
      }
      
      static WebService1ClassInfo()
      {
        Instance = new WebService1ClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebService1).TypeHandle);
      }
      
      public virtual object CreateInstance()
      {
        object e = new TWebService1();
        return e;
      }
    }

    static TWebService1()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebService1.Units.WebService1).TypeHandle);
    }
  }
}
