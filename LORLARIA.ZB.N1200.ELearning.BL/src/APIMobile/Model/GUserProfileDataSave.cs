/*
 * Carries three editable profile fields, name, surname and email, as plain settable strings with
 * no checks.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GUserProfileDataSave
    {
        public GUserProfileDataSave()
        {
        }

        public string name { get; set; }
        public string surname { get; set; }
        public string email { get; set; }
    }
}
