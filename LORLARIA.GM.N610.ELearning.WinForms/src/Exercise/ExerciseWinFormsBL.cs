using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N005.VariableRepository.BL;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    /// <summary>
    /// Class obslugi
    /// </summary>
    class ExerciseWinFormsBL
    {
        protected Gemini.Core.WinForms.Interface.IEnvironment _environment;
        protected Gemini.Core.WinForms.Interface.IPlugIn _plugIn;
        protected Dictionary<string, string> _cssDictionary;
        
        /// <summary>
        /// Tablica przechowujaca listę indetyfikatorów używanych w aktyności
        /// </summary>
        protected List<int> _listUsedID;
        /// <summary>
        /// Zbiór pomocniczy do przechowywania typowych box-ów aktualnej aktywności
        /// </summary>
        protected List<UCBox> _listCommonBox;
        /// <summary>
        /// Zbiór przetrzymujący dane o przedrostkach w boxach-do help generowania
        /// </summary>
        protected List<string> _listCommonBoxTextCasche;
        /// <summary>
        /// Maksymalna ilość punktów
        /// </summary>
        protected int _maxPoints;
        /// <summary>
        /// Obecna aktywność obliczona w buforze
        /// </summary>
        protected LORLARIA.GM.N610.ELearning.BL.BO.Exercise _currentExercise;
        /// <summary>
        /// Instancja obsługi logiki systemu M-Learning
        /// </summary>
        protected LORLARIA.GM.N610.ELearning.BL.ELearning _BLELearning;
        /// <summary>
        /// Instancja repository BL
        /// </summary>
        private VariableRepository _blVariableRepository;

        /// <summary>
        /// Created on first read if still null. The constructor and Clear both assign a new list,
        /// so callers never see null here.
        /// </summary>
        internal List<int> ListUsedID
        {
            get
            {
                if (_listUsedID == null)
                {
                    _listUsedID = new List<int>();
                }
                return _listUsedID;
            }
        }

        internal LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise
        {
            get { return _currentExercise; }
            set { _currentExercise = value; }
        }
        
        internal LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get
            {
                if (_BLELearning == null)
                {
                    // Created on first use and bound to the environment held at that moment. It is
                    // reused for the lifetime of this object.
                    _BLELearning = new LORLARIA.GM.N610.ELearning.BL.ELearning(_environment);
                }
                return _BLELearning;
            }
        }

        internal VariableRepository BLVariableRepository
        {
            get 
            {
                if (_blVariableRepository == null)
                {
                    // Created on first use, like BLELearning. Later calls to GetCSS share this one
                    // repository instance.
                    _blVariableRepository = new VariableRepository(Environment);
                }
                return _blVariableRepository; 
            }
        }

        /// <summary>
        /// Konstruktor klasy ExerciseWinFormsBL
        /// </summary>
        /// <param name="Environment">Środowisko aplikacji</param>
        /// <param name="PlugIn">Wtyczka</param>
        internal ExerciseWinFormsBL(Gemini.Core.WinForms.Interface.IEnvironment Environment, Gemini.Core.WinForms.Interface.IPlugIn PlugIn)
        {
            _listUsedID = new List<int>();
            _environment = Environment;
            _plugIn = PlugIn;
        }

        /// <summary>
        /// Property - Środowisko aplikacji
        /// </summary>
        internal Gemini.Core.WinForms.Interface.IEnvironment Environment
        {
            get { return _environment; }
        }

        /// <summary>
        /// Property - Wtyczka
        /// </summary>
        internal Gemini.Core.WinForms.Interface.IPlugIn PlugIn
        {
            get { return _plugIn; }
        }

        /// <summary>
        /// generoanie indetyfikatorów
        /// </summary>
        /// <returns></returns>
        internal int GetNewElementId()
        {
            // Only the IDs already recorded in _listUsedID are passed in. An ID that was not added
            // through SetUsedElementId or LoadUsedID is not taken into account when choosing a new
            // one.
            return BLELearning.Utility.GetNewElementID(_listUsedID);
        }

        /// <summary>
        /// Dodanie identyfikatora do zbioru wyrażeń
        /// </summary>
        /// <param name="ID"></param>
        internal void SetUsedElementId(int ID)
        {
            // Duplicates are skipped, so each ID appears at most once when added through this
            // method.
            if (!_listUsedID.Contains(ID))
            {
                _listUsedID.Add(ID);
            }
        }

        /// <summary>
        /// Załadowanie wykorzysatnychi identyfiaktorów do tablicy
        /// </summary>
        /// <param name="XmlDocument"></param>
        internal void LoadUsedID(XmlDocument XmlDocument)
        {
            XmlNode xmlNode = Gemini.Utility.XML.Node.Add(XmlDocument, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.UsedIDS, true);
            XmlNodeList xmlNodeList = xmlNode.SelectNodes(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.UsedID);
            foreach (XmlNode node in xmlNodeList)
            {
                // Unlike SetUsedElementId, this adds without a duplicate check and keeps IDs
                // already in the list. Call Clear first when loading a different exercise, or old
                // IDs stay reserved.
                _listUsedID.Add(Gemini.Utility.XML.Node.Get.Int(node).Value);
            }
        }

        /// <summary>
        /// Properties - Przechowuje ilość punktów dla obecnej aktywności
        /// </summary>
        internal int MaxPoints
        {
            get { return _maxPoints; }
            set { _maxPoints = value; }
        }

        /// <summary>
        /// Metoda czyszcząca listę obiektów
        /// </summary>
        internal void Clear()
        {
            // Resets points, used IDs and boxes only. CommonBoxTextCasche and the CSS cache are
            // kept, and the text cache is rebuilt by LoadCommonBoxTextCasche.
            _maxPoints = 0;
            _listUsedID = new List<int>();
            _listCommonBox = new List<UCBox>();
        }

        /// <summary>
        /// Buforowane typowe box-y używane w aktwyności
        /// </summary>
        internal List<UCBox> CommonBoxCasche
        {
            get
            {
                if (_listCommonBox == null)
                {
                    _listCommonBox = new List<UCBox>();
                }
                return _listCommonBox;
            }
        }

        /// <summary>
        /// Buforowane Teksty graniczne w boxach typowych dla aktywności
        /// </summary>
        internal List<string> CommonBoxTextCasche
        {
            get
            {
                if (_listCommonBoxTextCasche == null)
                {
                    _listCommonBoxTextCasche = new List<string>();
                }
                return _listCommonBoxTextCasche;
            }
        }

        /// <summary>
        /// Załadowanie buforowanego tekstu graniczengo ustawienia box-ów
        /// </summary>
        internal void LoadCommonBoxTextCasche()
        {
            // The list is always rebuilt from scratch, so with no boxes it ends up empty rather
            // than stale. It captures each box's Text at call time, in box order.
            _listCommonBoxTextCasche = new List<string>();
            if (_listCommonBox != null && _listCommonBox.Count > 0)
            {
                foreach (UCBox box in _listCommonBox)
                {
                    _listCommonBoxTextCasche.Add(box.Text);
                }
            }
        }

        /// <summary>
        /// Metoda pobierająca CSS
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        internal string GetCSS(string Name)
        {
            // Each style sheet is read from the repository once per name and then served from
            // memory for the life of this object. A later change in the repository is not picked
            // up here.
            if (_cssDictionary == null)
            {
                _cssDictionary = new Dictionary<string, string>();
            }

            if (!_cssDictionary.ContainsKey(Name))
            {
                // Keys use the default, case-sensitive comparer, so "Order" and "order" would be
                // fetched and cached separately.
                _cssDictionary.Add(Name, BLVariableRepository.GetString(Name, (long)Clients.PlugIn, string.Empty));
            }

            return _cssDictionary[Name];
        }
    }
}
