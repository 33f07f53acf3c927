/*
 * Declares a DialogFormBase dialog with two DbcTextBox fields and two labels, the same field set
 * as SimpleEntryForm.
 */
namespace Users
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.Data;
    using PriteTra.UI;
    using PriteTra.Expr;
    using q;

    public class TwoFieldForm : DialogFormBase
    {
        IContainer components;
        DbcTextBox textBox1;
        DbcTextBox textBox2;
        Label label1;
        Label label2;
    }
}
