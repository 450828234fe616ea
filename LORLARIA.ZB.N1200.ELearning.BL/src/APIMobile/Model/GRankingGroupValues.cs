namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using System.Collections.Generic;

    /// <summary>
    /// Klasa przechowuje informacje o klasie, przedmiocie i ocenie
    /// </summary>
    public class GRankingGroupValues
    {
        #region Constructors
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GRankingGroupValues()
        {
            // Every instance starts with an empty outer list, so callers can add rows without a
            // null check.
            Values = new List<List<string>>();
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Nazwa grupy (nazwa klasy)
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Wartości (pierwszy element listy: przedmiot, drugi element: lista wartości)
        /// </summary>
        public List<List<string>> Values { get; set; }
        #endregion Public Properties
    }
}
