/*
 * Web page template business object whose properties read and write named values through the base
 * class's GetValue and SetValue, with Flags kept as an int bit mask and DisplayValue falling back
 * to an empty string.
 */
using System;
using System.IO;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
  public class WebPageTemplate : LORLARIA.FM.N000.Base.BL.BO.Base, IWebPageTemplate
  {
    /// <summary>
    /// Bit values are 2, 4 and 2048; None is 0.
    /// </summary>
    [Flags]
    public enum FlagsType
    {
      None = 0,
      IsFolder = 1 << 1,
      IsWebPageTreeVisible = 1 << 2,
      IsEncrypted = 1 << 11
    }

    public WebPageTemplate(IDBDBase DBDBase) : base(DBDBase) { }

    public string Name
    {
      get { return GetValue<string>("Name"); }
      set { SetValue<string>("Name", value); }
    }

    public string FileName
    {
      get { return GetValue<string>("FileName"); }
      // Stores only the bare name: a value such as dir/page.html is saved as page; null stays
      // null.
      set { SetValue<string>("FileName", value != null ? Path.GetFileNameWithoutExtension(value) : null); }
    }

    public string Value
    {
      get { return GetValue<string>("Value"); }
      set { SetValue<string>("Value", value); }
    }

    public FlagsType Flags
    {
      // A missing stored value reads as None.
      get { return (FlagsType?)GetValue<int?>("Flags") ?? FlagsType.None; }
      set { SetValue<int>("Flags", (int)value); }
    }

    public bool? IsFolder
    {
      get { return GetValue<bool?>("IsFolder"); }
      set { SetValue<bool?>("IsFolder", value); }
    }

    override public string DisplayValue
    {
      get
      {
        return !String.IsNullOrEmpty(Name) ? Name : String.Empty;
      }
    }

    public override string ToString()
    {
      return DisplayValue;
    }
  }
}
