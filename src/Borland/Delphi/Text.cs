namespace Borland.Delphi
{
  /// <summary>
  /// A text file variable: its file name, its mode (55216 closed, 55217 reading, 55218 rewriting,
  /// 55219 appending), the reader or writer that is open and the factory that opens and closes them.
  /// </summary>
  public class Text
  {
    public ushort Mode;

    public string Filename;

    public System.IO.TextReader Reader;

    public System.IO.TextWriter Writer;

    public ITextDeviceFactory Factory;
  }
}
