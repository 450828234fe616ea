using Gemini.Utility;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data
{
    /// <summary>
    /// Class entry sent to the mobile app as id and two name fields.
    /// </summary>
    public class GClassIndex : GBase
    {
        public long id { get; set; }

        public string name { get; set; }
        public string name2 { get; set; }
        public GClassIndex()
        {
        }
    }
}
