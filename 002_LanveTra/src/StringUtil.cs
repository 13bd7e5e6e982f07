/*
 * Small text helpers for instrument strings. One appends a CR LF terminator; the others switch the
 * decimal separator between US style "1.23" and DE style "1,23".
 */
using System;

namespace LanveTra
{
    public class StringUtil
    {
        #region Field
        public enum CultureType
        {
            /// <summary>
            /// 1.23
            /// </summary>
            US = 0,
            /// <summary>
            /// 1,23
            /// </summary>
            DE = 1,
        }
        #endregion

        #region Methods

        public static string AddEndSign(string s)
        {
            return s + "\r\n";
        }

        /// <summary>
        /// Convert String to US or DE
        /// </summary>
        public static string ConvertCultureNumber(string s, CultureType Type)
        {
            // DE turns every '.' into ','. Any other type turns every ',' into '.', so "1,23"
            // becomes "1.23".
            if (Type == CultureType.DE)
            {
                s = s.Replace(".", ",");
            }
            else
            {
                s = s.Replace(",", ".");
            }
            return s;
        }

        public static string[] ConvertCultureNumberArray(string s, CultureType Type)
        {
            // Splits on commas before converting, so "1.5,2.25" with DE gives ["1,5", "2,25"].
            // With US the fields come back unchanged.
            string[] csv = s.Split(',');
            if (Type == CultureType.DE)
            {
                foreach (string field in csv)
                {
                    int index = Array.IndexOf(csv, field);
                    csv[index] = field.Replace(".", ",");
                }
            }
            return csv;
        }
        #endregion
    }
}
