/*
 * Tests the Delphi runtime support the project uses: class references with their names, parents
 * and method addresses, Free, the runtime error classes, and text files opened through AssignFile,
 * Rewrite, Append and Reset. Each test gets its own temporary file from the path field, which
 * Dispose deletes after the test.
 */
using System;
using System.IO;
using System.Text;
using Borland.Delphi;
using EcoSpaceProvider;
using Package_1Unit;
using WebService1;
using Xunit;
using DelphiSystem = Borland.Delphi.Units.System;

namespace WebServiceApplication1.Tests
{
  public class RuntimeTests : IDisposable
  {
    private readonly string path = Path.GetTempFileName();

    public void Dispose()
    {
      File.Delete(path);
    }

    [Fact]
    public void ClassReferencesKnowTheirNameParentAndMembers()
    {
      TClass cliente = Cliente.TDelphiClass.ct;
      Assert.Same(cliente, new Cliente().ClassType());
      Assert.Equal("Cliente", Cliente.ClassName(Cliente.TDelphiClass.ct));
      // The name comparison ignores case.
      Assert.True(Cliente.ClassNameIs(Cliente.TDelphiClass.ct, "CLIENTE"));
      Assert.Same(typeof(Cliente), Cliente.ClassInfo(Cliente.TDelphiClass.ct));
      Assert.Equal("Object", TObjectHelper.ClassName(Cliente.ClassParent(Cliente.TDelphiClass.ct)));
      // The chain of parents ends in null above Object.
      Assert.Null(TObjectHelper.ClassParent(Cliente.ClassParent(Cliente.TDelphiClass.ct)));
      // MethodAddress and MethodName are inverse for a known method; an unknown method name gives
      // null, as does an unknown field name.
      Assert.Equal("ClassName", Cliente.MethodName(Cliente.TDelphiClass.ct, Cliente.MethodAddress(Cliente.TDelphiClass.ct, "ClassName")));
      Assert.Null(Cliente.MethodAddress(Cliente.TDelphiClass.ct, "NoSuchMethod"));
      Assert.Null(new TEcoSpaceProvider().FieldAddress("NoSuchField"));

      // EDiskFull's parent is ERuntimeError, whose parent is Exception; EClassDelegatorError is
      // not below ERuntimeError.
      TClass diskFull = EDiskFull.EDiskFullClassInfo.Instance;
      Assert.Same(ERuntimeError.ERuntimeErrorClassInfo.Instance, TObjectHelper.ClassParent(diskFull));
      Assert.Equal("Exception", TObjectHelper.ClassName(TObjectHelper.ClassParent(ERuntimeError.ERuntimeErrorClassInfo.Instance)));
      Assert.True(TObjectHelper.InheritsFrom(diskFull, ERuntimeError.ERuntimeErrorClassInfo.Instance));
      Assert.False(TObjectHelper.InheritsFrom(EClassDelegatorError.EClassDelegatorErrorClassInfo.Instance, ERuntimeError.ERuntimeErrorClassInfo.Instance));
      Assert.False(TEcoSpaceProvider.InheritsFrom(TEcoSpaceProvider.EcoSpaceProviderClassInfo.Instance, cliente));
    }

    [Fact]
    public void FreeDisposesADisposableObject()
    {
      TWebService1 service = new TWebService1();
      bool disposed = false;
      service.Disposed += (sender, e) => disposed = true;
      TObjectHelper.Free(service);
      Assert.True(disposed);
    }

    [Fact]
    public void RuntimeErrorsAreCaughtAsERuntimeErrorAndTheDelegatorErrorIsNot()
    {
      Exception inner = new Exception("inner");
      // CreateInstance takes no argument, a message, or a message and an inner exception.
      object[] made =
      {
        EDiskFull.EDiskFullClassInfo.Instance.CreateInstance(),
        EEndOfFile.EEndOfFileClassInfo.Instance.CreateInstance("end of file"),
        EInvalidInput.EInvalidInputClassInfo.Instance.CreateInstance("invalid", inner),
      };
      foreach (object e in made)
      {
        // Throwing inside the delegate lets ThrowsAny accept each subclass of ERuntimeError.
        Assert.ThrowsAny<ERuntimeError>((Action)(() => { throw (Exception)e; }));
      }
      Assert.Equal("end of file", ((Exception)made[1]).Message);
      Assert.Same(inner, ((Exception)made[2]).InnerException);
      object delegatorError = EClassDelegatorError.EClassDelegatorErrorClassInfo.Instance.CreateInstance("delegator");
      Assert.IsNotAssignableFrom<ERuntimeError>(delegatorError);
    }

    [Fact]
    public void ATextFileIsWrittenAppendedToAndReadBack()
    {
      Text t = new Text();
      DelphiSystem.AssignFile(t, path);
      // Rewrite opens for writing, Append writes after the existing text and Reset opens for
      // reading, each after a CloseFile.
      DelphiSystem.Rewrite(t);
      t.Writer.Write("first ");
      DelphiSystem.CloseFile(t);
      DelphiSystem.Append(t);
      t.Writer.Write("second");
      DelphiSystem.CloseFile(t);
      DelphiSystem.Reset(t);
      // The mode is 55217 while open for reading and 55216 after CloseFile, which also drops the
      // reader.
      Assert.Equal(55217, t.Mode);
      Assert.Equal("first second", t.Reader.ReadToEnd());
      DelphiSystem.CloseFile(t);
      Assert.Equal(55216, t.Mode);
      Assert.Null(t.Reader);
    }

    [Fact]
    public void AByteOrderMarkWinsOverAnsiEncoding()
    {
      // File.WriteAllText writes the UTF-16 big-endian byte order mark, which the reader follows,
      // so the ç comes back intact.
      File.WriteAllText(path, "endereço", Encoding.BigEndianUnicode);
      Text t = new Text();
      DelphiSystem.AssignFile(t, path);
      DelphiSystem.Reset(t);
      Assert.Equal("endereço", t.Reader.ReadToEnd());
      DelphiSystem.CloseFile(t);
    }

    [Fact]
    public void OpenLeavesATextAloneWhoseModeIsPastTheRange()
    {
      Text t = new Text();
      DelphiSystem.AssignFile(t, path);
      // Reset does nothing to a Text with this mode: no reader is made and the mode stays as set.
      t.Mode = 55220;
      DelphiSystem.Reset(t);
      Assert.Null(t.Reader);
      Assert.Equal(55220, t.Mode);
    }
  }
}
