/*
 * Declares a DialogFormBase dialog with three DbcTextBox fields, a DbcNumBox, a VCLibLinkBox, a
 * group box, a ColumnHeader and five labels.
 */
namespace Inventory
{
    using System.ComponentModel;
    using PriteTra.Data;
    using PriteTra.UI;
    using System.Windows.Forms;
    using PriteTra.Expr;
    using q;

    public class ThreeFieldForm : DialogFormBase
    {
        IContainer components;
        DbcTextBox textBox1;
        DbcTextBox textBox2;
        DbcTextBox textBox3;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        GroupBox groupBox1;
        ColumnHeader columnHeader1;
        VCLibLinkBox linkBox1;
        Label label5;
        DbcNumBox numBox1;
    }
}
