/*
 * Opens and closes the reader or writer behind a Text record, choosing between them by numeric
 * mode codes and storing the chosen code back in t.Mode. Open acts only when the record's current
 * mode passes a range check. Close releases whichever stream is present and resets the mode to
 * 55216. The remaining members forward to TObjectHelper, like the other class-info-backed types.
 */
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Delphi
{
  internal class TextDeviceFactory : ITextDeviceFactory
  {
    public int Open(Text t, ushort Mode)
    {
      int e = 0;
      // Guards on the record's current mode; when the check fails, nothing is opened and 0 is
      // still returned.
      if ((t.Mode - 55217) <= 2)
      {
        if (Mode == 55217)
        {
          // Mode 55217 reads the file with AnsiEncoding, letting a byte-order mark override it,
          // and drops the writer reference without closing it.
          t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
          t.Writer = null;
        }
        else if ((Mode & 55218) == 55218)
        {
          // Reached for both 55218 and 55219, since 55219 & 55218 equals 55218. The append flag is
          // true only for 55219, so 55218 overwrites the file.
          t.Writer = new System.IO.StreamWriter(t.Filename, Mode == 55219);
          t.Reader = null;
        }
        if (e == 0)
        {
          // Any requested mode that passes the range guard is stored here, even one that matched
          // neither branch and opened nothing.
          t.Mode = Mode;
        }
      }
      return e;
    }

    public int Close(Text t)
    {
      // Only the reader's underlying stream is closed, not the reader object itself. The writer is
      // closed through its own Close, which flushes buffered text first.
      if (null != t.Reader)
      {
        ((System.IO.StreamReader)t.Reader).BaseStream.Close();
      }
      if (null != t.Writer)
      {
        t.Writer.Close();
      }
      t.Reader = null;
      t.Writer = null;
      // Resets to the 55216 code whatever the previous mode was, and the method reports 0 in every
      // case.
      t.Mode = 55216;
      return 0;
    }

    public TextDeviceFactory()
    {
    }

    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ObjectClassInfo : TClass
    {
      public static ObjectClassInfo Instance;

      public ObjectClassInfo() 
      {
        FInstanceTypeHandle = typeof(TextDeviceFactory).TypeHandle;
      }
      
      static ObjectClassInfo()
      {
        Instance = new ObjectClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TextDeviceFactory).TypeHandle);
      }
      
      public virtual object CreateInstance()
      {
        object e = new TextDeviceFactory();
        return e;
      }
    }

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
    public static string ClassName(ObjectClassInfo Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static bool ClassNameIs(ObjectClassInfo Self, [System.Runtime.InteropServices.In] string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(TMethodKind.Class)]
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(ObjectClassInfo Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static System.Type ClassInfo(ObjectClassInfo Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(TMethodKind.Class)]
    public static bool InheritsFrom(ObjectClassInfo Self, TClass AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(TMethodKind.Class)]
    public static System.Reflection.MemberInfo MethodAddress(ObjectClassInfo Self, [System.Runtime.InteropServices.In] string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(TMethodKind.Class)]
    public static string MethodName(ObjectClassInfo Self, System.Reflection.MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([System.Runtime.InteropServices.In] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }

    static TextDeviceFactory()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    }
  }
}
