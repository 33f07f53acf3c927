/*
 * Orders dates from earliest to latest but never reports two dates as equal, so a sorted
 * collection using it never treats equal dates as the same key.
 */
using AKUZ.Entities;
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;

namespace AKUZ.Server
{
    internal class ServicesComparer : IComparer<DateTime>
    {
        public int Compare(DateTime d1, DateTime d2)
        {
            // A negative result means d1 is earlier, and a positive result means d1 is later.
            int result = d1.CompareTo(d2);

            if (result == 0)
            {
                // Handle equality as being greater
                return 1;
            }
            else
            {
                return result;
            }
        }
    }
}
