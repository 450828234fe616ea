/*
 * Sends one API call as an HTTP POST form and maps the JSON reply into a GResponse<T>. Process
 * asks GetRequestData for the body and GetMethodName for the URI suffix, which it appends to the
 * plugin's APIServiceURL. GetRequestData signs the call with an MD5 token and URL-encodes the
 * serialized input into the data field. The reply is read as UTF-8, passed through
 * Utils.Encoding.UnicodeToUTF8, deserialized with LitJson, and stamped with the method code and
 * raw text. Every call reads the same plugin parameters, so APIServiceURL, APISecretKey, APIUser
 * and APIVersion have to be configured before any call is made.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.API
{
  using System;
  using Gemini.Core.BL.Base;
  using LitJson;
  using Gemini.Core.BL.Interface;
  using LORLARIA.ZB.N1200.ELearning.BL.API.Utils;
  using LORLARIA.ZB.N1200.ELearning.BL.API.Model;
  using System.IO;
  using System.Net;
  using System.Text;
  using Exception = System.Exception;

  public class GRequest
  {
    /// <summary>
    /// The plugin whose Description.Params supply the URL, user, version and secret key on every
    /// call.
    /// </summary>
    private BusinessLogicPlugIn _plugIn = null;

    public GRequest(BusinessLogicPlugIn PlugIn)
    {
      _plugIn = PlugIn;
    }
    /// <summary>
    /// Never throws. On any failure it returns a response whose InternalExceptionMessage holds the
    /// exception message and whose Raw holds whatever body had been read.
    /// </summary>
    public GResponse<T> Process<T>(T InputData, MethodCodeType MethodCode) where T : GObject, new()
    {
      // Declared outside the try so the catch can return whatever body was read; it stays null
      // when the failure happens before the reply is read.
      string responseContent = null;

      try
      {
        // Budujemy ciągi request
        string requestData = GetRequestData<T>(InputData, MethodCode);

        // Ciało requestu
        byte[] post = System.Text.Encoding.UTF8.GetBytes(requestData);

        // URI metody
        string method = string.Format("{0}{1}", _plugIn.Description.Params["APIServiceURL"].Value, this.GetMethodName<T>(InputData, MethodCode));

        // Tworzymy HTTP request
        WebRequest webRequest = WebRequest.Create(method);
        webRequest.Method = "POST";
        webRequest.ContentType = "application/x-www-form-urlencoded";
        // The byte length of the UTF-8 body, which is larger than its character count whenever a
        // non-ASCII character is sent unencoded, for example in api_user.
        webRequest.ContentLength = post.Length;

        // Wysyłamy
        using (Stream stream = webRequest.GetRequestStream())
        {
          stream.Write(post, 0, post.Length);
        }

        // Odbieramy
        using (WebResponse webResponse = webRequest.GetResponse())
        {
          using (Stream responseStream = webResponse.GetResponseStream())
          {
            using (StreamReader responseStreamReader = new StreamReader(responseStream, System.Text.Encoding.UTF8))
            {
              responseContent = Utils.Encoding.UnicodeToUTF8(responseStreamReader.ReadToEnd());

              // MethodCode and Raw are set after mapping, so they replace any values the JSON
              // carried for those members.
              GResponse<T> response = JsonMapper.ToObject<GResponse<T>>(responseContent);
              response.MethodCode = MethodCode;
              response.Raw = responseContent;
              return response;
            }
          }
        }
      }
      catch (Exception ex)
      {
        return new GResponse<T>()
        {
          Raw = responseContent,
          InternalExceptionMessage = ex.Message,
          MethodCode = MethodCode
        };
      }
    }

    #region Private methods

    private string GetMethodName<T>(T InputData, MethodCodeType MethodCode) where T : GObject, new()
    {
      // The same name is used both as the URI suffix and as input to the token hash, so the two
      // always match.
      return string.Format("{0}{1}", InputData.MethodPrefix, MethodCode.ToString());
    }
    private string GetRequestData<T>(T InputData, MethodCodeType MethodCode) where T : GObject, new()
    {
      string methodName = this.GetMethodName<T>(InputData, MethodCode);

      // The token is the MD5 of the method name followed by the secret key, so it changes per
      // method but not per payload.
      string hash = MD5.Generate(string.Format("{0}{1}", methodName, _plugIn.Description.Params["APISecretKey"].Value));
      // The input is serialized, converted, and URL-encoded last, so '&' and '=' inside the JSON
      // cannot split the form fields.
      string jsonEncoded = WebUtility.UrlEncode(Utils.Encoding.UnicodeToUTF8(JsonMapper.ToJson(InputData)));

      // The JSON is URL-encoded before it goes into the form body.
      return string.Format("api_user={0}&api_token={1}&api_version={2}&data={3}", 
        _plugIn.Description.Params["APIUser"].Value, 
        hash, 
        _plugIn.Description.Params["APIVersion"].Value, 
        jsonEncoded);
    }

    #endregion Private methods
  }
}
