using System;

namespace VCLib.SDProcessing.Types
{
    /// <summary>
    /// A serializable pair of values. Callers build it with both values (new Tuple&lt;A, B&gt;(a, b)) and read them
    /// back through Item1 and Item2.
    /// </summary>
    [Serializable]
    public class Tuple<T1, T2>
    {
        public Tuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }

        public T1 Item1 { get; private set; }

        public T2 Item2 { get; private set; }

        public override string ToString()
        {
            return "(" + Item1 + ", " + Item2 + ")";
        }
    }
}
