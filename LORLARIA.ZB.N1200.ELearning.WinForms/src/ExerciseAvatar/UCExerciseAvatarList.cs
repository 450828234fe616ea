/*
 * Lists exercise avatars in a grid, with UCExerciseAvatarDetails as the detail pane. InitAll
 * passes the shared ZSBELearning object and the environment's translator to the static members of
 * the view base class, then sets the actions and the two grid columns. OnLoadData and
 * DoRestoreCurrent read records through the Avatar part of the business layer and wrap them in
 * ExerciseAvatarView rows. OnCreate takes its new row from a dialog, and OnSave hands saving to
 * the details pane. Both business-logic objects are created lazily from Environment.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N005.VariableRepository.BL;
using LORLARIA.ZB.N1200.ELearning.BL;
using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar
{
    public class UCExerciseAvatarList : UCBOList<ExerciseAvatarView, UCExerciseAvatarDetails, BL.BO.ExerciseAvatar.Search>
    {
        #region Standard Interfaces
        #region Constructors
        public UCExerciseAvatarList()
        {
            InitializeComponent();
        }
        #endregion


        #region Variables
        #region Variables business logic

        /// <summary>
        /// Both fields stay null until their properties are first read.
        /// </summary>
        private ZSBELearning _blZSBELearning;
        private VariableRepository _blVariableRepository;

        /// <summary>
        /// Builds the object from Environment once, then returns the cached instance.
        /// </summary>
        protected ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(Environment);
                }

                return _blZSBELearning;
            }
        }

        /// <summary>
        /// Created lazily from Environment in the same way as BLZSBELearning and cached after the
        /// first read.
        /// </summary>
        internal VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new VariableRepository(Environment);
                }

                return _blVariableRepository;
            }
        }
        #endregion
        #endregion
        #endregion


        #region IControl Members

        protected override void InitAll()
        {
            base.InitAll();

            // These are static on the closed generic BaseView type, so all instances share them.
            // They are set here, before any rows are loaded.
            Gemini.Core.BL.BO.BaseView<BL.BO.ExerciseAvatar, ZSBELearning>.ParrentBL = BLZSBELearning;
            Gemini.Core.BL.BO.BaseView<BL.BO.ExerciseAvatar, ZSBELearning>.Translator = Environment.Translator;


            // Unlike the competence-part list, this list has no select-list branch, so the full
            // action set applies in every show mode.
            DataManager.AllowedActions =  ControlActionType.Add | ControlActionType.Delete | ControlActionType.Edit | ControlActionType.View |ControlActionType.RefreshCurrent;
            // The two column names match the two captions on the next line by position.
            DataManager.InitColumns(new string[] {"Exercise", "Event"});
            DataManager.ColumnCaptions = new string[] { BL.Dictionary.Text.Grid.ExerciseType.Value, BL.Dictionary.Text.Grid.ExerciseEvent.Value };
        }

        /// <summary>
        /// Wraps every avatar record that Restore() returns. Args is not read, so no search filter
        /// applies, and an empty result gives an empty grid.
        /// </summary>
        protected override IList<ExerciseAvatarView> OnLoadData(GDataManagerArgs Args)
        {
            List<BL.BO.ExerciseAvatar> base_list = BLZSBELearning.Avatar.Restore();
            List<ExerciseAvatarView> list = new List<ExerciseAvatarView>();
            foreach (BL.BO.ExerciseAvatar report in base_list)
            {
                list.Add(new ExerciseAvatarView(report));
            }

            return list;
        }

        /// <summary>
        /// Does nothing when there is no object. Otherwise the details pane saves and the current
        /// row is reloaded through DoRestoreCurrent.
        /// </summary>
        protected override void OnSave(GDataManagerArgs<ExerciseAvatarView> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.RefreshCurrent();
            }
        }

        /// <summary>
        /// Cancelling the dialog, or a null result, returns null. The dialog's object is wrapped as
        /// it is, without being restored again from the business layer.
        /// </summary>
        protected override ExerciseAvatarView OnCreate(GDataManagerArgs Args)
        {
            FNewExerciseAvatar fNewTos = FNewExerciseAvatar.Create<FNewExerciseAvatar>(Plugin, Environment);
            fNewTos.Initialize(Plugin, Environment);
            if (fNewTos.ShowDialog() == DialogResult.OK && fNewTos.NewExerciseAvatar != null)
            {
                return new ExerciseAvatarView(fNewTos.NewExerciseAvatar);
            }

            return null;
        }

        /// <summary>
        /// Re-reads one avatar by key and wraps it in a new row.
        /// </summary>
        protected override ExerciseAvatarView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return new ExerciseAvatarView(BLZSBELearning.Avatar.Restore(BO));
        }


        #endregion


        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, if present, before calling the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCExerciseAvatarList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
