/*
 * Declares a command parameter with name, settable value and direction, SQL type and crypt name.
 */
using Gemini.Core.BL.DAL;
using System.Data;

namespace Gemini.Core.BL.Interface.DBD
{
    public interface IParam
    {
        string Name { get; }
        object Value { get; set; }
        SqlTypes ParamType { get; }
        string CryptName { get; }
        ParameterDirection ParameterDirection { get; set; }
    }
}
