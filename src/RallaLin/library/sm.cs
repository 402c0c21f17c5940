/*
 * Stateless string helpers with no shared data, so they can be called in any order. They cover
 * number-to-text conversion over a custom digit alphabet, taking substrings around a marker or by
 * character count, reversal, an email pattern check and whitespace collapsing.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Security.Cryptography;

namespace RallaLin.library
{
    public static class sm
    {
        /// <summary>
        /// A 33-character digit alphabet that can be passed as the Key of BaseToStr.
        /// </summary>
        public const string STR_BASE = "0123456789ABCDEFGHJKLMPQRSTUVWXYZ";
        /// <summary>
        /// Converts Value to positional notation whose base is the length of Key. Each remainder
        /// picks the next digit and is prepended, from least to most significant. For example, 35
        /// with STR_BASE gives 35%33=2 and then 1, so the result is "12", and Digits=4 pads it to
        /// "0012" with Key[0].
        /// </summary>
        public static string BaseToStr(int Value, string Key, byte Digits = 0)
        {
            int lBase = Key.Length;
            if (lBase == 0) return string.Empty;

            int iValue = Value;
            string Ret = string.Empty;

            // The do-while ensures that zero still produces one digit, Key[0].
            do
            {
                int CharPos = iValue % lBase;
                iValue = iValue / lBase;
                Ret = Key[CharPos].ToString() + Ret;
            } while (iValue > 0);
            if (Digits != 0) Ret = Ret.PadLeft(Digits, Key[0]);

            return Ret;
        }

        /// <summary>
        /// Returns the text after the first occurrence of what, or an empty string when it is
        /// absent; After("=", "a=b") gives "b".
        /// </summary>
        public static string After(string what, string from)
        {
            string result = string.Empty;
            try
            {
                int n = from.IndexOf(what);
                if (n >= 0 && n < from.Length)
                    result = from.Substring(n + what.Length);
            }
            catch
            {
                result = string.Empty;
            }
            return result;
        }
        public static string Before(string what, string from)
        {
            try
            {
                int n = from.IndexOf(what);
                // A missing marker gives an empty string rather than the whole input.
                if (n == -1) return "";
                return from.Substring(0, n);
            }
            catch (Exception ex) { throw new Exception("Before:" + ex.Message); }
        }
        public static string First(string from, int how)
        {
            string result = string.Empty;
            try
            {
                // A requested length longer than the string is clamped, so First("abc", 5) returns
                // "abc".
                if (how <= 0 || from.Length == 0) return string.Empty;
                int length = how;
                if (length > from.Length) length = from.Length;
                result = from.Substring(0, length);
            }
            catch (Exception ex) { throw new Exception("First:" + ex.Message); }
            return result;
        }
        public static string Last(string from, int how)
        {
            try
            {
                if (how <= 0) return string.Empty;
                // A string no longer than how is returned whole.
                if (from.Length <= how) return from;
                int n = from.Length - how;
                return from.Substring(n);
            }
            catch (Exception ex) { throw new Exception("Last:" + ex.Message); }
        }

        public static string Rev(string s)
        {
            char[] sarray = s.ToCharArray();
            Array.Reverse(sarray);
            return new string(sarray);
        }
        public static bool isEmail(string inputEmail)
        {
            // Matches case-insensitively, allowing a top-level part of two to four letters after
            // the final dot.
            Regex re = new Regex(@"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,4}$",
                        RegexOptions.IgnoreCase);
            return re.IsMatch(inputEmail);
        }
        public static string RightAt(string from, int start)
        {
            // A start at or past the end gives an empty string instead of an exception.
            if (from.Length == 0 || start >= from.Length)
                return string.Empty;
            return from.Substring(start);
        }
        public static string LeftAt(string from, int how)
        {
            string result = string.Empty;
            try
            {
                if (how <= 0 || from.Length == 0) return "";
                int length = how;
                if (length > from.Length) length = from.Length;
                result = from.Substring(0, length);
            }
            catch (Exception ex) { throw ex; }
            return result;
        }
        public static string Mop(string s)
        {
            // Any run of spaces, tabs or newlines becomes one space, and then the ends are
            // trimmed.
            return System.Text.RegularExpressions.Regex.Replace(s, @"\s+", " ").Trim();
        }
    }
}
