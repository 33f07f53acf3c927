/*
 * Gives lazy filtering, projection, an early-stopping existence check and list copying over any
 * sequence, all driven by the library's own Func delegate type, plus a conversion that wraps each
 * element as a constant operand in a LexemList. CustomWhere and CustomSelect are iterators, so no
 * delegate runs until the result is enumerated.
 */
using System;
using System.Collections.Generic;
using VCLib.SDProcessing.Types;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public static class IEnumerableExtension
    {
        /// <summary>
        /// The predicate runs only while the caller enumerates, once per element each time the
        /// result is enumerated again.
        /// </summary>
        public static IEnumerable<T> CustomWhere<T>(this IEnumerable<T> source, VCLib.SDProcessing.Types.Func<T, Boolean> predicate)
        {
            foreach (T item in source)
            {
                if (predicate(item))
                {
                    yield return item;
                }
            }
        }

        public static IEnumerable<TResult> CustomSelect<T, TResult>(this IEnumerable<T> source, VCLib.SDProcessing.Types.Func<T, TResult> selector)
        {
            foreach (T item in source)
            {
                yield return selector(item);
            }
        }

        /// <summary>
        /// Returns on the first element that gives true, leaving later elements unread; an empty
        /// source gives false.
        /// </summary>
        public static Boolean CustomAny<T>(this IEnumerable<T> source, VCLib.SDProcessing.Types.Func<T, Boolean> selector)
        {
            foreach (T item in source)
            {
                if (selector(item))
                {
                    return true;
                }
            }
            return false;
        }
        public static List<T> CustomToList<T>(this IEnumerable<T> source)
        {
            // Unlike the other methods, this one reads the whole source at once.
            return new List<T>(source);
        }

        /// <summary>
        /// Elements are wrapped in source order, so an empty source yields an empty LexemList.
        /// </summary>
        public static LexemList CustomToLexemList<T>(this IEnumerable<T> source)
        {
            LexemList list = new LexemList();
            foreach (T obj in source)
            {
                list.Add(new ConstOperand(obj));
            }
            return list;
        }
    }
}
