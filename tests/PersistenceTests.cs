/*
 * Checks that a Cliente with its linked Endereco is written to a freshly generated database, read
 * back by another space and updated there.
 */
using System.Linq;
using Borland.Eco.ObjectRepresentation;
using EcoPersistenceMapperProvider;
using Package_1Unit;
using WebServiceApplication1EcoSpace;
using Xunit;

namespace WebServiceApplication1.Tests
{
  public class PersistenceTests
  {
    /// <summary>
    /// Reads every saved Cliente through the given space's OCL service.
    /// </summary>
    private static Cliente[] SavedClientes(TWebServiceApplication1EcoSpace space)
    {
      IObjectList all = (IObjectList)space.OclService.Evaluate("Cliente.AllInstances");
      return all.Cast<IObject>().Select(o => (Cliente)o.AsObject).ToArray();
    }

    [Fact]
    public void ALinkedClienteIsReadBackWithItsEnderecoAndUpdatedWhenChanged()
    {
      TEcoPersistenceMapperProvider.GenerateDb();
      TWebServiceApplication1EcoSpace space = new TWebServiceApplication1EcoSpace();
      Cliente cliente = new Cliente(space);
      cliente.Nome = "Ana";
      cliente.Celular = 99;
      cliente.Endereco = new Endereco(space);
      cliente.Endereco.Logradouro = "Rua A";
      space.UpdateDatabase();
      Assert.Empty(space.DirtyListService.AllDirtyObjects());

      // A second space has none of the first one's objects in memory, so what it finds comes from
      // the database.
      TWebServiceApplication1EcoSpace second = new TWebServiceApplication1EcoSpace();
      Cliente loaded = SavedClientes(second).Single();
      Assert.Equal(99, loaded.Celular);
      Assert.Equal("Rua A", loaded.Endereco.Logradouro);
      // The loaded link is seen from both ends.
      Assert.Same(loaded, loaded.Endereco.Cliente);

      loaded.Nome = "Ana Maria";
      second.UpdateDatabase();
      // A third space reads the changed name.
      Assert.Equal("Ana Maria", SavedClientes(new TWebServiceApplication1EcoSpace()).Single().Nome);
    }
  }
}
