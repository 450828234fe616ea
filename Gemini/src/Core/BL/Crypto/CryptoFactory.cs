/*
 * Keeps one shared ICrypto instance per method name and builds it on first request from the
 * environment's crypto configuration. It loads the configured assembly, creates the type
 * Namespace.Class with its parameterless constructor, runs Init and stores the result. Later calls
 * with the same name return that same instance. A missing configuration entry, assembly or type
 * throws Base.Exception and caches nothing.
 */
using System.Collections.Generic;
using System.Reflection;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.Crypto;

namespace Gemini.Core.BL.Crypto {
    public static class CryptoFactory {
        #region Private Varibale
        /// <summary>
        /// Shared by every caller and thread; keys are method names, compared case-sensitively by
        /// the default string comparer.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<string, ICrypto> _cryptDictionary = new System.Collections.Concurrent.ConcurrentDictionary<string, ICrypto>();
        #endregion

        #region Public Methods
        public static ICrypto Get(string MethodName, IEnvironment Environment) {

            // The check outside the lock skips locking once an instance is cached; the repeated
            // check inside stops two threads from building and initialising the same instance.
            if (!_cryptDictionary.ContainsKey(MethodName)) {
                lock (_cryptDictionary) {
                    if (!_cryptDictionary.ContainsKey(MethodName)) {
                       
                        ICryptoDescription CryptoDescription = Environment.CryptoConfig[MethodName];
                        if (CryptoDescription != null) {

                            Assembly WorkerAssembly = Environment.LoadAssembly(CryptoDescription.Assembly);  

                            if (WorkerAssembly != null) {
                                // For example, Namespace "A.B" and Class "C" give "A.B.C"; GetType
                                // returns null instead of throwing when no such type exists.
                                System.Type WorkerType = WorkerAssembly.GetType(CryptoDescription.Namespace + "." + CryptoDescription.Class);
                                if (WorkerType != null) {
                                    ICrypto CryptoInstance = (ICrypto)System.Activator.CreateInstance(WorkerType, null);
                                  

                                    // Init runs before TryAdd, so no caller ever receives an
                                    // uninitialised instance; if Init throws, nothing is stored
                                    // and the next call tries again.
                                    CryptoInstance.Init(Environment, CryptoDescription);
                                    
                                    _cryptDictionary.TryAdd(MethodName, CryptoInstance);

                                } else {
                                    throw new Core.BL.Base.Exception(string.Format(Dictionary.Text.ErrorLoadAssemblyType.Value, CryptoDescription.Assembly, CryptoDescription.Class));
                                }
                            } else {
                                throw new Core.BL.Base.Exception(string.Format(Dictionary.Text.ErrorLoadAssembly.Value, CryptoDescription.Assembly));
                            }
                        } else {
                            //Configuration does not exists, throw exception
                            throw new Core.BL.Base.Exception(string.Format(Dictionary.Text.MissingConfigurationInformation.Value, string.Empty, MethodName));
                        }


                    }
                }
            }
            // This read happens outside the lock while other threads may be adding to the
            // dictionary, which is a concurrent one for that.
            return _cryptDictionary[MethodName];
        }
        #endregion
    }
}
