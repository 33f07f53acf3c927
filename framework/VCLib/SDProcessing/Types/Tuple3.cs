using System;

namespace VCLib.SDProcessing.Types
{
    /// <summary>
    /// A serializable triple of values, as the pair Tuple&lt;T1, T2&gt;: built with all three values and read back
    /// through Item1, Item2 and Item3.
    /// </summary>
    [Serializable]
    public class Tuple<T1, T2, T3>
    {
        public Tuple(T1 item1, T2 item2, T3 item3)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
        }

        public T1 Item1 { get; private set; }

        public T2 Item2 { get; private set; }

        public T3 Item3 { get; private set; }

        public override string ToString()
        {
            return "(" + Item1 + ", " + Item2 + ", " + Item3 + ")";
        }
    }
}
