/*
 * Declares a DialogFormBase dialog combining a DbcListView2, a link box, a text box, a number box,
 * two VCLibDateBox fields, five labels and one group box.
 */
namespace Orders
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.Data;
    using PriteTra.UI;
    using PriteTra.Expr;
    using q;

    public class ListFilterForm : DialogFormBase
    {
        IContainer components;
        DbcListView2 listView1;
        VCLibLinkBox linkBox1;
        Label label1;
        GroupBox groupBox1;
        Label label2;
        DbcTextBox textBox1;
        VCLibDateBox dateBox1;
        VCLibDateBox dateBox2;
        Label label3;
        Label label4;
        Label label5;
        DbcNumBox numBox1;
    }
}
