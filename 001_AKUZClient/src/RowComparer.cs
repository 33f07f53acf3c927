/*
 * Sorts DataGridView rows tagged with PLAN_OF_EVENT_LINK: rows without a cancel link come first in
 * either direction, then rows are ordered by DateFrom, which alone follows the chosen sort order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
  public class RowComparer : IComparer
  {
    /// <summary>
    /// Per instance, so each comparer keeps the order it was constructed with.
    /// </summary>
    private int  sortOrderModifier = 1;

    public RowComparer(SortOrder sortOrder)
    {
      // SortOrder.None falls through and keeps the ascending modifier of 1.
      if (sortOrder == SortOrder.Descending)
        sortOrderModifier = -1;
      else if (sortOrder == SortOrder.Ascending)
        sortOrderModifier = 1;
    }

    public int Compare(object x, object y)
    {
      DataGridViewRow row1 = (DataGridViewRow)x;
      DataGridViewRow row2 = (DataGridViewRow)y;

      // A row with a negative Index is always placed first.
      if (row1.Index < 0)
        return -1;
      if (row2.Index < 0)
        return 1;

      int compareResult = 0;

      PLAN_OF_EVENT_LINK p1 = row1.Tag as PLAN_OF_EVENT_LINK;
      if (p1!=null)
      {
        PLAN_OF_EVENT_LINK p2 = row2.Tag as PLAN_OF_EVENT_LINK;
        if (p2!=null)
        {
          int compareDate=0;
          // A null DateFrom counts as later than any date, so it sorts last ascending and first
          // descending.
          if (p1.DateFrom.IsNull)
          {
            if (p2.DateFrom.IsNull)
              compareDate=0;
            else
              compareDate=1;
          }
          else
          {
            if (p2.DateFrom.IsNull)
              compareDate=-1;
            else
              compareDate=DateTime.Compare(p1.DateFrom.Value,p2.DateFrom.Value);
          }
          // The cancel-link split returns a fixed -1 or 1, unaffected by the modifier.
          if (p1.PlanOfCancelLink == null)
          {
            if (p2.PlanOfCancelLink==null)
              return sortOrderModifier * compareDate;
            else
              return -1;
          }
          else // p1.PlanOfCancelLink != null
          {
            if (p2.PlanOfCancelLink==null)
                   return 1;
                 else
                   return sortOrderModifier * compareDate;
          }
        }
      }

      // Rows whose Tags are not both PLAN_OF_EVENT_LINK compare as equal.
      return compareResult;
    }
  }
}
