/*
 * Exercises the generated model and its object space in memory: members and the single link
 * between Cliente and Endereco, OCL AllInstances, external ids, saving with no mapper, the typed
 * list adapter, and session handling of spaces. xUnit makes the space field anew for each test, so
 * one test's objects never show up in another.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using Borland.Eco.ObjectRepresentation;
using Borland.Eco.Services;
using EcoSpaceProvider;
using Package_1Unit;
using WebServiceApplication1EcoSpace;
using Xunit;

namespace WebServiceApplication1.Tests
{
  public class ObjectSpaceTests
  {
    /// <summary>
    /// A space that keeps its objects to itself, without the database.
    /// </summary>
    private readonly TWebServiceApplication1EcoSpace space = new TWebServiceApplication1EcoSpace { PersistenceMapper = null };

    [Fact]
    public void AClienteKeepsItsMembersAndItsLinkIsSeenFromBothEnds()
    {
      Cliente cliente = new Cliente(space);
      // A new object starts with its integer attribute at 0.
      Assert.Equal(0, cliente.Celular);
      cliente.Nome = "Ana";
      cliente.Email = "ana@example.com";
      cliente.Celular = 99;
      Assert.Equal(new object[] { "Ana", "ana@example.com", 99 }, new object[] { cliente.Nome, cliente.Email, cliente.Celular });

      Endereco first = new Endereco(space);
      Endereco second = new Endereco(space);
      cliente.Endereco = first;
      Assert.Same(cliente, first.Cliente);
      // Each end holds at most one object: linking the second Endereco takes the link from the
      // first, whose Cliente end becomes null.
      second.Cliente = cliente;
      Assert.Same(second, cliente.Endereco);
      Assert.Null(first.Cliente);
      cliente.Endereco = null;
      Assert.Null(second.Cliente);
      // One Cliente and two Endereco objects, all new and unsaved; relinking adds no entries.
      Assert.Equal(3, space.DirtyListService.AllDirtyObjects().Count);
    }

    [Fact]
    public void AllInstancesListsTheSpacesObjectsOfThatClassOnly()
    {
      Cliente ana = new Cliente(space);
      Cliente bruno = new Cliente(space);
      new Endereco(space);
      IObjectList all = (IObjectList)space.OclService.Evaluate("Cliente.AllInstances");
      // Objects come back in creation order, and the Endereco is left out.
      Assert.Equal(new[] { ana, bruno }, all.Cast<IObject>().Select(o => o.AsObject));
      // Only the exact form Class.AllInstances is understood; any other expression throws.
      Assert.Throws<NotSupportedException>(() => space.OclService.Evaluate("Cliente.allInstances->size"));
    }

    [Fact]
    public void AnExternalIdGivesBackTheSameObject()
    {
      Cliente cliente = new Cliente(space);
      IExternalIdService ids = (IExternalIdService)space.GetEcoService(typeof(IExternalIdService));
      Assert.Same(cliente, ids.ObjectForId(ids.IdForObject(cliente.AsIObject())).AsObject);
    }

    [Fact]
    public void SavingWithoutAPersistenceMapperLeavesTheObjectsDirty()
    {
      new Cliente(space);
      Assert.Null(space.PersistenceService);
      // Nothing saves the object, so it is still on the dirty list.
      space.UpdateDatabase();
      Assert.Single(space.DirtyListService.AllDirtyObjects());
    }

    [Fact]
    public void AClienteListAdapterAddsFindsAndIndexesClientes()
    {
      Cliente.ClienteListAdapter list = new Cliente.ClienteListAdapter(new ArrayList());
      Cliente ana = new Cliente(space);
      Cliente bruno = new Cliente(space);
      list.Add(ana);
      // Inserting at 0 moves the earlier item to index 1.
      list.Insert(0, bruno);
      Assert.Same(bruno, list[0]);
      Assert.Equal(1, list.IndexOf(ana));
      list.Remove(bruno);
      Assert.True(list.Contains(ana));
      Assert.Single(list);
    }

    [Fact]
    public void TheSessionKeepsADirtySpaceAndNotACleanOne()
    {
      // The session-bound calls read HttpContext.Current.Session, so the test builds a context
      // with an in-process session.
      HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
      SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("session",
        new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
      try
      {
        TWebServiceApplication1EcoSpace clean = TEcoSpaceProvider.GetEcoSpace();
        // A clean space is not kept in the session, so the next call makes a new one.
        TEcoSpaceProvider.ReturnEcoSpace(clean);
        TWebServiceApplication1EcoSpace dirty = TEcoSpaceProvider.GetEcoSpace();
        Assert.NotSame(clean, dirty);
        new Cliente(dirty);
        // A space with an unsaved object is kept and handed back on the next call.
        TEcoSpaceProvider.ReturnEcoSpace(dirty);
        Assert.Same(dirty, TEcoSpaceProvider.GetEcoSpace());
        TEcoSpaceProvider.ClearSessionState();
        Assert.NotSame(dirty, TEcoSpaceProvider.GetEcoSpace());
      }
      finally
      {
        // Resets the static context so later tests don't run against this session.
        HttpContext.Current = null;
      }
    }
  }
}
