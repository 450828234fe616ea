namespace LORLARIA.ZB.N1200.ELearning.Static
{
    /// <summary>
    /// Names shared by the table descriptions of the plug-in.
    /// </summary>
    public static class DBDConstant
    {
        /// <summary>
        /// Prefix of every table, view and procedure of the plug-in (PIZB1200_School,
        /// PIZB1200_Student_RestoreBySearch, ...).
        /// </summary>
        public const string PREFIX = "PIZB1200_";
    }
}
