using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using LORLARIA.GM.N610.ELearning.BL;
using Gemini.Core.BL.Base;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    /// <summary>
    /// Kontrolka reprezentuje pojedynczy panel zestawu.
    /// </summary>
    internal partial class UCPanel : BaseExercisePanel, IExercisePanel
    {
        #region Private Field(s)
        /// <summary>
        /// Licznik dodanych kontrolek.
        /// </summary>
        private int _elementCounter;
        /// <summary>
        /// Słownik informacji o kontrolkach umieszczonych w panelu.
        /// </summary>
        private Dictionary<BaseExerciseElement, ControlInformation> _dictionaryControlRow;
        /// <summary>
        /// Lista kontrolek umieszczonych w panelu.
        /// </summary>
        private SortedList<int, BaseExerciseElement> _sortedListControl;
        /// <summary>
        /// Informacje o kontrolce umieszczonej w panelu.
        /// </summary>
        private class ControlInformation
        {
            #region Private Variables
            /// <summary>
            /// Indeks kontrolki.
            /// </summary>
            private int _index;
            /// <summary>
            /// Deklaracja wiersza z TableLayoutPanel, w którym jest umieszczona kontrolka.
            /// </summary>
            private RowStyle _rowStyle;
            #endregion
            #region Constructor(s)
            /// <summary>
            /// Konstruktor ControlInformation
            /// </summary>
            public ControlInformation(int Index, RowStyle RowStyle)
            {
                // Index is the key this control holds in SortedListControl; a move swaps whole
                // ControlInformation objects between two controls, so a control's key changes
                // while its RowStyle follows the key.
                _index = Index;
                _rowStyle = RowStyle;
            }
            #endregion

            /// <summary>
            /// Pobranie indeksu kontrolki.
            /// </summary>
            public int Index
            {
                get { return _index; }
            }

            /// <summary>
            /// Pobranie deklaracji wiersza z TableLayoutPanel, w którym jest umieszczona kontrolka.
            /// </summary>
            public RowStyle RowStyle
            {
                get { return _rowStyle; }
            }
        }
        #endregion
        #region Property(s)
        /// <summary>
        /// Ustawienie tytułu panelu.
        /// </summary>
        public string Title
        {
            set { _gLabelPanelTitle.Text = value; }
        }
        /// <summary>
        /// Słownik informacji o kontrolkach umieszczonych w panelu.
        /// </summary>
        private Dictionary<BaseExerciseElement, ControlInformation> DictionaryControlRow
        {
            // Created lazily because Clear sets the field to null; after Clear the next access
            // starts from an empty dictionary instead of throwing.
            get { if (_dictionaryControlRow == null)
                    _dictionaryControlRow = new Dictionary<BaseExerciseElement, ControlInformation>();
                return _dictionaryControlRow; }
            set { _dictionaryControlRow = value; }
        }

        /// <summary>
        /// Lista kontrolek umieszczonych w panelu.
        /// </summary>
        private SortedList<int, BaseExerciseElement> SortedListControl
        {
            // Created lazily because Clear sets the field to null; the key is the insertion
            // counter, so the list order is the display order.
            get { if (_sortedListControl == null)
                    _sortedListControl = new SortedList<int, BaseExerciseElement>();
                return _sortedListControl; }
            set { _sortedListControl = value; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Konstruktor UCPanel
        /// </summary>
        internal UCPanel(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            // Both constructors share PanelInit so the designer layout and the two collections
            // exist before any element is added.
            PanelInit();
        }
        /// <summary>
        /// Konstruktor UCPanel
        /// </summary>
        internal UCPanel()
        {
            PanelInit();
        }
        private void PanelInit()
        {
            InitializeComponent();
            DictionaryControlRow = new Dictionary<BaseExerciseElement, ControlInformation>();
            SortedListControl = new SortedList<int, BaseExerciseElement>();
        }
        #endregion
        #region Public Method(s)
        /// <summary>
        /// Usunięcie kontrolki.
        /// </summary>
        /// <param name="Control">Instancja kontrolki do usunięcia.</param>
        public void RemoveElement(BaseExerciseElement Control)
        {
            // Null controls and controls not already in the panel are ignored, so removing one
            // twice does nothing.
            if (Control != null && DictionaryControlRow.ContainsKey(Control))
            {
                RenderStart();
                _gTableLayoutPanelElement.Controls.Remove(Control);
                // The element's own RowStyle is removed from the table, so the other elements keep
                // their rows and their keys; keys are not renumbered, leaving gaps such as 0, 2,
                // 3.
                _gTableLayoutPanelElement.RowStyles.Remove(DictionaryControlRow[Control].RowStyle);
                SortedListControl.Remove(DictionaryControlRow[Control].Index);
                DictionaryControlRow.Remove(Control);
                // Positions and arrow buttons are recomputed because the neighbours of the removed
                // element change.
                UpdateElement();
                RenderEnd();
            }
        }

        /// <summary>
        /// Dodanie kontrolki.
        /// </summary>
        /// <param name="Control">Instancja kontrolki pozycji.</param>
        public void AddElement(BaseExerciseElement Control)
        {
            //zapamiętanie parametru, czy rozpoczęto wcześniej wstrzymanie rysowania
            bool isSuspendLayout = IsSuspendLayout;
            //jeżeli dodawana kontrolka istnieje i nie jest już obecna w instancji udokumentowania
            if (Control != null && !DictionaryControlRow.ContainsKey(Control))
            {
                //wstrzymanie rysowania kontrolki
                if(!isSuspendLayout)
                    RenderStart();
                //deklaracja wiersza dla dodawanej kontrolki
                RowStyle controlRowStyle = new RowStyle(SizeType.AutoSize);
                //umieszczenie kontrolki w całej powierzchni przeznaczonej na kontrolkę
                Control.Dock = DockStyle.Fill;
                //ustalenie marginesów dla kontrolki
                Control.Margin = new Padding(3, 3, 3, 15);
                //dodanie kontrolki do słownika z informacjami o kontrolce
                DictionaryControlRow.Add(Control, new ControlInformation(_elementCounter, controlRowStyle));
                //dodanie kontrolki do listy kontrolek znajdujących się w instancji udokumentowania
                SortedListControl.Add(_elementCounter, Control);
                //dodanie do udokumentowania kontrolki
                _gTableLayoutPanelElement.Controls.Add(Control, 0, _gTableLayoutPanelElement.RowStyles.Add(controlRowStyle));
                //ustalenie przez kontrolkę instancji panelu, na którym się znajduje
                Control.Panel = this;
                //aktualizacja kontrolek
                if (!isSuspendLayout)
                {
                    // When the caller has already suspended drawing, the update and resume are
                    // left to it, so a batch of AddElement calls redraws only once.
                    UpdateElement();
                    //wznowienie rysowania kontrolki
                    RenderEnd();
                }
                //inkrementacja licznika dodawanych kontrolek
                _elementCounter++;
            }
        }
        #endregion
        #region Click Event(s)
        /// <summary>
        /// Zdarzenie wywoływane po kliknięciu przycisku dodającego element.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argnenty zdarzenia.</param>
        private void ButtonAddElement_Click(object sender, EventArgs e)
        {
            //wstrzymanie rysowania komponentu
            RenderStart();
            //wywołanie zdarzenia dodającego element
            DoAddElement();
            //aktualizacja interfejsu zestawu
            UpdateElement();
            //wznowienie rysowania komponentu
            RenderEnd();
        }
        #endregion
        #region Private Method(s)
        /// <summary>
        /// Aktualizacja interfejsu panelu.
        /// </summary>
        protected void UpdateElement()
        {
            // Elements returns a copy in key order, so the loop sees a fixed snapshot.
            foreach (var item in Elements)
            {
                IMovableElement element = item as IMovableElement;
                // Only elements implementing IMovableElement get a position number and up and down
                // button states; others are skipped.
                if(element != null)
                    element.Update(GetElementIndex(item), IsButtonUpVisible(item), IsButtonDownVisible(item));
            }
        }
        #endregion
        #region Virtual Event(s)
        /// <summary>
        /// Zdarzenie wywoływane po kliknięciu przycisku do dodania pozycji w zestawach. Metoda wirtualna.
        /// </summary>
        protected virtual void DoAddElement()
        { }
        #endregion
        #region Override Method(s)
        /// <summary>
        /// Wyczyszczenie instancji udokumentowania
        /// </summary>
        public override void Clear()
        {
            // Table rows and controls are cleared first, and the collections are then set to null
            // so the lazy getters rebuild them empty.
            base.Clear();
            if(_gTableLayoutPanelElement != null)
            {
                _gTableLayoutPanelElement.Controls.Clear();
                _gTableLayoutPanelElement.RowStyles.Clear();
            }
            if (_dictionaryControlRow != null)
            {
                _dictionaryControlRow.Clear();
                _dictionaryControlRow = null;
            }
            if (_sortedListControl != null)
            {
                // Elements is read before _sortedListControl is set to null; reading it afterwards
                // would create a new empty list and no element would be cleared.
                foreach (BaseExerciseElement item in Elements)
                    item.Clear();
                _sortedListControl.Clear();
                _sortedListControl = null;
            }
        }
        #endregion
        #region
        /// <summary>
        /// Pobranie listy elementów
        /// </summary>    
        protected List<BaseExerciseElement> Elements
        {
            get { return SortedListControl.Values.ToList(); }
        }
        #endregion
        #region Public Method(s)
        /// <summary>
        /// Przesunięcie elementu do góry.
        /// </summary>
        /// <param name="Control">Element, który zostanie przesunięty.</param>
        public void MoveElementUp(BaseExerciseElement Control)
        {
            // IndexOfValue returns -1 for an element that is not in the panel, so the guard also
            // covers unknown elements, and the first element (0) cannot move up.
            int currentControlIndex = SortedListControl.IndexOfValue(Control);
            if (currentControlIndex > 0)
            {
                RenderStart();
                //pobranie kontrolki znajdującej się nad aktualną
                BaseExerciseElement upperControl = SortedListControl.ElementAt(currentControlIndex - 1).Value;
                //pobranie instancji kontrolki, którą należy przesunąć oraz instancji kontrolki znajdującej się nad nią
                ControlInformation currentControlInformation = DictionaryControlRow[Control];
                // The two elements swap keys and row information; the keys themselves stay in the
                // list, so the order of the other elements does not change.
                ControlInformation upperControlInformation = DictionaryControlRow[upperControl];
                //usunięcie obu kontrolek z listy kontrolek znajdujących się w instancji udokumentowania
                SortedListControl.Remove(currentControlInformation.Index);
                // Both keys are removed before either is added back, because SortedList.Add throws
                // on a key that is still present.
                SortedListControl.Remove(upperControlInformation.Index);
                //zamiana miejscami kolejności kontrolek na liście kontrolek w instancji udokumentowania
                SortedListControl.Add(upperControlInformation.Index, Control);
                SortedListControl.Add(currentControlInformation.Index, upperControl);
                //podmiana informacji o kontrolkach
                DictionaryControlRow[Control] = upperControlInformation;
                DictionaryControlRow[upperControl] = currentControlInformation;
                //usunięcie obu kontrolek z instancji udokumentowania
                _gTableLayoutPanelElement.Controls.Remove(Control);
                _gTableLayoutPanelElement.Controls.Remove(upperControl);
                //ponowne dodanie obu kontrolek, aby ich kolejność w udokumentowaniu była zgodna z kolejnością w liście kontrolek
                _gTableLayoutPanelElement.Controls.Add(Control, 0, _gTableLayoutPanelElement.RowStyles.IndexOf(DictionaryControlRow[Control].RowStyle));
                _gTableLayoutPanelElement.Controls.Add(upperControl, 0, _gTableLayoutPanelElement.RowStyles.IndexOf(DictionaryControlRow[upperControl].RowStyle));
                UpdateElement();
                RenderEnd();
            }
        }

        /// <summary>
        /// Przesunięcie elementu w dół.
        /// </summary>
        /// <param name="Control">Element, który zostanie przesunięty.</param>
        public void MoveElementDown(BaseExerciseElement Control)
        {
            int currentControlIndex = SortedListControl.IndexOfValue(Control);
            // The last element, and an element not in the panel (-1 against Count - 1), cannot
            // move down; with three elements only positions 0 and 1 pass.
            if (SortedListControl.Count - 1 > SortedListControl.IndexOfValue(Control))
            {
                RenderStart();
                //pobranie kontrolki znajdującej się pod aktualną
                BaseExerciseElement upperControl = SortedListControl.ElementAt(currentControlIndex + 1).Value;
                //pobranie instancji kontrolki, którą należy przesunąć oraz instancji kontrolki znajdującej się pod nią
                ControlInformation currentControlInformation = DictionaryControlRow[Control];
                ControlInformation upperControlInformation = DictionaryControlRow[upperControl];
                //usunięcie obu kontrolek z listy kontrolek znajdujących się w instancji udokumentowania
                SortedListControl.Remove(currentControlInformation.Index);
                SortedListControl.Remove(upperControlInformation.Index);
                //zamiana miejscami kolejności kontrolek na liście kontrolek w instancji udokumentowania
                SortedListControl.Add(upperControlInformation.Index, Control);
                SortedListControl.Add(currentControlInformation.Index, upperControl);
                //podmiana informacji o kontrolkach
                DictionaryControlRow[Control] = upperControlInformation;
                DictionaryControlRow[upperControl] = currentControlInformation;
                //usunięcie obu kontrolek z instancji udokumentowania
                _gTableLayoutPanelElement.Controls.Remove(Control);
                _gTableLayoutPanelElement.Controls.Remove(upperControl);
                //ponowne dodanie obu kontrolek, aby ich kolejność w udokumentowaniu była zgodna z kolejnością w liście kontrolek
                _gTableLayoutPanelElement.Controls.Add(Control, 0, _gTableLayoutPanelElement.RowStyles.IndexOf(DictionaryControlRow[Control].RowStyle));
                _gTableLayoutPanelElement.Controls.Add(upperControl, 0, _gTableLayoutPanelElement.RowStyles.IndexOf(DictionaryControlRow[upperControl].RowStyle));
                UpdateElement();
                RenderEnd();
            }
        }

        /// <summary>
        /// Ustalenie indeksu elementu umieszczonego w udukomentowaniu.
        /// </summary>
        /// <param name="Control">Instancja kontrolki.</param>
        public int GetElementIndex(BaseExerciseElement Control)
        {
            // Positions are 1-based for display: the third element gives 3. An empty list gives 0.
            int elementIndex = 0;
            if (SortedListControl.Count > 0)
                elementIndex =  SortedListControl.IndexOfValue(Control) + 1;
            return elementIndex;
        }

        /// <summary>
        /// Ustalenie czy przycisk w dół ma być widoczny.
        /// </summary>
        /// <param name="Control">Instancja kontrolki.</param>
        public bool IsButtonDownVisible(BaseExerciseElement Control)
        {
            bool isButtonDownVisible = false;
            // The down button shows for every element except the last; with three elements,
            // positions 0 and 1 show it.
            if (SortedListControl.Count > 0)
                isButtonDownVisible = SortedListControl.Count - 1 > SortedListControl.IndexOfValue(Control);
            return isButtonDownVisible;
        }

        /// <summary>
        /// Ustalenie czy przycisk w gòłę ma być widoczny.
        /// </summary>
        /// <param name="Control">Instancja kontrolki.</param>
        public bool IsButtonUpVisible(BaseExerciseElement Control)
        {
            bool isButtonUpVisible = false;
            // The up button shows for every element except the first; an element not in the panel
            // gives -1 and no button.
            isButtonUpVisible = SortedListControl.IndexOfValue(Control) > 0;
            return isButtonUpVisible;
        }
        #endregion
    }
}
