/*
 * Declares a string encryption contract with an Init step that takes the environment and a crypto
 * description.
 */
using System;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.BL.Interface.Crypto
{
    public interface ICrypto
    {
        void Init(BO.IEnvironment Environment, ICryptoDescription CryptoDescription);
        string Encrypt(string Value);
        string Decrypt(string Value);
    }
}
