/*
 * Serves as the web application's HttpApplication class, with one handler per application and
 * session event, all of them empty. Its constructor calls the equally empty InitializeComponent.
 * Its static constructor forces the Global.Units.Global class constructor, so the unit is set up
 * before the class is used.
 */
using System.Web;
using Global.Units;

namespace Global
{
  [Borland.Delphi.TUnitName("Global")]
  public class TGlobal : System.Web.HttpApplication
  {
    private void InitializeComponent()
    {
    }

    /// <summary>
    /// ASP.NET binds handlers named in this Application_ and Session_ pattern to the matching
    /// events by name; since every body is empty, no event does any work here.
    /// </summary>
    protected void Application_Start(object sender, System.EventArgs e)
    {
    }

    protected void Session_Start(object sender, System.EventArgs e)
    {
    }

    protected void Application_BeginRequest(object sender, System.EventArgs e)
    {
    }

    protected void Application_EndRequest(object sender, System.EventArgs e)
    {
    }

    protected void Application_AuthenticateRequest(object sender, System.EventArgs e)
    {
    }

    protected void Application_Error(object sender, System.EventArgs e)
    {
    }

    protected void Session_End(object sender, System.EventArgs e)
    {
    }

    protected void Application_End(object sender, System.EventArgs e)
    {
    }

    public TGlobal()
    {
      InitializeComponent();
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class GlobalClassInfo : Borland.Delphi.TClass
    {
      public static GlobalClassInfo Instance;

      public GlobalClassInfo() 
      {
        FInstanceTypeHandle = typeof(TGlobal).TypeHandle;
      }
      
      static GlobalClassInfo()
      {
        Instance = new GlobalClassInfo();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGlobal).TypeHandle);
      }
      
      public virtual object CreateInstance()
      {
        object e = new TGlobal();
        return e;
      }
    }

    static TGlobal()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
    }
  }
}
