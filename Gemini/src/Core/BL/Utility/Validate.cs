using System;
using System.Text.RegularExpressions;

namespace Gemini.Core.BL.Utility
{
    /// <summary>
    /// Utility class for validating data in the core
    /// </summary>
    public static class Validate
    {
        /// <summary>
        /// Whether a string is a valid e-mail address
        /// </summary>
        /// <param name="AddressToValidate">E-mail address to validate</param>
        /// <returns>True if valid</returns>
        public static bool IsValidEmail(string AddressToValidate)
        {
            bool blnResult = false;
            try
            {
                blnResult = Regex.Match(AddressToValidate, @"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+(?:[A-Z]{2}|com|org|net|edu|gov|mil|biz|info|mobi|name|aero|asia|jobs|museum)\z", RegexOptions.IgnoreCase).Success;
            }
            catch (Exception)
            {
                // Any exception, for example from a null input, counts as an invalid address
                // instead of reaching the caller.
                blnResult = false;
            }
            return blnResult;
        }
    }
}
