/*
 * Declares a DialogFormBase dialog with one DbcTextBox, one DbcListView2, a label and a group box.
 */
namespace Search
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.UI;
    using q;

    public class ListSearchForm : DialogFormBase
    {
        IContainer components;
        DbcTextBox textBox1;
        DbcListView2 listView1;
        Label label1;
        GroupBox groupBox1;
    }
}
