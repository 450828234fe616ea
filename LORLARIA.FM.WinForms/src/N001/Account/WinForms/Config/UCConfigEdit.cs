/*
 * Configuration editor on the dummy-object edit base, with UCOptionsDetails as its detail view,
 * adding one toolbar action that empties several data areas. The action's handler first shows a
 * confirmation dialog; only after OK does it open a progress dialog whose processing delegate runs
 * the deletion routine. That routine reaches the business-logic objects through the detail view,
 * so the detail view created by the base start-up must exist before the action is used.
 */
using System;
using System.ComponentModel;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N001.Account.BL.BO;
using Images = LORLARIA.FM.Images;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Dictionary;

namespace LORLARIA.FM.N001.Account.WinForms.Config
{
    /// <summary>
    /// Třída slouží k editaci konfigurace systému.
    /// </summary>
    public class UCConfigEdit : UCBOEditDummy<UCOptionsDetails>
    {
        #region Fields
        /// <summary>
        /// Kontejner pro komponenty.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Okno pro informování uživatele o průběhu odstraňování dat.
        /// </summary>
        private ProgressForm _progressForm;
        #endregion

        #region Dispose
        /// <summary>
        /// Uvolní všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek uvolnit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialize Component
        /// <summary>
        /// Inicializace komponent.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCConfigEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCConfigEdit";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);

        }
        #endregion
        #region Konstruktor
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UCConfigEdit()
        {
            // Runs after the base constructors have built their own components, then sets this
            // control's own name and size.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Inicializace Akcí
        /// </summary>
        protected override void DoCreateToolbarActions()
        {
            // Registers the clear-data action in the data group ahead of the inherited actions, so
            // clicking it calls DataClear.
            ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA,
                                       new ControlActionDescription("ClearDataBase",
                                                                    new ControlActionKey(ControlActionType.Module, 52),
                                                                    null,
                                                                    ControlActionVisibilityType.Text,
                                                                    Images.Data_Clear,
                                                                    DataClear));

            base.DoCreateToolbarActions();
        }

        #region Data CLear
        /// <summary>
        /// Metoda slouží ob obsluhu události na odstranění dat v databázi.
        /// </summary>
        /// <param name="sender">Identifikátor, který odstraňuje databázi</param>
        /// <param name="e">Argumenty</param>
        internal void DataClear(object sender, EventArgs e)
        {
            // The confirmation form is created through the platform's factory and then initialized
            // with the same plugin and environment as this control.
            FClearDataConfirmation tmpForm = Gemini.Core.WinForms.Base.Form.Create<FClearDataConfirmation>(Plugin, Environment);
            tmpForm.Initialize(Plugin, Environment);

            // Any result other than OK, such as closing or cancelling the dialog, leaves the data
            // untouched.
            if(System.Windows.Forms.DialogResult.OK == tmpForm.ShowDialog())
            {
                // The progress form is created once, with its processing delegate bound to
                // DoDataClear, and the same instance is reused for every later clear.
                if(_progressForm == null)
                {
                    _progressForm = new ProgressForm(Gemini.Dictionary.Text.ProcessingEvents.Remove.Value);
                    _progressForm.DoProcessing = new ProgressForm.DelegateProcessing(DoDataClear);
                }
                _progressForm.ShowDialog();
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Metoda slouží pro promazání obsahu databáze.
        /// Zajišťuje i progress form s hláškami a tak dále.
        /// </summary>
        /// <returns>Komunikační třída</returns>
        private Gemini.Core.BL.Base.MethodResult DoDataClear()
        {
            Gemini.Core.BL.Base.MethodResult tmpMethodResult = new Gemini.Core.BL.Base.MethodResult();

            // The step count of 5 matches the five delete calls below, so adding or removing a
            // deletion means changing this number too.
            _progressForm.Initialize(5);

            DetailsView.BLAccount.User.Delete();
            _progressForm.PerformStep();
            // Processes pending window messages so the progress form can redraw after each step.
            System.Windows.Forms.Application.DoEvents();

            DetailsView.BLAccount.Group.Delete();
            _progressForm.PerformStep();
            System.Windows.Forms.Application.DoEvents();

            DetailsView.BLAccount.WinForms.Delete();
            _progressForm.PerformStep();
            System.Windows.Forms.Application.DoEvents();

            DetailsView.BLAccount.Client.Delete();
            _progressForm.PerformStep();
            System.Windows.Forms.Application.DoEvents();

            DetailsView.BLVariableRepository.Delete();
            _progressForm.PerformStep();
            System.Windows.Forms.Application.DoEvents();

            // The result is returned exactly as it was constructed.
            return tmpMethodResult;
        }
        #endregion
    }
}
