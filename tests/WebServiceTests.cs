/*
 * Tests the TWebService1 web service end to end: its SOAP operations as ASP.NET describes them,
 * the start method the host runs, and its answers against a generated database and the space pool.
 * Parallel runs are turned off for the assembly because the tests share the database, the static
 * pool and HttpContext.Current.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services.Description;
using Borland.Eco.ObjectRepresentation;
using EcoPersistenceMapperProvider;
using EcoSpaceProvider;
using WebService1;
using WebServiceApplication1EcoSpace;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebServiceApplication1.Tests
{
  public class WebServiceTests
  {
    [Fact]
    public void TheServiceAnswersTheSoapActionsOfItsOperations()
    {
      ServiceDescriptionReflector reflector = new ServiceDescriptionReflector();
      reflector.Reflect(typeof(TWebService1), "http://localhost/WebService1.asmx");
      Binding soap = reflector.ServiceDescriptions[0].Bindings["TWebService1Soap"];
      string[] actions = soap.Operations.Cast<OperationBinding>()
        .Select(o => o.Extensions.OfType<SoapOperationBinding>().Single().SoapAction).ToArray();
      // With the service's namespace prefix stripped, the SOAP actions are the operation names,
      // compared in sorted order.
      Assert.Equal(new[] { "GetAllClients", "GetCurrentDateTime", "NewClient", "SampleModificado" },
        actions.Select(a => a.Replace("http://tempuri.org/", "")).OrderBy(a => a));
    }

    [Fact]
    public void TheHostStartsTheRootUnitBeforeTheFirstRequest()
    {
      PreApplicationStartMethodAttribute start = (PreApplicationStartMethodAttribute)Attribute.GetCustomAttribute(
        typeof(TWebService1).Assembly, typeof(PreApplicationStartMethodAttribute));
      Assert.Equal(typeof(WebServiceApplication1.Units.WebServiceApplication1), start.Type);
      // Running the start method must not throw.
      start.Type.GetMethod(start.MethodName).Invoke(null, null);
    }

    [Fact]
    public void GetCurrentDateTimeAnswersTheServersTime()
    {
      DateTime before = DateTime.Now;
      DateTime answer = new TWebService1().GetCurrentDateTime();
      // The answer must fall between two local clock readings taken around the call.
      Assert.InRange(answer, before, DateTime.Now);
    }

    [Fact]
    public void GetAllClientsAnswersAnEmptyTableOnAFreshlyGeneratedDatabase()
    {
      TEcoPersistenceMapperProvider.GenerateDb();
      new TWebService1().NewClient("Ana", "ana@example.com");
      // Generating the database again removes the client just saved, so the table has its columns
      // and no rows.
      TEcoPersistenceMapperProvider.GenerateDb();
      DataTable clients = new TWebService1().GetAllClients().Tables["tbClientes"];
      Assert.Equal(new[] { "NOME", "EMAIL" }, clients.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
      Assert.Empty(clients.Rows);
    }

    [Fact]
    public void GetAllClientsGivesItsSpaceBackToThePool()
    {
      TEcoPersistenceMapperProvider.GenerateDb();
      TWebServiceApplication1EcoSpace space = TEcoSpaceProvider.GetSessionFreeEcoSpace();
      // The pool is a stack, so the space pushed here is the next one taken; getting it back after
      // GetAllClients shows the service returned the space it used.
      TEcoSpaceProvider.ReturnSessionFreeEcoSpace(space);
      new TWebService1().GetAllClients();
      Assert.Same(space, TEcoSpaceProvider.GetSessionFreeEcoSpace());
    }

    [Fact]
    public void NewClientsAreSavedAndListedByGetAllClients()
    {
      TEcoPersistenceMapperProvider.GenerateDb();
      new TWebService1().NewClient("Ana", "ana@example.com");
      new TWebService1().NewClient("Bruno", "bruno@example.com");
      DataTable clients = new TWebService1().GetAllClients().Tables["tbClientes"];
      // Rows must come back in the order the clients were saved.
      Assert.Equal(new[] { "Ana ana@example.com", "Bruno bruno@example.com" },
        clients.Rows.Cast<DataRow>().Select(r => r["NOME"] + " " + r["EMAIL"]));
      // A fresh space reads the two saved clients straight from the database.
      IObjectList saved = (IObjectList)new TWebServiceApplication1EcoSpace().OclService.Evaluate("Cliente.AllInstances");
      Assert.Equal(2, saved.Count);
    }
  }
}
