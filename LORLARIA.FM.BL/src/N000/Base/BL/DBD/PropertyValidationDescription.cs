using Gemini.Core.BL.Interface.DBD;


namespace LORLARIA.FM.N000.Base.BL.DBD
{
    ///<summary>
    ///obsługa message resources dla właściwości BO
    ///właściwości powinny odwoływać sie do tego typu
    ///i zawierac wyjaśnienie błędu (tłumaczenie)
    ///</summary>
    public class PropertyValidationDescription : IPropertyValidationDescription
    {
        /// <summary>
        /// The state is set only in the constructors. The properties are read-only.
        /// </summary>
        protected IProperty _property;
        protected int _messageNumber;
        protected string _errorMessage;
        protected object _value;
        

        ///<summary>
        ///Konstruktor obsługuje przeslanie tłumaczenia do metadanej podajac
        ///MessageNumber
        ///<param name="DBDProperty">Odwołanie do właściwości nad którą przeprowadzamy walidację</param>
        ///<param name="MessageNumber">Numer komunikatu -> odwołanie do tłumaczenia MessageResources</param> 
        ///<param name="Value">WARTOŚĆ BIEŻĄCA ATRYBUTU którą chcemy walidować</param> 

        ///</summary>
        public PropertyValidationDescription(IProperty DBDProperty, int MessageNumber, object Value)
        {
            // ErrorMessage stays null with this constructor.
            _property = DBDProperty;
            _messageNumber = MessageNumber;
            _value = Value;
        }

        ///<summary>
        ///Konstruktor wyjaśnia po prostu o co chodzi wewnątrz metody..
        ///<param name="DBDProperty">Odwołanie do właściwości nad którą przeprowadzamy walidację</param> 
        ///<param name="ErrorMessage">STAŁY tekst wiadomości .. tłumaczenie wbudowane w pole</param> 
        ///<param name="Value">WARTOŚĆ BIEŻĄCA ATRYBUTU którą chcemy walidować</param> 
        ///</summary>
        public PropertyValidationDescription(IProperty DBDProperty, string ErrorMessage, object Value)
        {
            // MessageNumber stays 0 here, so it cannot be told apart from an explicit message
            // number 0.
            _property = DBDProperty;
            _errorMessage = ErrorMessage;
            _value = Value;            
        }

        public IProperty DBDProperty
        {
            get { return _property; }
        }

        public int MessageNumber
        {
            get { return _messageNumber; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
        }

        /// <summary>
        /// A value-type argument is boxed as a copy. A reference-type argument is held by
        /// reference.
        /// </summary>
        public object Value
        {
            get { return _value; }
        }
    }
}
