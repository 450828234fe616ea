/*
 * Holds one SQL query parameter: its name, value, SqlTypes type, optional crypt name and
 * direction. Every shorter constructor chains to the five-argument one, passing null for a missing
 * value or crypt name and Input for a missing direction. After construction, only the value and
 * the direction can change.
 */
using System.Data;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DAL;

namespace Gemini.Core.BL.DBD
{
  /// <summary>
  /// Klasa przechowuje wartoœci parametru dla zapytania do bazy SQL
  /// </summary>
  public class Param : IParam
  {
    protected string _paramName;
    protected string _cryptName;
    /// <summary>
    /// The full constructor overwrites these Text and Input defaults, and every constructor reaches
    /// it, so the defaults hold only until it runs.
    /// </summary>
    protected SqlTypes _sqlType = SqlTypes.Text;
    protected object _value;
    protected ParameterDirection _parameterDirection = ParameterDirection.Input;

    /// <summary>
    /// Value starts as null here and can be assigned later through the Value setter.
    /// </summary>
    public Param(string ParamName, SqlTypes SqlType)
      : this(ParamName, null, SqlType, null, ParameterDirection.Input)
    {
    }

    public Param(string ParamName, object Value, SqlTypes SqlType)
      : this(ParamName, Value, SqlType, null, ParameterDirection.Input)
    {
    }

    /// <summary>
    /// CryptName is only stored and returned by this class; no encryption happens here.
    /// </summary>
    public Param(string ParamName, object Value, SqlTypes SqlType, string CryptName)
      : this(ParamName, Value, SqlType, CryptName, ParameterDirection.Input)
    {
    }

    public Param(string ParamName, object Value, SqlTypes SqlType, ParameterDirection ParameterDirection)
      : this(ParamName, Value, SqlType, null, ParameterDirection)
    {
    }

    /// <summary>
    /// No argument is checked, so a null name or value is kept as given.
    /// </summary>
    public Param(string ParamName, object Value, SqlTypes SqlType, string CryptName, ParameterDirection ParameterDirection)
    {
      _paramName = ParamName;
      _sqlType = SqlType;
      _value = Value;
      _parameterDirection = ParameterDirection;
      _cryptName = CryptName;
    }

    /// <summary>
    /// Nazwa parametru metody
    /// </summary>
    public string Name
    {
      get
      {
        return _paramName;
      }
    }

    /// <summary>
    /// Wartoœæ parametru metody
    /// </summary>
    public object Value
    {
      get
      {
        return _value;
      }
      set
      {
        _value = value;
      }
    }

    /// <summary>
    /// Typ parametru metody
    /// </summary>
    public SqlTypes ParamType
    {
      get
      {
        return _sqlType;
      }
    }

    /// <summary>
    /// Nazwa parametru metody do szyfrowania wartoœci
    /// </summary>
    public string CryptName
    {
      get
      {
        return _cryptName;
      }
    }

    /// <summary>
    /// Przeznaczenie parametru metody
    /// </summary>
    public ParameterDirection ParameterDirection
    {
      get
      {
        return _parameterDirection;
      }
      // Direction stays settable after construction, unlike the name, type and crypt name.
      set
      {
        _parameterDirection = value;
      }
    }
  }
}
