/*
 * Envelope for an API call's result: the base part carries the method code, the raw text, an
 * internal exception message, an error list and a data object, and the generic part adds typed
 * request and response objects. The list and objects start filled, so readers get empty values
 * rather than null until a setter assigns null.
 */
using LORLARIA.ZB.N1200.ELearning.BL.API.Model;
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.API
{
    public class GResponseBase
    {
        public MethodCodeType MethodCode { get; internal set; }
        public string Raw { get; internal set; }
        public string InternalExceptionMessage { get; internal set; }
        private List<GError> _errorList = new List<GError>();
        public List<GError> errorList
        {
            get { return _errorList; }
            set { _errorList = value; }
        }
        private GData _data = new GData();
        public GData data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
    public class GResponse<T> : GResponseBase where T : GObject, new()
    {
        private T _requestData = new T();
        private T _responseData = new T();
        public T requestData
        {
            get { return _requestData; }
            set{_requestData = value;}
        }
        public T responseData
        {
            get { return _responseData; }
            set { _responseData = value;}
        }
    }
}
