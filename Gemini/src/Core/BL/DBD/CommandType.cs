namespace Gemini.Core.BL.DBD
{
    /// <summary>
    /// How a driver runs a command. Every command of the descriptions names a stored procedure, so
    /// the other spellings they use stand for StoredProcedure.
    /// </summary>
    public enum CommandType
    {
        StoredProcedure, Text, TableDirect, FuncAsTable,

        StoreProcedure = StoredProcedure, Stored = StoredProcedure, Procedure = StoredProcedure,
        Select = StoredProcedure, SELECT = StoredProcedure, DataReader = StoredProcedure,
        ExecuteReader = StoredProcedure, RestoreList = StoredProcedure, Restore = StoredProcedure,
        ListByQuery = StoredProcedure, TableFunction = StoredProcedure, AllAttributesPropertyWhere = StoredProcedure, Administrace = StoredProcedure,
        StoredProcedureWithReturn = StoredProcedure, ExecuteScalar = StoredProcedure
    }

    /// <summary>
    /// Fills the parameters of a command before it runs.
    /// </summary>
    public delegate void CommandEventHandler(Gemini.Core.BL.Interface.DBD.ICommand Command);
}
