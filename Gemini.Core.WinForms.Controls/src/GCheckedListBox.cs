using System.Collections.Generic;
using System.Windows.Forms;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Rozserzona lista wyciaganych elementow o dane zasilane z list
    /// </summary>
    public class GCheckedListBox : CheckedListBox
    {
        /// <summary>
        /// Odkladanie danych na liste
        /// </summary>
        /// <typeparam name="T">Typ danych wynikowej listy</typeparam>
        /// <param name="List">Lista danych zrodlowych</param>
        public void Load<T>(List<T> List)
        {
            // Replaces the whole list; a null List throws after the existing items are already
            // cleared.
            this.Items.Clear();
            foreach (T item in List)
            {
                // Items are added as objects, so each entry shows its ToString text.
                this.Items.Add(item);
            }
        }
    }
}
