/*
 * Numbers the API operation kinds add, update, delete, get and save from one to five.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.API.Model {
    public enum MethodCodeType {
        Add = 1,
        Update = 2,
        Delete = 3,
        Get = 4,
        Save = 5
    }
}
