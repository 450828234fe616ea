namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// Ranking sent to the mobile app: its title, the column headers and the groups of rows.
    /// </summary>
    public class GRankingData
    {
        #region Constructors
        public GRankingData()
        {
            // Both lists start empty, so the rankings add to them without a null check and an
            // unknown ranking still serializes as empty lists.
            Headers = new List<string>();
            Groups = new List<GRankingGroupValues>();
        }
        #endregion Constructors

        #region Public Properties
        public string Name { get; set; }
        /// <summary>
        /// Column headers; each row of every group has one value per header, in this order.
        /// </summary>
        public List<string> Headers { get; set; }
        public List<GRankingGroupValues> Groups { get; set; }
        #endregion Public Properties
    }
}
