using System;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.WinForms.Student;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using LORLARIA.ZB.N1200.ELearning.WinForms.SchoolYear;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

 
namespace LORLARIA.ZB.N1200.ELearning.WinForms.Student
{
    /// <summary>UCStudentDetails - zakladka szczegółowych informacji o uczniu</summary>
    public partial class UCStudentDetails : UCBODetails<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Student,
                                                    LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search>
    {

        #region Inicjalizacja

        /// <summary> Konstruktor.</summary>
        public UCStudentDetails()
        {
            InitializeComponent();
            // Tabs are added in the constructor, before Initialize runs. The lazily created
            // TabStudentDetails added here is the same instance that Initialize later sets up.
            AddStandardControlTabs();
            
            //--wymagany rozmiar oddzielnego okna, min horyzontalny: PA::SetGUISize(400, 190)
            MinimumHorizontalSize = 400;
            // These are the minimum sizes when the control is shown in a separate window: 400 wide
            // and 190 high.
            MinimumVerticalSize = 190;

        }
        #endregion Inicjalizacja

        #region Fields

        #region Stałe
        /// <summary>
        /// The settings tab sits at index 0, and the system information tab takes
        /// _IndexTabSystemInformation, which is 1 by default.
        /// </summary>
        const int _IndexTabInstructor = 0;
        #endregion Stałe

        /// <summary> Obiekt biznesowy wtyczki LORLARIA.ZB.N1200.ELearning </summary>
        private LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning _blZSBELearning;
        

        //--Zakładki aplikacyjne ---------
            /// <summary> Tab - Ustawienia User Control </summary>
            private UCTabStudentDetails _tabStudentDetails;

        /// <summary> Tab - Informacje systemowe - indeks zakładki </summary>
        protected int _IndexTabSystemInformation = 1;

        #endregion Fields

        #region Properties

        /// <summary> Gets TabStudentDetails - zakładka z ustawieniami ucznia </summary>
        public UCTabStudentDetails TabStudentDetails
        {
            get
            {
                if (_tabStudentDetails == null)
                {
                    _tabStudentDetails = new LORLARIA.ZB.N1200.ELearning.WinForms.Student.UCTabStudentDetails();
                }
                return _tabStudentDetails;
            }
        }

        /// <summary> Obiekt biznesowy wtyczki LORLARIA.ZB.N1200.ELearning </summary>
        internal LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new LORLARIA.ZB.N1200.ELearning.BL.ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        /// <summary> Tab - Informacje systemowe - indeks zakładki w kontrolce gemini</summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            // AddStandardControlTabs already runs in the constructor, so setting this afterwards
            // does not move the tab that was added.
            set { _IndexTabSystemInformation = value; }
        }

        #endregion


        #region Open mechanism
        /// <summary> Dodanie kontrolki</summary>
        protected void AddStandardControlTabs()
        {           
            //--0 - Dodanie kontrolki z zakładkami - Student
            AddControlAtTab(_IndexTabInstructor, TabStudentDetails, "Ustawienia");

            //--1 - Dodanie kontrolki z zakładka - szczegółowe informacje o systemie
            AddControlAtTab(IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        
        /// <summary>Inicjalizacja kontrolki. </summary>
        /// <param name="ParentPlugIn">Wtyczka wywołująca kontrolke</param>
        /// <param name="ParentEnvironment">Środowisko wywołujące kontrolkę</param>
        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn,
                                        Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            //--Inicjalzajca kontrolki
            base.Initialize(ParentPlugIn, ParentEnvironment);

            //--Inicjalizacja wszystkich zakładek
            TabStudentDetails.Initialize(this, Environment, ParentPlugIn);
            // This runs after base.Initialize, so both tabs receive Environment as set by the base
            // control. This control is passed to them as their parent.
            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }
        #endregion Open mechanism

        #region Save

        /// <summary> Operacja zapisu do BD</summary>
        /// <returns>Rezultat</returns>
        protected override MethodResult DoSave()
        {
            var mrStudent = new MethodResult();
            mrStudent = BLZSBELearning.Student.Save(DataManager.Current);
            return mrStudent;
        }       

        #endregion

        #region Operacje DB

        ///<summary>Operacja pobrania z DB. </summary>
        /// <remarks>Opttymisacja, obiekt jest przekazywany jako parametr </remarks>
        /// <param name="ID">Identyfikator obiektu</param>
        protected override bool DoRestore(long? ID)
        {
            bool ret = false;
            // RestoreById may yield null. In that case nothing is loaded, the tab is not restored,
            // and false is returned.
            LORLARIA.ZB.N1200.ELearning.BL.BO.View.Student student = BLZSBELearning.Student.View.RestoreById(ID);
            if (student != null)
            {
                ret = true;
                // The student is loaded into the DataManager before TabStudentDetails.Restore
                // runs, so the tab restores against the object just set as current.
                DataManager.LoadData(null, null, student);
                TabStudentDetails.Restore();
            }
            return ret;
        }

        /// <summary> Metoda usuwania ucznia. </summary>
        protected override bool DoConfirmDelete()
        {
            return false;
        }

        #endregion

        #region Destruktor obsługa zasobów

        /// <summary> Operacje finalizacji, destruktor.</summary>
        /// <param name="disposing">Czy zasób prywatny stosu</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Destruktor obsługa zasobów
    }
}
