/*
 * Declares a DialogFormBase dialog with two DbcTextBox fields, one DbcNumBox and three labels.
 */
namespace Statistics
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.UI;
    using q;

    public class NumberEntryForm : DialogFormBase
    {
        IContainer components;
        DbcTextBox textBox1;
        DbcTextBox textBox2;
        DbcNumBox numBox1;
        Label label1;
        Label label2;
        Label label3;
    }
}
