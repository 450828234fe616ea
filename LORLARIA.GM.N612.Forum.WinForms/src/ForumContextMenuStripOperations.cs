namespace LORLARIA.GM.N612.Forum.WinForms
{
    /// <summary>
    ///  Operacje menu kontekstowego. (Musza być w kolejności jak na liście!)
    /// </summary>
    public enum ForumContextMenuStripOperations
    {
        /// <summary>
        /// Spearator.
        /// </summary>
        ForumContextMenuSeparator,

        /// <summary>
        /// Edycja sekcji.
        /// </summary>
        ForumContextMenuEditSection,

        /// <summary>
        /// Usuwanie sekcji.
        /// </summary>
        ForumContextMenuDeleteSection,

        /// <summary>
        /// Dodawanie nowej sekcji.
        /// </summary>
        ForumContextMenuAddNewSection,

        /// <summary>
        /// Dodawanie nowej sekcji w zwiniętym drzewie - musi być pod spodem w kolejnosci z NewSection.
        /// </summary>
        ForumContextMenuAddNewSectionUnder,

        /// <summary>
        /// Dodawanie nowej sekcji w zwiniętym drzewie - musi być pod spodem w kolejnosci z NewSection.
        /// </summary>
        ForumContextMenuAddNewSectionBelow,

        /// <summary>
        /// Dodawanie podsekcji w troji w zwiniętym drzewie - musi być pod spodem w kolejnosci z NewSection.
        /// </summary>
        ForumContextMenuAddNewSubSection,

        /// <summary>
        /// Nowy temat.
        /// </summary>
        ForumContextMenuAddNewTopic,

        /// <summary>
        /// Zmiania miejsca sekcji w górę.
        /// </summary>
        ForumContextMenuMoveUp,

        /// <summary>
        /// Zmiania miejsca sekcji w dół.
        /// </summary>
        ForumContextMenuMoveDown
    }
}
