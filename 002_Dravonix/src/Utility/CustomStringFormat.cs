using System;

namespace Dravonix.Utility
{
    /// <summary>
    /// Plugs into string.Format(provider, ...): the provider hands itself out as the custom
    /// formatter, and Format then sees the text after the colon in each placeholder.
    /// </summary>
    public class CustomStringFormat : IFormatProvider, ICustomFormatter
    {        
        public object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter)) return this;
            return null;
        }

        /// <summary>
        /// Form at u or l for uppercase or lowercase
        /// if u or l is not present then dafault format will be used
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg"></param>
        /// <param name="formatProvider"></param>
        /// <returns></returns>
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (format == null)
            {
                // No format text in the placeholder, so the value is written with its default
                // formatting.
                return string.Format("{0}", arg);
            }

            // "N2:u" formats with N2, then upper-cases, and anything after a second colon is ignored;
            // when the second piece is not u or l, the whole text is the format pattern.
            string[] dataformat = format.Split(':');
            string res = string.Empty;

            if (dataformat.Length == 1)
            {
                if (dataformat[0].ToUpper() != "U" && dataformat[0].ToUpper() != "L")
                {
                    //default format
                    res = res = string.Format("{0:" + dataformat[0] + "}", arg);                    
                }
                else
                {
                    res = string.Format("{0}", arg);
                }
                // A lone "u" or "l" is matched ignoring case and means case conversion, never a
                // format pattern.
                switch (dataformat[0].ToUpper())
                {
                    case "U":
                        return res.ToUpper();

                    case "L":
                        return res.ToLower();

                    default:
                        return res;
                }
            }
            else if (dataformat.Length > 1)
            {
                string caseFlag = dataformat[1].ToUpper();
                res = string.Format("{0:" + (caseFlag == "U" || caseFlag == "L" ? dataformat[0] : format) + "}", arg);
                switch (dataformat[1].ToUpper())
                {
                    case "U":
                        return res.ToUpper();

                    case "L":
                        return res.ToLower();

                    default:
                        return res;
                }
            }
            // Split always returns at least one piece, so this is reached only if both branches
            // are skipped.
            return res;        
        }
    }
}
