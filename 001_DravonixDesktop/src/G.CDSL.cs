using Dravonix.Utility;

namespace Dravonix.Desktop
{
    public static partial class G
    {
        /// <summary>
        /// First, middle and last name of a full name (Util.GetSplitName's three-part split: a
        /// two-word name has no middle name, words past the third go to the last name); three
        /// nulls for an empty name.
        /// </summary>
        public static string[] SplitName(string Name)
        {
            return Util.GetSplitName(Name, 0, 0, 0, string.Empty) ?? new string[3];
        }
    }
}
