namespace Borland.Delphi.Units
{
  /// <summary>
  /// The unit Borland.Delphi.System, which every other unit runs first.
  /// </summary>
  public sealed class System
  {
    /// <summary>
    /// The encoding that text files are read with where they carry no byte order mark.
    /// </summary>
    public static global::System.Text.Encoding AnsiEncoding;

    static System()
    {
      AnsiEncoding = global::System.Text.Encoding.Default;
      Initialize();
    }

    public static void Initialize()
    {
    }

    /// <summary>
    /// Names the file of t and leaves it closed; its reader and writer come from a TextDeviceFactory.
    /// </summary>
    public static void AssignFile(Text t, string FileName)
    {
      t.Factory = new TextDeviceFactory();
      t.Filename = FileName;
      t.Mode = 55216;
    }

    public static void Reset(Text t)
    {
      t.Factory.Open(t, 55217);
    }

    public static void Rewrite(Text t)
    {
      t.Factory.Open(t, 55218);
    }

    public static void Append(Text t)
    {
      t.Factory.Open(t, 55219);
    }

    public static void CloseFile(Text t)
    {
      t.Factory.Close(t);
    }
  }
}
