namespace LORLARIA.ZB.N1200.ELearning.BL.DAL
{
    /// <summary>
    /// Commands that return rows, under the names the data access uses; the IDs are those of the
    /// descriptions' Commands (RestoreBySearch = 10).
    /// </summary>
    internal enum ECommandTypeReader
    {
        RestoreSearch = 10
    }

    /// <summary>
    /// Commands run without reading rows: CountBySearch (11), which returns its value in the
    /// Result parameter, and RemoveBySearch (11 in the descriptions that have no count).
    /// </summary>
    internal enum ECommand
    {
        SearchCount = 11,
        Remove = 11
    }
}
