namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.Data
{
    /// <summary>
    /// GSchoolView	
    /// View pro zobrazeni školy, jen pro cteni!
    /// </summary>
    public class GSchoolView : GSchoolIndex
    {
        /// <summary>
        /// These lower-case names are the property names a serializer emits, so renaming one
        /// changes the mobile data contract.
        /// </summary>
        public string city { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string postal { get; set; }
        public string phone { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
    }
}
