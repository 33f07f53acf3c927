// Stand-in for Microsoft.Office.Interop.Excel.Workbooks: the open workbooks of an Excel. Without Excel no instance exists.
namespace Microsoft.Office.Interop.Excel
{
    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);

        Workbook Add(object Template);
    }
}
