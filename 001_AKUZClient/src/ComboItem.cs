/*
 * Pairs a display string with an arbitrary tag for list controls and shows the string as its text.
 * Items sort by that string using culture-sensitive comparison.
 */
using System;

namespace AKUZ.Client
{
    public class ComboItem : IComparable<ComboItem>
    {
        public string DisplayString { get; private set; }
        public object Tag { get; private set; }
        public ComboItem(string displayString, object tag)
        {
            DisplayString = displayString;
            Tag = tag;
        }
        public override string ToString()
        {
            return DisplayString;
        }

        #region IComparable<ComboItem> Members

        /// <summary>
        /// The explicit interface implementation is reached only through
        /// IComparable&lt;ComboItem&gt;, as used by a default sort. Any item sorts after null, and
        /// equal display strings compare as 0 whatever their tags.
        /// </summary>
        int IComparable<ComboItem>.CompareTo(ComboItem other)
        {
            if (other == null) return 1;
            int res = this.DisplayString.CompareTo(other.DisplayString);
            if (res == 0)
                return DisplayString.CompareTo(other.DisplayString);
            return res;
        }

        #endregion
    }
}
