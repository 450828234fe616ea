/*
 * Declares a request model class that has no members.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GRequest
    {
    }
}
