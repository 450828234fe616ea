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
    /// Commands that return a value in their Result parameter (CountBySearch = 11).
    /// </summary>
    internal enum ECommand
    {
        SearchCount = 11
    }
}
