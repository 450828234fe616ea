/*
 * Holds the old and new password strings sent for a password change.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GUserPasswordChange
    {
        public string old_password { get; set; }
        public string new_password { get; set; }
    }
}
