/*
 * Orders data controls by the objects they display. Each expression of an OrderBy is evaluated in
 * turn against both objects, and the first non-zero comparison decides the order. A descending
 * flag for that expression flips the sign.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class AKUZListComparer : IComparer
    {
        private OrderBy orderBy;

        public AKUZListComparer(OrderBy orderBy)
        {
            this.orderBy = orderBy;
        }

        #region IComparer Members

        public int Compare(object x, object y)
        {
            BaseObject xo = ((IDataControl)x).DataObject;
            BaseObject yo = ((IDataControl)y).DataObject;

            // Both arguments must be data controls with a bound object; otherwise the sort fails
            // with an exception.
            if (xo == null || yo == null)
                throw new ArgumentException("Типы сравниваемых значений недопустимы.");

            int res = 0;
            for (int i = 0; i < orderBy.Lexems.Count; i++)
            {
                PriteTra.Expression.ILexem l = orderBy.Lexems[i];

                object xv = l.Evaluate(xo, null);
                // Field wrappers are unwrapped so that the stored values are compared, not the
                // field objects.
                if (xv is IObjectField) xv = ((IObjectField)xv).Value;

                object yv = l.Evaluate(yo, null);
                if (yv is IObjectField) yv = ((IObjectField)yv).Value;

                if (xv != null && yv != null)
                {
                    // если сортировать по объекту, который не поддерживает интерфейс IComparable, то выходим с ошибкой
                    IComparable xvc = xv as IComparable;
                    IComparable yvc = yv as IComparable;
                    if (xvc == null || yvc == null)
                        throw new ArgumentException("Объект не поддерживает интерфейс IComparable.");

                    res = xvc.CompareTo(yvc);
                }
                else if (xv != null) res = 1;
                else if (yv != null) res = -1;

                if (res != 0)
                {
                    // DescOrders is indexed in step with Lexems. For example, an ascending result
                    // of 1 becomes -1 when that flag is set. When every expression ties, 0 is
                    // returned.
                    if (orderBy.DescOrders[i])
                        res *= -1;
                    break;
                }
            }

            return res;
        }

        #endregion
    }
}
