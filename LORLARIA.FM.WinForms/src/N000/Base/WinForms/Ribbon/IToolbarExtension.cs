/*
 * Contract for a named, weighted set of ribbon buttons that can be added, removed and enabled as a
 * group.
 */
namespace LORLARIA.FM.N000.Base.WinForms.Ribbon
{
    public interface IToolbarExtension
    {
        #region Properties (2)

        string Name { get; }
        int Weight { get; }

        #endregion

        #region Methods (4)

        void Extend();
        void Remove();
        void SetEnabled(bool Enabled);

        #endregion
    }
}
