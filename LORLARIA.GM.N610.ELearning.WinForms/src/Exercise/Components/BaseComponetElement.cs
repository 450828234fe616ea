using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    /// <summary>
    /// Łazowy element, po którym dziedziczą elementy ćwiczen
    /// </summary>
    internal class BaseComponetElement : Gemini.Core.WinForms.Base.UserControl
    {

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="ExerciseWinFormsBL"></param>
        internal BaseComponetElement(ExerciseWinFormsBL ExerciseWinFormsBL)
        {
            // Derived elements use this logic object. The parameterless constructor leaves it
            // null.
            _exerciseWinFormsBL = ExerciseWinFormsBL;
        }

        /// <summary>
        /// Informacja o tym, czy kontrolka ma zawieszoną akcję Layout.
        /// </summary>
        protected bool IsSuspendLayout
        {
            get
            {
                return _isSuspendLayout;
            }
        }

        /// <summary>
        /// Propercja przygotowana pod dodatki, nie jest konieczne jej używanie :)
        /// </summary>
        protected ExerciseWinFormsBL ExerciseWinFormsBL
        {
            get
            {
                return _exerciseWinFormsBL;
            }
            set
            {
                _exerciseWinFormsBL = value;
            }
        }

        /// <summary>
        /// Inicjalizuje element.
        /// </summary>
        /// <param name="ExerciseWinFormsBL"></param>
        internal virtual void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL)
        {
            _exerciseWinFormsBL = ExerciseWinFormsBL;
        }        

        /// <summary>
        /// Metoda dodaje HtmlEditor z Mixixem
        /// </summary>
        /// <param name="ParentControl">Kontrolka rodzic dla htmlEditora</param>
        protected virtual void CreateHtmlEditorControl(Control ParentControl)
{
            // The editor starts with empty HTML.
            _htmlEditor = LORLARIA.FM.N000.Base.WinForms.HtmlEditor.Create(ParentControl);
            LORLARIA.FM.N000.Base.WinForms.HtmlEditor.SetHtml(_htmlEditor, string.Empty);
        }

        /// <summary>
        /// Metoda dodaje HtmlEditor z Mixixem
        /// </summary>
        /// <param name="TableLayoutPanel">Kontrolka rodzic kompontentów.</param>
        /// <param name="Column">Kolunma na której układamy kontrolkę.</param>
        /// <param name="Row">Numer wiersza na którym układamy kontrolkę.</param>
        /// <param name="ColumnSpan">Ilość scalanych kolumn.</param>
        protected virtual void CreateHtmlEditorControl(Gemini.Core.WinForms.Controls.GTableLayoutPanel TableLayoutPanel, int Column, int Row, int ColumnSpan)
        {
            _htmlEditor = LORLARIA.FM.N000.Base.WinForms.HtmlEditor.Create(TableLayoutPanel, Column, Row, ColumnSpan);
            LORLARIA.FM.N000.Base.WinForms.HtmlEditor.SetHtml(_htmlEditor, string.Empty);
        }

        /// <summary>
        /// Metoda pobiera wartość Edytora HTML
        /// </summary>
        /// <returns>Wartość HtmlEditora</returns>
        protected string GetHtmlText()
        {
            return LORLARIA.FM.N000.Base.WinForms.HtmlEditor.GetHtml(_htmlEditor);
        }

        /// <summary>
        /// Metoda sprawdza czy Htmleditor jest pusty
        /// </summary>
        /// <returns>TRUE - Okej. FALSE - Błąd</returns>
        protected bool CheckHtmlText()
        {
            return CheckHtmlText(GetHtmlText());
        }

        /// <summary>
        /// Metoda sprawdza czy Htmleditor jest pusty
        /// </summary>
        /// <param name="Text">Wartość Htmleditora</param>
        /// <returns>TRUE - Okej. FALSE - Błąd</returns>
        protected bool CheckHtmlText(string Text)
        {
            // Returns true only when there is content. Null, whitespace only, and a single empty
            // paragraph "<p>&nbsp;</p>" in any letter case all count as empty. For example,
            // "<P>&nbsp;</P>" returns false.
            return Text != null && Text.Trim() != string.Empty && Text.ToLower() != "<p>&nbsp;</p>";
        }
       
        /// <summary>
        /// Metoda czyszcząca zawartość ćwiczenia
        /// </summary>
        public virtual void Clear()
        {
            // The editor is unbound from the ribbon before disposal. It is removed and disposed
            // only when it has a parent. The field is cleared either way, so a second call does
            // nothing.
            if (_htmlEditor != null)
            {
                LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Unbind(_htmlEditor);
                if (_htmlEditor.Parent != null)
                {
                    _htmlEditor.Parent.Controls.Remove(_htmlEditor);
                    _htmlEditor.Dispose();
                }
                _htmlEditor = null;
            }
        }

        /// <summary>
        /// Falga na blokadę odrysowania UC ćwiczenia.
        /// </summary>
        private bool _isSuspendLayout = false;

        /// <summary>
        /// Logika ćwiczenia.
        /// </summary>
        protected ExerciseWinFormsBL _exerciseWinFormsBL;

        /// <summary>
        /// Edytor HTML elementu.
        /// </summary>
        protected MSDN.Html.Editor.HtmlEditorControl _htmlEditor;

        /// <summary>
        /// Metoda blokuje odrysowanie okna do czasu użycia metody RenderEnd.
        /// </summary>
        protected void RenderStart()
        {
            // Pair each call with one RenderEnd. RenderEnd does nothing unless RenderStart ran
            // before it.
            _isSuspendLayout = true;
            this.SuspendLayout();
        }

        /// <summary>
        /// Metoda odrysowania okna naciski met. RenderStart
        /// </summary>
        protected void RenderEnd()
        {
            if (_isSuspendLayout)
            {
                this.ResumeLayout(false);
                this.PerformLayout();
                _isSuspendLayout = false;
            }
        }

        /// <summary>
        /// Metoda bazowa
        /// </summary>
        internal BaseComponetElement() { }
    }

    /// <summary>
    /// Klasa Bazowa dla wszytskich elementóœ.
    /// </summary>
    internal class BaseExerciseElement : BaseComponetElement
    {

        /// <summary>
        /// Metoda bazowa.
        /// </summary>
        public BaseExerciseElement() : base() { }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="ExerciseWinFormsBL"></param>
        internal BaseExerciseElement(ExerciseWinFormsBL ExerciseWinFormsBL) : base(ExerciseWinFormsBL) { }

        /// <summary>
        /// Id kontrolki
        /// </summary>
        protected int? ID
        {
            // On first read, a new id is taken from GetNewElementId and kept. Setting a value
            // reports it through SetUsedElementId. Setting null reports nothing, and the next read
            // draws a new id.
            get
            {
                if (!_id.HasValue)
                {
                    _id = this.ExerciseWinFormsBL.GetNewElementId();
                }

                return _id;
            }
            set
            {
                _id = value;
                if (_id.HasValue)
                {
                    _exerciseWinFormsBL.SetUsedElementId(_id.Value);
                }
            }
        }

        /// <summary>
        /// Kolor tła dla pola z przypiętymi znacznikami.
        /// </summary>
        protected Color MarkBackgroundColor
        {
            get
            {
                return Color.LightBlue;
            }
        }

        /// <summary>
        /// Panel na którym kontrolka jest umieszczona.
        /// </summary>
        public IExercisePanel Panel
        {
            get
            {
                return _panel;
            }
            set
            {
                _panel = value;
            }
        }

        /// <summary>
        /// Metoda wołana tuż przed usunięciem komponentu z panelu ćwiczenia.
        /// </summary>
        public override void Clear()
        {
            // Derived elements that override this should still reach the base so the HTML editor
            // is unbound and disposed.
            base.Clear();
        }

        /// <summary>
        /// Metoda wywoływana w momencie żądania usunięcia elementu ćwiczenia.
        /// </summary>
        public void DoElementDelete()
        {
            // Requests are ignored while the element has no Panel. Clear runs before removal so
            // the editor is released before the element leaves the panel.
            if (Panel != null)
            {
                this.Clear();
                Panel.RemoveElement(this);
            }
        }

        /// <summary>
        /// Metoda wywoływana w momencie żądania przesunięcia znacznika w dół.
        /// </summary>
        public void DoElementDown()
        {
            if (Panel != null)
            {
                Panel.MoveElementDown(this);
            }
        }

        /// <summary>
        /// Metoda wywoływana w momencie żądania przesunięcia znacznika w górę.
        /// </summary>
        public void DoElementUp()
        {
            if (Panel != null)
            {
                Panel.MoveElementUp(this);
            }
        }

        /// <summary>
        /// Panel na którym ćwiczenie jest umieszczone.
        /// </summary>
        private IExercisePanel _panel;

        /// <summary>
        /// Id elememntu.
        /// </summary>
        private int? _id = null;
    }
}
