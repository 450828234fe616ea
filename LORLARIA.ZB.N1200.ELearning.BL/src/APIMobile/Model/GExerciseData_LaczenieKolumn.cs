namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    using System.Collections.Generic;
    using Gemini.Core.BL.Interface.BO;
    using static Gemini.Utility.XML;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
    using ExerciseDictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;

    /// <summary>
    /// Uzupełnienie klasy <see cref="GExerciseData"/> o metody specyficzne dla przechowywania danych
    /// użytych w repozytoriach przez metody ładowania i sprawdzania Laczenie par
    /// </summary>
    public class GExerciseData_LaczenieKolumn : GExerciseData
    {
        #region Subclasses
        /// <summary>
        /// Klasa przechowuje jedną odpowiedź dla zadań typu
        /// <see cref="Exercise.Types"/>.Laczenia kolumn
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            public ExerciseDataStub() { }
            /// <summary>
            /// Numer id pytania (lewej strony)
            /// </summary>
            public int id { get; set; }
            /// <summary>
            /// Tekst pytania (lewej strony)
            /// </summary>
            public string text { get; set; }
            /// <summary>
            /// Tekst prawej strony, która jest poprawna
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
        public GExerciseData_LaczenieKolumn(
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
                    case ExerciseDictionary.Types.LaczenieKolumn:
                        MatchingLoad(ContextParam.ExerciseOut);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Metoda dokonuje wstępnego sprawdzenia i oceniania wyniku zadania typu Laczenie kolumn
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
                    case ExerciseDictionary.Types.LaczenieKolumn:
                        MatchingCheck(ContextParam.ExerciseIn, ListExerciseDataSave);
                        break;
                    default:
                        break;
                }
                // Runs for every exercise type, including types this class does not check, as long
                // as ExerciseIn is set.
                SetExerciseOwlSave();
            }
        }
        #endregion Public Methods
        #region Private Methods
        /// <summary>
        /// Załadowanie danych na silnik dla Zadan typu <see cref="Exercise.Types"/>.Laczenia kolumn
        /// (metoda wywoływana z <see cref="Load"/>)
        /// </summary>
        /// <param name="Exercise">Załadowany XML zawierający Zadanie</param>
        private void MatchingLoad(LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise)
        {
            // Left items are numbered 1, 2, 3… in document order, whatever ids they have in the
            // XML.
            int id = 0;
            Dictionary<long, string> ListRightText = new Dictionary<long, string>();
            var NodeRP = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Matching
                + "/" + Dictionary.Exercise.XMLNodes.Matching_Right);
            if (NodeRP != null)
            {
                var xmlSectionRList = NodeRP.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                foreach (System.Xml.XmlNode xmlSectionR in xmlSectionRList)
                {
                    int axId = Attribute.Get.Int(xmlSectionR, Dictionary.Exercise.XMLAttributes.Id);
                    string cdataTextR = Node.Get.CDATA(xmlSectionR);
                    // Dictionary.Add throws if two right-hand sections share an id.
                    ListRightText.Add(axId, cdataTextR);
                }
            }

            var NodeLP = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Matching
                + "/" + Dictionary.Exercise.XMLNodes.Matching_Left);
            if (NodeLP != null)
            {
                var xmlSectionLList = NodeLP.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                foreach (System.Xml.XmlNode xmlSectionL in xmlSectionLList)
                {
                    id++;
                    ExerciseDataStub data = new ExerciseDataStub();
                    data.id = id;
                    data.text = Node.Get.CDATA(xmlSectionL);
                    data.correct = string.Empty;
                    // A missing answer attribute reads as 0; if no right section has id 0, correct
                    // stays empty.
                    int axAnswerId = Attribute.Get.Int(xmlSectionL, Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    if (ListRightText.ContainsKey(axAnswerId))
                    {
                        data.correct = ListRightText[axAnswerId];
                    }

                    ExerciseData.Add(data);
                }
            }
        }

        /// <summary>
        /// Metoda dokonuje sprawdzenia i oceniania dla Zadan typu <see cref="Exercise.Types"/>.Laczenia kolumn
        /// (metoda wywoływana z <see cref="Check(List{GExerciseDataCheckOne})"/>)
        /// </summary>
        /// <param name="Exercise">Załadowany XML zawierający Zadanie</param>
        /// <param name="ListExerciseDataSave">Powtórzone pola obiektu <see cref="ContextParam.ExerciseIn"/>;
        /// jeżeli lista przesłana przez klienta, jest utworzony na potrzeby sprawdzenia;
        /// na wyjściu będzie ponownie zapisana w Json do <see cref="ContextParam.ExerciseIn"/></param>
        private void MatchingCheck(LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise
            , List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            int id = 0;
            // Points are reset here so that repeated checks do not add up.
            Exercise.TmpPoints = 0;
            Dictionary<long, string> ListRightText = new Dictionary<long, string>();
            var NodeRP = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Matching
                + "/" + Dictionary.Exercise.XMLNodes.Matching_Right);
            if (NodeRP != null)
            {
                var xmlSectionRList = NodeRP.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                foreach (System.Xml.XmlNode xmlSectionR in xmlSectionRList)
                {
                    int axId = Attribute.Get.Int(xmlSectionR, Dictionary.Exercise.XMLAttributes.Id);
                    string cdataTextR = Node.Get.CDATA(xmlSectionR);
                    ListRightText.Add(axId, cdataTextR);
                }
            }

            var NodeLP = Exercise.XML.DocumentElement.SelectSingleNode(Dictionary.Exercise.XMLNodes.Matching
                + "/" + Dictionary.Exercise.XMLNodes.Matching_Left);
            if (NodeLP != null)
            {
                var xmlSectionLList = NodeLP.SelectNodes(Dictionary.Exercise.XMLNodes.Section);
                foreach (System.Xml.XmlNode xmlSectionL in xmlSectionLList)
                {
                    // Client answers are matched to left sections by position, so the list must
                    // have at least as many entries as there are left sections, or this index
                    // throws.
                    GExerciseDataCheckOne dataSave = ListExerciseDataSave[id];
                    GExerciseCheck check = new GExerciseCheck();
                    // Check ids start at 1, matching the ids handed out by MatchingLoad.
                    check.id = id + 1;
                    int axAnswerId = Attribute.Get.Int(xmlSectionL, Dictionary.Exercise.XMLAttributes.AnswerId, 0);
                    if (ListRightText.ContainsKey(axAnswerId))
                    {
                        // Only the first answer is compared, as an exact, case-sensitive string
                        // match with the correct right-hand text; an empty answers list is wrong.
                        if (dataSave.answers.Count > 0 && dataSave.answers[0] == ListRightText[axAnswerId])
                        {
                            Exercise.TmpPoints++;
                            check.success_arr.Add(true);
                        }
                        else
                        { check.success_arr.Add(false); }
                    }
                    else
                    { check.success_arr.Add(false); }

                    ExerciseCheck.Add(check);
                    id++;
                }
            }
        }
        #endregion Private Methods
    }
}
