/*
 * Publishes web methods that list and add Cliente objects by borrowing a session-free eco space
 * from TEcoSpaceProvider. The private EcoSpace property fetches a space on first use and binds
 * rhRoot to it. DoneWithEcoSpace unbinds rhRoot and returns the space, so each web method that
 * touches EcoSpace should end by calling it. UpdateDatabase, IdForObject and ObjectForId look up
 * eco services through that same property, so each of them acquires a space if none is held.
 */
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
  [Borland.Delphi.TUnitName("WebService1")]
  public class TWebService1 : System.Web.Services.WebService
  {
    private ReferenceHandle rhRoot;
    
    private IContainer components;
    
    /// <summary>
    /// Null whenever no space is borrowed; set only by the EcoSpace getter and cleared only by
    /// DoneWithEcoSpace.
    /// </summary>
    private WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace fEcoSpace;
    
    private void InitializeComponent()
    {
      rhRoot = new Borland.Eco.Handles.ReferenceHandle();
      rhRoot.EcoSpace = null;
      rhRoot.EcoSpaceType = typeof(WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace);
      rhRoot.StaticValueTypeName = "";
      rhRoot.Variables = null;
    }
    
    private WebServiceApplication1EcoSpace.TWebServiceApplication1EcoSpace EcoSpace
    {
      get
      {
        if (fEcoSpace == null)
        {
          fEcoSpace = EcoSpaceProvider.TEcoSpaceProvider.GetSessionFreeEcoSpace();
          rhRoot.EcoSpace = fEcoSpace;
        }
        return fEcoSpace;
      }
    }
    
    private void DoneWithEcoSpace()
    {
      // Does nothing when no space is held, so a repeated call does not return the same space
      // twice.
      if (fEcoSpace != null)
      {
        rhRoot.EcoSpace = null;
        // rhRoot is detached and emptied before the space goes back, so it holds no element from
        // the returned space.
        rhRoot.SetElement(null);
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

    protected void UpdateDatabase()
    {
      // Saves every object the dirty-list service reports, not only those created by the current
      // call, and the space stays borrowed afterwards.
      IPersistenceService persistenceService = (IPersistenceService) (EcoSpace.GetEcoService(typeof(IPersistenceService)));
      IDirtyListService dirtyListService = (IDirtyListService) (EcoSpace.GetEcoService(typeof(IDirtyListService)));
      persistenceService.UpdateDatabaseWithList(dirtyListService.AllDirtyObjects());
    }

    protected string IdForObject(IObject Obj)
    {
      IExternalIdService externalIdService = (IExternalIdService) (EcoSpace.GetEcoService(typeof(IExternalIdService)));
      return externalIdService.IdForObject(Obj);
    }

    protected IObjectInstance ObjectForId(string Id)
    {
      IExternalIdService externalIdService = (IExternalIdService) (EcoSpace.GetEcoService(typeof(IExternalIdService)));
      return externalIdService.ObjectForId(Id);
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
    /// ASP.NET caches the response for 60 seconds, so calls within that window get the same
    /// timestamp.
    /// </summary>
    [WebMethod(CacheDuration=60)]
    public System.DateTime GetCurrentDateTime()
    {
      return System.DateTime.Now;
    }

    [WebMethod]
    public System.Data.DataSet GetAllClients()
    {
      DataRow row;
      DataSet dataSet = new DataSet();
      DataTable table;
      // The space goes back to the pool even when the query fails.
      try
      {
        IOclService oclService = (IOclService) (EcoSpace.GetEcoService(typeof(IOclService)));
        // Evaluates the OCL expression to every Cliente instance; when there are none, the table
        // keeps its two columns and gets no rows.
        IObjectList clientes = (IObjectList) (oclService.Evaluate("Cliente.AllInstances"));
        table = new DataTable("tbClientes");
        dataSet.Tables.Add(table);
        dataSet.Tables[0].Columns.Add("NOME");
        dataSet.Tables[0].Columns.Add("EMAIL");
        IObject clienteObject;
        foreach (object o in clientes)
        {
          clienteObject = o as IObject;
          row = dataSet.Tables[0].NewRow();
          row["NOME"] = ((Cliente)(clienteObject.AsObject)).Nome;
          row["EMAIL"] = ((Cliente)(clienteObject.AsObject)).Email;
          dataSet.Tables[0].Rows.Add(row);
        }
      }
      finally
      {
        DoneWithEcoSpace();
      }
      // Marks all added rows as unchanged, so the returned DataSet reports no pending changes.
      dataSet.AcceptChanges();
      return dataSet;
    }

    [WebMethod]
    public void NewClient(string Nome, string Email)
    {
      // Reading EcoSpace here borrows the space, and the new Cliente lives in it until
      // UpdateDatabase saves it.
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
        return new TWebService1();
      }
    }

    static TWebService1()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebService1.Units.WebService1).TypeHandle);
    }
  }
}
