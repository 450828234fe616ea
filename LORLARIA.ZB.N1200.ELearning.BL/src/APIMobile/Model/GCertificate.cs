/*
 * Holds a certificate record's numeric id and three text values as a plain data model with no
 * logic.
 */
using LORLARIA.ZB.N1200.ELearning.BL.API;
using LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data;


namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GCertificate
    {
        public long id { get; set; }
        public string name { get; set; }
        public string url { get; set; }
        public string pdf { get; set; }
    }
}
