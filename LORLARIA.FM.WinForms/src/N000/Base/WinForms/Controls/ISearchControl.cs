namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    using Gemini.Core.WinForms.Interface;

    /// <summary>
    ///     Kontrolka wyszukiwnia.
    /// </summary>
    public interface ISearchControl
    {
        /// <summary>
        ///     Metoda inicjalizująca
        /// </summary>
        /// <param name="OwnerControl">
        ///     Control nadrzędny
        /// </param>
        void Initialize(IControl OwnerControl);

        /// <summary>
        ///     Metoda wyszukująca
        /// </summary>
        /// <typeparam name="T">
        ///     Obiekt DTO
        /// </typeparam>
        /// <param name="Criteria">
        ///     Obiekt zawierający parametry wyszukiwania
        /// </param>
        void Search<T>(T Criteria);

        /// <summary>
        ///     Metoda ustawiająca parametry
        /// </summary>
        /// <typeparam name="T">
        ///     Obiekt DTO
        /// </typeparam>
        /// <param name="Criteria">
        ///     Obiekt zawierający parametry wyszukiwania
        /// </param>
        void Setup<T>(T Criteria);
    }
}
