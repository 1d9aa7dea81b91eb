using System;
using System.Linq;

namespace EvvaNix
{
    public static class PasswordManager
    {
        /// <summary>
        /// Security score of an access code from 0 (empty, unusable) to 100: length counts up to 60,
        /// lower case, upper case, digits and other characters add to it.
        /// </summary>
        public static int GetAccessCodeSecurity(string code)
        {
            if (String.IsNullOrEmpty(code))
            {
                return 0;
            }
            int score = Math.Min(60, code.Length * 6);
            if (code.Any(Char.IsLower)) score += 5;
            if (code.Any(Char.IsUpper)) score += 10;
            if (code.Any(Char.IsDigit)) score += 10;
            if (code.Any(c => !Char.IsLetterOrDigit(c))) score += 15;
            return Math.Min(100, score);
        }
    }
}
