// Stand-in for the ASP.NET support of the object-space framework (Borland.Eco.Web), which can't be
// had: hands object spaces to requests, session-free from a pool, session-bound through the
// ASP.NET session. A handler is made anew on every call, so what lasts between calls is static.
using System;
using System.Collections.Generic;
using System.Web;
using Borland.Eco.Handles;
using Borland.Eco.Services;

namespace Borland.Eco.Web
{
  public class EcoSpaceStrategyHandler
  {
    /// <summary>
    /// IfDirty: a space with unsaved changes stays in the session, a clean one does not.
    /// </summary>
    public enum SessionStateMode
    {
      IfDirty,
    }

    private static readonly Dictionary<Type, Stack<EcoSpace>> pool = new Dictionary<Type, Stack<EcoSpace>>();

    private readonly SessionStateMode mode;
    private readonly Type ecoSpaceType;

    public EcoSpaceStrategyHandler(SessionStateMode mode, Type ecoSpaceType)
    {
      this.mode = mode;
      this.ecoSpaceType = ecoSpaceType;
    }

    private string SessionKey
    {
      get
      {
        return "EcoSpace:" + ecoSpaceType.FullName;
      }
    }

    public EcoSpace GetSessionFreeEcoSpace()
    {
      lock (pool)
      {
        Stack<EcoSpace> spaces;
        if (pool.TryGetValue(ecoSpaceType, out spaces) && spaces.Count > 0)
        {
          return spaces.Pop();
        }
      }
      return (EcoSpace)Activator.CreateInstance(ecoSpaceType);
    }

    /// <summary>
    /// A clean space goes back to the pool for a later request; one with unsaved changes is let go.
    /// </summary>
    public void ReturnSessionFreeEcoSpace(EcoSpace ecoSpace)
    {
      if (IsDirty(ecoSpace))
      {
        return;
      }
      lock (pool)
      {
        if (!pool.ContainsKey(ecoSpaceType))
        {
          pool[ecoSpaceType] = new Stack<EcoSpace>();
        }
        pool[ecoSpaceType].Push(ecoSpace);
      }
    }

    public EcoSpace GetEcoSpace()
    {
      EcoSpace result = HttpContext.Current.Session[SessionKey] as EcoSpace;
      return result ?? (EcoSpace)Activator.CreateInstance(ecoSpaceType);
    }

    public void ReturnEcoSpace(EcoSpace ecoSpace)
    {
      if (mode == SessionStateMode.IfDirty && IsDirty(ecoSpace))
      {
        HttpContext.Current.Session[SessionKey] = ecoSpace;
      }
      else
      {
        HttpContext.Current.Session.Remove(SessionKey);
      }
    }

    public void ClearSessionState()
    {
      HttpContext.Current.Session.Remove(SessionKey);
    }

    private static bool IsDirty(EcoSpace ecoSpace)
    {
      return ((IDirtyListService)ecoSpace.GetEcoService(typeof(IDirtyListService))).AllDirtyObjects().Count > 0;
    }
  }
}
