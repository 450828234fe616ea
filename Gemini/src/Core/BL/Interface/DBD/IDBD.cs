
/*
 * Declares a table description for business objects of type TIBase: table name, parameter count,
 * command lookup by number and typed validation that returns per-property messages.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using System.Collections;


namespace Gemini.Core.BL.Interface.DBD
{
    public interface IDBD<TIBase> : IDBDBase where TIBase : IBase
    {
        string TableName { get; }
        int Count { get; }
        ICommand GetCommand(int CommandID);
        bool Validate(TIBase BOBase, out IList<IPropertyValidationDescription> PropertyValidationDescriptionList);
    }
}
