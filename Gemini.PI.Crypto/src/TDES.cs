/*
 * Encrypts and decrypts strings with Triple DES, using a key string and an IV that Init reads by
 * reflection from an assembly named by the "keypath" parameter. Init must run first, because
 * Encrypt and Decrypt hash the stored key string with MD5 and use the stored IV.
 */
namespace Gemini.PI.Crypto
{
    using System.Security.Cryptography;
    using System.Text;
    using Gemini.Core.BL.Interface.BO;
    using Gemini.Core.BL.Interface.Crypto;

    public class TDES : ICrypto
    {
        /// <summary>
        /// Text the cipher key is hashed from; it stays null unless Init finds type A with a
        /// non-null property a.
        /// </summary>
        private string _key;
        /// <summary>
        /// Used as the IV without change, so it must be 8 bytes long for Triple DES.
        /// </summary>
        private byte[] _iv;


        #region Methods

        /// <summary>
        /// A null assembly or a missing type skips that step, so the field keeps its old value
        /// instead of Init throwing.
        /// </summary>
        public void Init(IEnvironment Environment, ICryptoDescription CryptoDescription)
        {
            var assembly = Environment.LoadAssembly(CryptoDescription.Params["keypath"].Value);

            if (assembly != null)
            {
                var type = assembly.GetType("Gemini.PI.Crypto.Keys.A");

                if (type != null)
                {
                    var instanceOfType = System.Activator.CreateInstance(type, null);

                    if (instanceOfType != null)
                    {
                        var propertyInfo = type.GetProperty("a");

                        var propertyIdValue = propertyInfo.GetValue(
                            instanceOfType,
                            null);

                        if (propertyIdValue != null)
                        {
                            _key = System.Convert.ToString(propertyIdValue);
                        }
                    }
                }

                // Looked up separately from A, so the IV can be set even when the key was not.
                type = assembly.GetType("Gemini.PI.Crypto.Keys.B");

                if (type != null)
                {
                    var instanceOfType = System.Activator.CreateInstance(type, null);

                    if (instanceOfType != null)
                    {
                        var propertyInfo = type.GetProperty("b");

                        var propertyIdValue = propertyInfo.GetValue(
                            instanceOfType,
                            null);

                        if (propertyIdValue != null)
                        {
                             _iv = (byte[]) propertyIdValue;
                        }
                    }
                }
            }

           
        }

        public string Encrypt(string Value)
        {
            var data = Encoding.UTF8.GetBytes(Value);
            var trippleDES = new TripleDESCryptoServiceProvider();

            var hashProvider = new MD5CryptoServiceProvider();
            // MD5 always yields 16 bytes, a valid Triple DES key, whatever the length of _key.
            trippleDES.Key = hashProvider.ComputeHash(Encoding.UTF8.GetBytes(_key)); 
            trippleDES.IV = _iv;

            var transform = trippleDES.CreateEncryptor();
            // The whole input is encrypted in one final block with the provider's default padding,
            // so 5 UTF-8 bytes become one 8-byte block and then 12 Base64 characters.
            var result = transform.TransformFinalBlock(
                data,
                0,
                data.Length);

            return System.Convert.ToBase64String(result);
        }

        public string Decrypt(string Value)
        {
            // The input must be Base64 made by Encrypt with the same key and IV.
            var data = System.Convert.FromBase64String(Value);
            var trippleDES = new TripleDESCryptoServiceProvider();

            var hashProvider = new MD5CryptoServiceProvider();
            trippleDES.Key = hashProvider.ComputeHash(Encoding.UTF8.GetBytes(_key));
            trippleDES.IV = _iv;

            var transform = trippleDES.CreateDecryptor();
            var result = transform.TransformFinalBlock(
                data,
                0,
                data.Length);

            return Encoding.UTF8.GetString(result);
        }
        #endregion
    }

    
}
