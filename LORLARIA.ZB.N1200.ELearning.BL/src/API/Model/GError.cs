namespace LORLARIA.ZB.N1200.ELearning.BL.API.Model
{
    /// <summary>
    /// One error of the external service's reply (an entry of errorList).
    /// </summary>
    public class GError
    {
        public int code { get; set; }
    }
}
