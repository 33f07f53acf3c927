namespace VCLib.SDProcessing.Types
{
    /// <summary>
    /// A function of one argument (as System.Func): the predicates and selectors of 001's CustomWhere,
    /// CustomSelect and CustomAny take it, written as lambdas by their callers.
    /// </summary>
    public delegate TResult Func<in T, out TResult>(T arg);
}
