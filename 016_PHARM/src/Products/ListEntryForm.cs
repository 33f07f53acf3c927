/*
 * Declares a DialogFormBase dialog with two DbcTextBox fields, one DbcListView2 and three labels.
 */
namespace Products
{
    using System.ComponentModel;
    using PriteTra.Data;
    using PriteTra.UI;
    using System.Windows.Forms;
    using PriteTra.Expr;
    using q;

    public class ListEntryForm : DialogFormBase
    {
        IContainer components;
        DbcTextBox textBox1;
        DbcTextBox textBox2;
        Label label1;
        Label label2;
        Label label3;
        DbcListView2 listView1;
    }
}
