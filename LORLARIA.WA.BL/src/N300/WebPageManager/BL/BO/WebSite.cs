/*
 * Web site business object that keeps its settings as named values in the base class and exposes
 * them as properties. Session timeout and both ports fall back to defaults when nothing is stored,
 * so reading them does not show whether a value was set. Seven boolean properties each map to one
 * bit of Flags; each setter reads the whole mask, changes its bit and writes the mask back, so the
 * other bits are kept.
 */
using System;
using System.Reflection.Emit;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Dictionary;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
  public class WebSite : LORLARIA.FM.N000.Base.BL.BO.Base, IWebSite
  {
    /// <summary>
    /// Each member is a distinct power of two so the switches combine freely in one int; the stored
    /// value is the sum, e.g. HTTP and HTTPS active gives 6.
    /// </summary>
    [Flags] 
    public enum FlagsType 
    {
      None = 0,
      IsSubMenuActive = 1,
      IsHTTPActive = 2,
      IsHTTPSActive = 4,
      IsSingleSessionPerUser = 8,
      IsSessionLogOffOnClose = 16,
      IsSingleSessionGUID = 32,
      IsHTMLCompress = 64,
    }

    /// <summary>
    /// Value returned by SessionTimeOut when the stored value is null.
    /// </summary>
    private const int SESSION_TIME_OUT = 60;

    public WebSite(IDBDBase DBDBase) : base(DBDBase) { }

    public string Name
    {
      get { return GetValue<string>("Name"); }
      set { SetValue<string>("Name", value); }
    }

    public long? DefaultTemplateID
    {
      get { return GetValue<long?>("DefaultTemplateID"); }
      set { SetValue<long?>("DefaultTemplateID", value); }
    }

    public long? DefaultDomainID
    {
      get { return GetValue<long?>("DefaultDomainID"); }
      set { SetValue<long?>("DefaultDomainID", value); }
    }

    public int? SessionTimeOut
    {
      // Null in storage reads as 60, so callers see 60 whether it was stored or not.
      get { return GetValue<int?>("SessionTimeOut") ?? SESSION_TIME_OUT; }
      set { SetValue<int?>("SessionTimeOut", value); }
    }

    public int? HTTPPort
    {
      // Falls back to ServerPorts.HTTP when nothing is stored; HTTPSPort does the same with
      // ServerPorts.HTTPS.
      get { return GetValue<int?>("HTTPPort") ?? ServerPorts.HTTP; }
      set { SetValue<int?>("HTTPPort", value); }
    }

    public int? HTTPSPort
    {
      get { return GetValue<int?>("HTTPSPort") ?? ServerPorts.HTTPS; }
      set { SetValue<int?>("HTTPSPort", value); }
    }

    public long? DefaultWebPageID
    {
      get { return GetValue<long?>("DefaultWebPageID"); }
      set { SetValue<long?>("DefaultWebPageID", value); }
    }

    public FlagsType Flags
    {
      // The cast keeps null, so the ?? can turn a missing value into None.
      get { return (FlagsType?) GetValue<int?>("Flags") ?? FlagsType.None; }
      set { SetValue<int>("Flags", (int) value); }
    }

    public long? DefaultUserID
    {
      get { return GetValue<long?>("DefaultUserID"); }
      set { SetValue<long?>("DefaultUserID", value); }
    }

    override public string DisplayValue
    {
      get
      {
        // Null and empty Name both give an empty string, never null.
        return !String.IsNullOrEmpty(Name) ? Name : String.Empty;
      }
    }

    public override string ToString()
    {
      return DisplayValue;
    }

    public bool IsSubMenuActive
    {
      // True only when this bit is set; other bits do not affect the result.
      get { return (Flags & FlagsType.IsSubMenuActive) == FlagsType.IsSubMenuActive; }
      set
      {
        if (value)
        {
          // On a record whose Flags were never stored this starts from None, so afterwards Flags
          // is stored as a non-null int.
          Flags |= FlagsType.IsSubMenuActive;
        }
        else 
        {
          // Clears only this bit: with Flags 7, clearing IsSubMenuActive (1) leaves 6.
          Flags &= ~FlagsType.IsSubMenuActive;
        }
      }
    }

    public bool IsHTTPActive
    {
      get { return (Flags & FlagsType.IsHTTPActive) == FlagsType.IsHTTPActive; }
      set
      {
        if (value)
        {
          Flags |= FlagsType.IsHTTPActive;
        }
        else
        {
          Flags &= ~FlagsType.IsHTTPActive;
        }
      }
    }

    public bool IsHTTPSActive
    {
      get { return (Flags & FlagsType.IsHTTPSActive) == FlagsType.IsHTTPSActive; }
      set
      {
        if (value)
        {
          Flags |= FlagsType.IsHTTPSActive;
        }
        else
        {
          Flags &= ~FlagsType.IsHTTPSActive;
        }
      }
    }

    public bool IsSingleSessionPerUser
    {
      get { return (Flags & FlagsType.IsSingleSessionPerUser) == FlagsType.IsSingleSessionPerUser; }
      set
      {
        if (value)
        {
          Flags |= FlagsType.IsSingleSessionPerUser;
        }
        else
        {
          Flags &= ~FlagsType.IsSingleSessionPerUser;
        }
      }
    }

    public bool IsSessionLogOffOnClose
    {
      get { return (Flags & FlagsType.IsSessionLogOffOnClose) == FlagsType.IsSessionLogOffOnClose; }
      set
      {
        if (value)
        {
          Flags |= FlagsType.IsSessionLogOffOnClose;
        }
        else
        {
          Flags &= ~FlagsType.IsSessionLogOffOnClose;
        }
      }
    }

    public bool IsSingleSessionGUID
    {
      get { return (Flags & FlagsType.IsSingleSessionGUID) == FlagsType.IsSingleSessionGUID; }
      set
      {
        if (value)
        {
          Flags |= FlagsType.IsSingleSessionGUID;
        }
        else
        {
          Flags &= ~FlagsType.IsSingleSessionGUID;
        }
      }
    }

    public bool IsHTMLCompress
    {
      get { return (Flags & FlagsType.IsHTMLCompress) == FlagsType.IsHTMLCompress; }
      set
      {
        if (value)
        {
          Flags |= FlagsType.IsHTMLCompress;
        }
        else
        {
          Flags &= ~FlagsType.IsHTMLCompress;
        }
      }
    }

    public string GoogleAnalyticsID
    {
      get { return GetValue<string>("GoogleAnalyticsID"); }
      set { SetValue<string>("GoogleAnalyticsID", value); }
    }

    public string GoogleSiteVerification
    {
      get { return GetValue<string>("GoogleSiteVerification"); }
      set { SetValue<string>("GoogleSiteVerification", value); }
    }
  }
}
