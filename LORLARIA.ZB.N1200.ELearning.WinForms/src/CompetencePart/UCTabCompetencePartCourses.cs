/*
 * Edits three course links of a competence part, labelled theory, course and case, each with a
 * course picker, a short-name text box, an image file picker and an image preview; the course and
 * case links also carry a question-usage percent. OnInitialize must run before the other members:
 * it binds the three short-name boxes through the parent details control's DataManager and wires
 * the file pickers, previews and course pickers. DoRestore then copies the other values from
 * DataManager.Current into the controls, and DoSave copies them back. Each preview is hidden while
 * its image loads and shown again by the shared LoadCompleted handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.BL;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Dictionary;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
	/// <summary>
	/// Klasa kontrolki użytkownika UCTabCompetencePartCourses.
	/// </summary>
	public partial class UCTabCompetencePartCourses : TabPageContainerControl
	{

		#region Constructors

		public UCTabCompetencePartCourses()
		{
			InitializeComponent();

			this.Dock = DockStyle.Fill;
		}

		#endregion

		#region Protected Properties

		/// <summary>
		/// Kontrolka szczegółów części kompetencji.
		/// </summary>
		protected UCCompetencePartDetails UCDetails
		{
			// A plain cast, so hosting this tab under a details control of another type throws
			// InvalidCastException on first use.
			get { return (UCCompetencePartDetails)this.UCBODetails; }
		}

		#endregion

		#region Events Handling

		/// <summary>
		/// Metoda wywoływane w czasie inicjalizacji formularza.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();

			// Only the short-name boxes go through the DataManager bindings; image IDs, course IDs
			// and percents are copied by hand in DoRestore and DoSave.
			UCDetails.DataManager.Bindings.Add(
						_gTextBoxAbbreviationTheory,
						"CompetenceTheoryAbbreviation",
						_gLabelTheoryAbbreviation
						);

			UCDetails.DataManager.Bindings.Add(
						_gTextBoxAbbreviationCourse,
						"CompetenceCourseAbbreviation",
						_gLabelCourseAbbreviation
						);

			UCDetails.DataManager.Bindings.Add(
						_gTextBoxAbbreviationCase,
						"CaseAbbreviation",
						_gLabelCaseAbbreviation
						);

			_gftpControlTheoryImageFileID.Initialize(UCDetails.Environment, UCDetails.Plugin, true);
			// Limits the file picker to pictures; a change of file raises OnFileChanged, and
			// TheoryImageChanged refreshes the preview below.
			_gftpControlTheoryImageFileID.FileFilter = FileFilters.Picture;
			_gftpControlTheoryImageFileID.OnFileChanged += new CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(TheoryImageChanged);
			// The same handler is attached to all three previews; it tells them apart by the
			// sender.
			_gPictureBoxTheory.LoadCompleted += ImageLoadCompleted;
			// All three course pickers search the same Course source and differ only in the
			// callback, which applies a different category filter.
			_gButtonEditDALTheoryCourse.Initialize(UCDetails.BLZSBELearning.RBL.ELearning.Course, AddTheory, true);

			_gftpControlCourseImageFileID.Initialize(UCDetails.Environment, UCDetails.Plugin, true);
			_gftpControlCourseImageFileID.FileFilter = FileFilters.Picture;
			_gftpControlCourseImageFileID.OnFileChanged += new CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(CourseImageChanged);
			_gPictureBoxCourse.LoadCompleted += ImageLoadCompleted;
			_gButtonEditDALCourse.Initialize(UCDetails.BLZSBELearning.RBL.ELearning.Course, AddCourse, true);

			_gftpControlCaseImageFileID.Initialize(UCDetails.Environment, UCDetails.Plugin, true);
			_gftpControlCaseImageFileID.FileFilter = FileFilters.Picture;
			_gftpControlCaseImageFileID.OnFileChanged += new CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(CaseImageChanged);
			_gPictureBoxCase.LoadCompleted += ImageLoadCompleted;
			_gButtonEditDALCase.Initialize(UCDetails.BLZSBELearning.RBL.ELearning.Course, AddCase, true);
		}

		/// <summary>
		/// Makes the finished preview visible, undoing the hiding done just before each LoadAsync
		/// call.
		/// </summary>
		void ImageLoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			GPictureBox gPictureBox = sender as GPictureBox;
			if (gPictureBox != null) gPictureBox.Visible = true;
		}

		/// <summary>
		/// The preview is hidden before loading so the previous image is not shown while the new
		/// one arrives; with no file it stays hidden, because nothing starts a load that would show
		/// it.
		/// </summary>
		void TheoryImageChanged()
		{
			if (_gftpControlTheoryImageFileID.IsFileExist)
			{
				_gPictureBoxTheory.Visible = false;
				_gPictureBoxTheory.LoadAsync(_gftpControlTheoryImageFileID.URL);
			}
			else
				_gPictureBoxTheory.Visible = false;
		}

		void CourseImageChanged()
		{
			if (_gftpControlCourseImageFileID.IsFileExist)
			{
				_gPictureBoxCourse.Visible = false;
				_gPictureBoxCourse.LoadAsync(_gftpControlCourseImageFileID.URL);
			}
			else
				_gPictureBoxCourse.Visible = false;
		}

		void CaseImageChanged()
		{
			if (_gftpControlCaseImageFileID.IsFileExist)
			{
				_gPictureBoxCase.Visible = false;
				_gPictureBoxCase.LoadAsync(_gftpControlCaseImageFileID.URL);
			}
			else
				_gPictureBoxCase.Visible = false;
		}

		/// <summary>
		/// Metoda wywoływane w celu odczytu danych z kontrolki.
		/// </summary>
		public override void DoRestore()
		{
			// With no current object, the controls keep whatever values they held before.
			if (UCDetails.DataManager.Current != null)
			{
				// The picker gets only the stored file ID, and the preview loads the stored URL
				// directly, so the picker and preview can show different files if the stored ID
				// and URL do not match.
				_gftpControlTheoryImageFileID.ID = UCDetails.DataManager.Current.CompetenceTheoryImageFileID;
				if (!string.IsNullOrEmpty(UCDetails.DataManager.Current.CompetenceTheoryImageFileURL))
				{
					_gPictureBoxTheory.Visible = false;
					_gPictureBoxTheory.LoadAsync(UCDetails.DataManager.Current.CompetenceTheoryImageFileURL);
				}
				else
					_gPictureBoxTheory.Visible = false;


				_gftpControlCourseImageFileID.ID = UCDetails.DataManager.Current.CompetenceCourseImageFileID;
				if (!string.IsNullOrEmpty(UCDetails.DataManager.Current.CompetenceCourseImageFileURL))
				{
					_gPictureBoxCourse.Visible = false;
					_gPictureBoxCourse.LoadAsync(UCDetails.DataManager.Current.CompetenceCourseImageFileURL);
				}
				else
					_gPictureBoxCourse.Visible = false;

				_gftpControlCaseImageFileID.ID = UCDetails.DataManager.Current.CaseImageFileID;
				if (!string.IsNullOrEmpty(UCDetails.DataManager.Current.CaseImageFileURL))
				{
					_gPictureBoxCase.Visible = false;
					_gPictureBoxCase.LoadAsync(UCDetails.DataManager.Current.CaseImageFileURL);
				}
				else
					_gPictureBoxCase.Visible = false;

				_gButtonEditDALTheoryCourse.ID = UCDetails.DataManager.Current.CompetenceTheoryID;
				_gButtonEditDALCourse.ID = UCDetails.DataManager.Current.CompetenceCourseID;
				_gButtonEditDALCase.ID = UCDetails.DataManager.Current.CaseID;
				// A null percent is shown as 100, the spin edit's maximum.
				_gSpinEditCourseRandomizePercent.Value = UCDetails.DataManager.Current.CompetenceCourseRandomizePercent.HasValue ? UCDetails.DataManager.Current.CompetenceCourseRandomizePercent.Value : 100;
				_gSpinEditCaseRandomizePercent.Value = UCDetails.DataManager.Current.CaseRandomizePercent.HasValue ? UCDetails.DataManager.Current.CaseRandomizePercent.Value : 100;
			}
		}

		/// <summary>
		/// Metoda wywoływane w celu zapisu danych w kontrolce.
		/// </summary>
		public override bool DoSave()
		{
			// With no current object nothing is written, yet the method still returns true.
			if (UCDetails.DataManager.Current != null)
			{
				// ID and URL are written as a pair; when the picker reports no file, both are
				// cleared to null, so removing an image clears both values.
				if (_gftpControlTheoryImageFileID.IsFileExist)
				{
					UCDetails.DataManager.Current.CompetenceTheoryImageFileID = _gftpControlTheoryImageFileID.ID;
					UCDetails.DataManager.Current.CompetenceTheoryImageFileURL = _gftpControlTheoryImageFileID.URL;
				}
				else
				{
					UCDetails.DataManager.Current.CompetenceTheoryImageFileID = null;
					UCDetails.DataManager.Current.CompetenceTheoryImageFileURL = null;
				}

				if (_gftpControlCourseImageFileID.IsFileExist)
				{
					UCDetails.DataManager.Current.CompetenceCourseImageFileID = _gftpControlCourseImageFileID.ID;
					UCDetails.DataManager.Current.CompetenceCourseImageFileURL = _gftpControlCourseImageFileID.URL;
				}
				else
				{
					UCDetails.DataManager.Current.CompetenceCourseImageFileID = null;
					UCDetails.DataManager.Current.CompetenceCourseImageFileURL = null;
				}

				if (_gftpControlCaseImageFileID.IsFileExist)
				{
					UCDetails.DataManager.Current.CaseImageFileID = _gftpControlCaseImageFileID.ID;
					UCDetails.DataManager.Current.CaseImageFileURL = _gftpControlCaseImageFileID.URL;
				}
				else
				{
					UCDetails.DataManager.Current.CaseImageFileID = null;
					UCDetails.DataManager.Current.CaseImageFileURL = null;
				}

				UCDetails.DataManager.Current.CompetenceTheoryID = _gButtonEditDALTheoryCourse.ID;
				UCDetails.DataManager.Current.CompetenceCourseID = _gButtonEditDALCourse.ID;
				// The spin value is always written, so a percent that was null when restored is
				// saved as 100 even if the user never touched it.
				UCDetails.DataManager.Current.CompetenceCourseRandomizePercent = _gSpinEditCourseRandomizePercent.Value;
				UCDetails.DataManager.Current.CaseID = _gButtonEditDALCase.ID;
				UCDetails.DataManager.Current.CaseRandomizePercent = _gSpinEditCaseRandomizePercent.Value;
			}

			// The method never refuses a save; it always returns true.
			return true;
		}

		/// <summary>
		/// Course picker callback for the theory link: opens the course list in Select mode,
		/// filtered to the category returned by RestoreByEnum(7, 4), and returns whatever that
		/// window left in param.Object.
		/// </summary>
		private IBaseUnique<long?> AddTheory()
		{
			Param param = new Param(ShowMode.Select);
			GM.N610.ELearning.BL.BO.Course.Search search = new GM.N610.ELearning.BL.BO.Course.Search();
			// The category is looked up again on every call, and its ID becomes the search filter.
			search.TypeID = UCDetails.BLZSBELearning.BLELearning.Categorizatoin.RestoreByEnum(7, 4).ID;

			Environment.WindowsHandler.Show("LORLARIA.GM.610.ELearning.WinForms", new AccessDescription(GM.N610.ELearning.BL.Dictionary.Objects.UI.CourseList), param, search);

			return param.Object;
		}

		/// <summary>
		/// Same as AddTheory, but the course list is filtered by RestoreByEnum(7, 3).
		/// </summary>
		private IBaseUnique<long?> AddCourse()
		{
			Param param = new Param(ShowMode.Select);
			GM.N610.ELearning.BL.BO.Course.Search search = new GM.N610.ELearning.BL.BO.Course.Search();
			search.TypeID = UCDetails.BLZSBELearning.BLELearning.Categorizatoin.RestoreByEnum(7, 3).ID;

			Environment.WindowsHandler.Show("LORLARIA.GM.610.ELearning.WinForms", new AccessDescription(GM.N610.ELearning.BL.Dictionary.Objects.UI.CourseList), param, search);

			return param.Object;
		}

		/// <summary>
		/// Same as AddTheory, but the course list is filtered by RestoreByEnum(7, 5).
		/// </summary>
		private IBaseUnique<long?> AddCase()
		{
			Param param = new Param(ShowMode.Select);
			GM.N610.ELearning.BL.BO.Course.Search search = new GM.N610.ELearning.BL.BO.Course.Search();
			search.TypeID = UCDetails.BLZSBELearning.BLELearning.Categorizatoin.RestoreByEnum(7, 5).ID;

			Environment.WindowsHandler.Show("LORLARIA.GM.610.ELearning.WinForms", new AccessDescription(GM.N610.ELearning.BL.Dictionary.Objects.UI.CourseList), param, search);

			return param.Object;
		}

		#endregion

	}
}
