/*
 * Business object for a stored CSS entry. Each property reads and writes a named value through the
 * base class. The names are the same ones the CSS table descriptor registers, so renaming either
 * side breaks the mapping.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.CM.N213.CSS.BL.BO
{
  public class CSS : Base
  {
    public string Name { get { return GetValue<string>("Name"); } set { SetValue<string>("Name", value); } }

    public string Description { get { return GetValue<string>("Description"); } set { SetValue("Description", value); } }
    public string XML { get { return GetValue<string>("XML"); } set { SetValue("XML", value); } }
    public string InlineCSS { get { return GetValue<string>("InlineCSS"); } set { SetValue("InlineCSS", value); } }

    /// <summary>
    /// Derived, not stored: an ID of 42 gives the class name gc42.
    /// </summary>
    public string ClassCSS { get { return string.Format( "gc{0}", ID ); } }

    #region Flags

    [Flags]
    public enum FlagsType
    {
      /// <summary>Brak</summary>
      None = 0,
    }
    public FlagsType Flags
    {
      get
      {
        int? Value = GetValue<int?>( "Flags" );
        // A missing Flags value reads as None instead of failing on the null.
        return ( Value == null ) ? FlagsType.None : (FlagsType)Value.Value;
      }
      set
      {
        SetValue( "Flags", (int)value );
      }
    }

    #endregion

    public override string ToString() { return Name; }
    public override string DisplayValue { get { return Name; } }

    public CSS( IDBDBase DBDBase ) : base( DBDBase ) { }
  }
}
