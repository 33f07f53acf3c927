/*
 * Wraps a business object for a combo box so that its display text is a composite format string.
 * The format is filled, in order, with the object's attributes at each path of the list, read as
 * strings. A null object shows as empty text.
 */
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс, который можно загоняеть в комбо объектов и который отображает объект по списку формата и пачке-строк
    /// </summary>
    public class BaseObjectComboItem
    {
        public BaseObjectComboItem(BaseObject baseObject, string format, PathsList pathList)
        {
            BaseObject = baseObject;
            Format = format; PathList = pathList;
        }

        private string Format { get; set; }
        private PathsList PathList { get; set; }

        public BaseObject BaseObject { get; private set; }
        public override string ToString()
        {
            if (BaseObject == null) return string.Empty;
            // One argument per path. For example, the format "{0} ({1})" with two paths shows the
            // first value followed by the second in brackets. A placeholder index beyond the path
            // count makes string.Format throw.
            object[] args =  new object[PathList.Count];
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = BaseObject.GetAttributeAsString(PathList[i]);
            }
            return string.Format(Format, args);
        }
    }
}
