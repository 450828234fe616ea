namespace LORLARIA.FM.N000.Base.BL.DBD
{
    /// <summary>
    /// Standard commands of a table as the data-access classes name them; the IDs are those of
    /// BaseTable.StandardCommands.
    /// </summary>
    public enum Commands
    {
        Restore = 100,
        RestoreAll = 101,
        Create = 102,
        Remove = 103,
        Update = 104,
        Count = 105,
        Delete = 106
    }
}
