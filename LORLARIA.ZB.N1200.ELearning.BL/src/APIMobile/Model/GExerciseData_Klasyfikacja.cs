namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using System.Collections.Generic;
    using Gemini.Core.BL.Interface.BO;
    using static Gemini.Utility.XML;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
    using ExerciseDictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;

    /// <summary>
    /// Uzupełnienie klasy <see cref="GExerciseData"/> o metody specyficzne dla przechowywania danych
    /// użytych w repozytoriach przez metody ładowania i sprawdzania Klasyfikacja
    /// </summary>
    public class GExerciseData_Klasyfikacja : GExerciseData
    {
        #region Subclasses
        /// <summary>
        /// Klasa przechowuje jedną odpowiedź dla zadań typu
        /// <see cref="Exercise.Types"/>.Obszar (z obrazkiem i tekstem)
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            public ExerciseDataStub() { }
            /// <summary>
            /// Id elementu przesuwanego
            /// </summary>
            public int id { get; set; }
            /// <summary>
            /// Tekst elementu przesuwanego
            /// </summary>
            public string text { get; set; }
            /// <summary>
            /// Poprawny tekst obszaru
            /// </summary>
            public string correct { get; set; }
            /// <summary>
            /// Odpowiedź wysyłana przez klienta [nie jest używana; w przypadku przesyłu obrazków
            /// niepotrzebnego ruchu danych poprzez tę zmienną]
            /// </summary>
            public string answers { get; set; }
        }
        #endregion Subclasses
        #region Backing Fields
        /// <summary>
        /// Backing Field dla właściwości <seealso cref="ExerciseData"/>
        /// </summary>
        private List<ExerciseDataStub> _listStub;
        #endregion Backing Fields
        #region Public Properties
        /// <summary>
        /// Większość zdefiniowanych pól <see cref="Exercise.Types"/> będzie przechowywać dane w tej
        /// właściwości.
        /// </summary>
        public List<ExerciseDataStub> ExerciseData
        {
            get
            {
                if (_listStub == null)
                {
                    _listStub = new List<ExerciseDataStub>();
                }
                return _listStub;
            }
        }
        #endregion Public Properties
        #region Constructors
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="BLP">Referencja do instancji <see cref="IBusinessLogicPlugIn"/> 
        /// (modyfikowana właściwość OperationResult wynikiem ewentualnej
        /// operacji zapisu w bazie)</param>
        /// <param name="ContextParam">Referencja do instancji ContextParam</param>
        public GExerciseData_Klasyfikacja(
            ZSBELearning BLP
            , ZSBELearning.ContextParam ContextParam)
            : base(BLP, ContextParam)
        {
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Metoda ładowania specyficznych danych z obiektu źrodłowego (załadowanego
        /// i przypisanego do ContextParam.ExerciseOut)
        /// </summary>
        public void Load()
        {
            if (ContextParam.ExerciseOut != null)
            {
                switch (ContextParam.ExerciseOut.Type)
                {
                    case ExerciseDictionary.Types.Klasyfikacja:
                    case ExerciseDictionary.Types.MovingBox_Areas:
                        MovingBox_AreasLoad(ContextParam.ExerciseOut);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Metoda dokonuje wstępnego sprawdzenia i oceniania wyniku zadania typu Obszar
        /// </summary>
        /// <param name="ListExerciseDataSave">Powtórzone pola obiektu <see cref="ContextParam.ExerciseIn"/>;
        /// jeżeli lista przesłana przez klienta, jest utworzony na potrzeby sprawdzenia;
        /// na wyjściu będzie ponownie zapisana w Json do <see cref="ContextParam.ExerciseIn"/></param>
        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            if (ContextParam.ExerciseIn != null)
            {
                switch (ContextParam.ExerciseIn.Type)
                {
                    case ExerciseDictionary.Types.Klasyfikacja:
                    case ExerciseDictionary.Types.MovingBox_Areas:
                        MovingBox_AreasCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                    default:
                        break;
                }
                // Runs for every exercise type whenever ExerciseIn is set, just as in the matching
                // class.
                SetExerciseOwlSave();
            }
        }
        #endregion Public Methods
        #region Private Methods
        /// <summary>
        /// Załadowanie danych na silnik dla Zadan typu <see cref="Exercise.Types"/>.Obszar (z obrazkiem i tekstem)
        /// (metoda wywoływana z <see cref="Load"/>)
        /// </summary>
        /// <param name="Exercise">Załadowany XML zawierający Zadanie</param>
        private void MovingBox_AreasLoad(LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise)
        {
            // Ids run across all areas and then across the extra boxes. Example: areas holding 2
            // and 3 boxes give ids 1–5, and 2 extra boxes give 6–7.
            int id = 0;
            var areas = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Areas);
            if (areas != null)
            {
                var xmlAreaL = areas.SelectNodes(Dictionary.Exercise.XMLNodes.Area);
                foreach (System.Xml.XmlNode xmlArea in xmlAreaL)
                {
                    string correct = string.Empty;
                    var xmlText = xmlArea.SelectSingleNode(Dictionary.Exercise.XMLNodes.Text);
                    if (xmlText != null)
                    {
                        correct = Node.Get.CDATA(xmlText);
                    }

                    var childNodes = xmlArea.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (System.Xml.XmlNode xmlChildNode in childNodes)
                    {
                        id++;
                        ExerciseDataStub data = new ExerciseDataStub();
                        data.id = id;
                        data.text = Node.Get.CDATA(xmlChildNode);
                        // Every box takes the text of its area as the correct answer; an area
                        // without a text node gives an empty string.
                        data.correct = correct;
                        ExerciseData.Add(data);
                    }
                }
            }
            // If the exercise has no extra-box node, only the area boxes are loaded.
            var aBox = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Extra_Box);
            if (aBox != null)
            {
                var aChildNodes = aBox.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                foreach (System.Xml.XmlNode xmlChildNode in aChildNodes)
                {
                    id++;
                    ExerciseDataStub data = new ExerciseDataStub();
                    data.id = id;
                    data.text = Node.Get.CDATA(xmlChildNode);
                    // Extra boxes belong to no area, so their correct answer is empty.
                    data.correct = string.Empty;
                    ExerciseData.Add(data);
                }
            }
        }

        /// <summary>
        /// Metoda dokonuje sprawdzenia i oceniania dla Zadan typu <see cref="Exercise.Types"/>.Obszar (z obrazkiem i tekstem)
        /// (metoda wywoływana z <see cref="Check(List{GExerciseDataCheckOne})"/>)
        /// </summary>
        /// <param name="Exercise">Załadowany XML zawierający Zadanie</param>
        /// <param name="ListExerciseDataSave">Powtórzone pola obiektu <see cref="ContextParam.ExerciseIn"/>;
        /// jeżeli lista przesłana przez klienta, jest utworzony na potrzeby sprawdzenia;
        /// na wyjściu będzie ponownie zapisana w Json do <see cref="ContextParam.ExerciseIn"/></param>
        private void MovingBox_AreasCheck(LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise
            , List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            var NodeAreas = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Areas);
            if (NodeAreas != null)
            {
                var xmlAreaL = NodeAreas.SelectNodes(Dictionary.Exercise.XMLNodes.Area);
                var ListCorrectBox = new Dictionary<int, string>();
                // Box numbering here must follow the same order as MovingBox_AreasLoad so that the
                // ids line up with the client's positions.
                int idCorrect = 1;
                foreach (System.Xml.XmlNode xmlArea in xmlAreaL)
                {
                    string correct = string.Empty;
                    var xmlText = xmlArea.SelectSingleNode(Dictionary.Exercise.XMLNodes.Text);
                    // Unlike Load, this reads the text without checking for null, so an area with
                    // no text node depends on how CDATA handles null.
                    correct = Node.Get.CDATA(xmlText);

                    var childNodes = xmlArea.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                    foreach (System.Xml.XmlNode xmlChildNode in childNodes)
                    {
                        // Extra boxes get no entry here, so their answers can never score a point.
                        ListCorrectBox.Add(idCorrect, correct);
                        idCorrect++;
                    }
                }
                Exercise.TmpPoints = 0;
                int id = 1;
                bool isSuccess = false;
                // Answers are matched to boxes by their position in the list. Example: the 6th
                // answer is checked against box id 6; an answer beyond the last area box fails.
                foreach (GExerciseDataCheckOne dataSave in ListExerciseDataSave)
                {
                    GExerciseCheck check = new GExerciseCheck();
                    check.id = id;
                    isSuccess = false;
                    // Only the first answer is compared, and it must exactly equal the area text;
                    // an empty answers list throws.
                    if (ListCorrectBox.ContainsKey(id) && dataSave.answers[0] == ListCorrectBox[id])
                    {
                        Exercise.TmpPoints++;
                        isSuccess = true;
                    }

                    check.success_arr.Add(isSuccess);
                    ExerciseCheck.Add(check);
                    id++;
                }
            }
        }
        #endregion Private Methods
    }
}
