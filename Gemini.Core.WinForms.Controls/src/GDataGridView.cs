/*
 * A DevExpress grid control whose footer, when enabled, is custom-drawn as a record counter: a
 * gradient bar with an information icon and text built from the view's row count and
 * TotalRecordCount. The footer handler is attached to the main view in EndInit, so it works only
 * when MainView is a GridView and initialization has finished. ShowRecordCountInFooter keeps the
 * view's footer visibility in step with its flag. The grid also exposes a CellDoubleClick event,
 * which other code in the assembly raises through ProcessOnCellDblClick.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using DevExpress.Utils;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Klasa reprezentuje gridy wykorzystywane we wszelkich listach 
    /// itp. Jest to specjalizowana wersja klasy GridControl
    /// </summary>
    public class GDataGridView : DevExpress.XtraGrid.GridControl
    {
        #region Class Variables

        /// <summary>
        /// Backing field for ShowRecordCountInFooter. The property setter also pushes the value to
        /// the view.
        /// </summary>
        private bool _ShowRecordCountInFooter = true;
        #endregion

        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GDataGridView()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GDataGridView(IContainer Container)
        {
            Container.Add(this); // THIS Jest jakomparametr
            InitializeComponent();
        }

        /// <summary>
        /// The main view is read only after base initialization completes. Here the footer
        /// visibility set earlier through the property is applied again, and the draw handler is
        /// attached.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            if (this.MainView != null)
            {
                GridView tempGridView = this.MainView as GridView;
                if (tempGridView != null)
                {
                    tempGridView.OptionsView.ShowFooter = this.ShowRecordCountInFooter;
                    tempGridView.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(_dataGridView_View_CustomDrawFooter);
                }
            }
        }
        #endregion

        #region DataGridView Methods/Events
        
        public event DataGridViewCellEventHandler CellDoubleClick;

        /// <summary>
        /// Raises CellDoubleClick with this grid as the sender. With no subscribers nothing
        /// happens.
        /// </summary>
        internal void ProcessOnCellDblClick(DataGridViewCellEventArgs Args)
        {
            if (CellDoubleClick != null)
            {
                CellDoubleClick(this, Args);
            }
        }
        #endregion

        #region Translation Support
        [Category("Translate")]
        [Description("Czy kontrolka ma byc tlumaczona przez mechanizm translacji Gemini")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool TranslateControl { set; get; }
        #endregion

        #region Auto-Generated
        private void InitializeComponent()
        {
            this.RecordCountFormatString = "Liczba obiektów: {0} / {1}";            
            this.RecordCountFormatString2 = "Liczba obiektów: {0}";
            this.ShowRecordCountInFooter = true;
        }

        [Category("Translate")]
        [Description("Jaki tekst pokazuje sie w footerze podczas wyswietlania ilosci rekordow: Liczba obiektów: {0} / {1}. {0} - liczba zaladowanych do grida, {1} - liczba dostepnych w bazie")]
        [Browsable(true)]
        [DefaultValue("Liczba obiektów: {0} / {1}")]
        public string RecordCountFormatString { get; set; }


         [Category("Translate")]
        [Description("Jaki tekst pokazuje sie w footerze podczas wyswietlania ilosci rekordow: Liczba obiektów: {0}. {0} - liczba zaladowanych do grida, ")]
        [Browsable(true)]
        [DefaultValue("Liczba obiektów: {0}")]
        public string RecordCountFormatString2 { get; set; }

        [Category("Translate")]
        [Description("Czy w footerze ma byc pokazywana liczba rekordow w grodzie czy tez nie")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool ShowRecordCountInFooter
        {
            get
            {
                return this._ShowRecordCountInFooter;
            }
            // Before EndInit the view may be missing. In that case only the field is set, and
            // EndInit applies it later.
            set
            {
                this._ShowRecordCountInFooter = value;
                if (this.MainView != null)
                {
                    GridView tempGridView = this.MainView as GridView;
                    if (tempGridView != null)
                    {
                        tempGridView.OptionsView.ShowFooter = this._ShowRecordCountInFooter;                        
                    }
                }
            }
        }

        /// <summary>
        /// Total number of records available, set by the caller. Zero selects the short footer
        /// format.
        /// </summary>
        [Browsable(false)]
        public int TotalRecordCount {get;set;}
        #endregion

        #region Draw Footer
        private void _dataGridView_View_CustomDrawFooter(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // With the flag off, the event is left unhandled and the grid draws its default
            // footer.
            if (this.ShowRecordCountInFooter)
            {
                ControlPaint.DrawBorder(e.Graphics, e.Bounds,
                    e.Appearance.BorderColor,
                    ButtonBorderStyle.Solid);

                Brush fillBrush = e.Cache.GetGradientBrush(e.Bounds,
                    e.Appearance.BackColor,
                    e.Appearance.BackColor2,
                    LinearGradientMode.Vertical);


                Rectangle rec = e.Bounds;
                ControlPaint.DrawBorder(e.Graphics, rec, e.Appearance.BorderColor, ButtonBorderStyle.Solid);
                // Shrinking by one pixel on each side keeps the gradient fill inside the border
                // just drawn.
                rec.Inflate(-1, -1);
                e.Graphics.FillRectangle(fillBrush, rec);

                // A 16-pixel strip along the bottom of the footer. The icon is drawn as a 16 by 16
                // square at its left edge, and the text starts 18 pixels further right.
                Rectangle imgRec = new Rectangle(rec.X + 1, rec.Y + rec.Height - 17, rec.Width - 2, 16);
                e.Graphics.DrawImage(ImgResources.Information, imgRec.X + 1, imgRec.Y, imgRec.Height, imgRec.Height);

                Rectangle txtRec = new Rectangle(imgRec.X + 18, imgRec.Y, imgRec.Width - 20, imgRec.Height);
                // The "{0} / {1}" format is used only when a total is known and exceeds the loaded
                // rows. For 50 rows out of 200 this gives "Liczba obiektów: 50 / 200", while a
                // total of 0 or of 50 gives "Liczba obiektów: 50".
                if (this.TotalRecordCount != 0 && this.TotalRecordCount > this.MainView.RowCount)
                {
                    paintHAlignedText(e.Graphics, txtRec, e.Appearance, string.Format(this.RecordCountFormatString,this.MainView.RowCount,this.TotalRecordCount), StringAlignment.Near);
                }
                else
                {
                    paintHAlignedText(e.Graphics, txtRec, e.Appearance, string.Format(this.RecordCountFormatString2, this.MainView.RowCount), StringAlignment.Near);
                }

                // Marks the footer as drawn, so the grid skips its own footer painting.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws one line of text centred vertically in bounds with the given horizontal alignment,
        /// and cuts it with an ellipsis when it does not fit.
        /// </summary>
        void paintHAlignedText(Graphics g, Rectangle bounds, AppearanceObject Appearance, string text, StringAlignment align)
        {
            SolidBrush brush = new SolidBrush(Appearance.ForeColor);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = align;
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.FormatFlags = StringFormatFlags.NoWrap;
            stringFormat.Trimming = StringTrimming.EllipsisCharacter;

            g.DrawString(text, Appearance.Font, brush, bounds, stringFormat);
        }
        #endregion


    }
}
