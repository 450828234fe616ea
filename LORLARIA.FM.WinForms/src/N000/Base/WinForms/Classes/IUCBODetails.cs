namespace LORLARIA.FM.N000.Base.WinForms.Classes
{
    using Gemini.Core.BL.Interface.BO;
    using Gemini.Core.WinForms.Interface;

    /// <summary>
    ///     Podstawowy interface dla kontrolek wyświetlających szczegóły metadanych lub operatorów w biznes logice.
    /// </summary>
    public interface IUCBODetails : IControl, IControlAction, IEnvironmentSupport
    {
        /// <summary>
        /// Uses the same IBaseUnique&lt;long?&gt; type that Restore(IBaseUnique&lt;long?&gt;)
        /// accepts. Its key is nullable, like the ID passed to Restore(long?).
        /// </summary>
        IBaseUnique<long?> CurrentUniqueBO { get; }

        /// <summary>
        ///     Wartość minimalna wysokości kontrolki.
        /// </summary>
        int MinimumHorizontalSize { get; }

        /// <summary>
        ///     Wartość minimalna szerokości kontrolki.
        /// </summary>
        int MinimumVerticalSize { get; }

        /// <summary>
        ///     Zapisanie zmian.
        /// </summary>
        /// <returns>Flaga informująca czy zapis szczegółów powiódł się.</returns>
        bool Save();

        /// <summary>
        ///     Usunięcie bieżącego obiektu.
        /// </summary>
        /// <returns>Flaga informująca czy repozytorium pomyślnie usunęło obiekt.</returns>
        bool Remove();

        /// <summary>
        ///     Inicjacja wyświetlenia kontrolki dla wybranego obiektu.
        /// </summary>
        /// <param name="BO">Obiekt BO, dla którego ma się wyświetlić oraz wypełnić kontrolki.</param>
        void Restore(IBaseUnique<long?> BO);

        /// <summary>
        ///     Inicjacja wyświetlenia kontrolki dla obiektu o wybranym identyfikatorze.
        /// </summary>
        /// <param name="ID">Identyfikator obiektu BO, do którego odnosi się wyświetlana kontrolka.</param>
        void Restore(long? ID);

        /// <summary>
        ///     Inicjacja wyświetlenia kontrolki dla tworzonego obiektu.
        /// </summary>
        void Restore();

        /// <summary>
        ///     Inicjalizacja kontrolki UCDetails
        /// </summary>
        /// <param name="ParentPlugIn">Nadrzędny plug-in</param>
        /// <param name="Environment">Środowisko</param>
        void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment);
    }
}
