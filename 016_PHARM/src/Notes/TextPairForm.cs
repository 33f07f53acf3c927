/*
 * Declares a DialogFormBase dialog with three DbcTextBox fields and three labels.
 */
namespace Notes
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.UI;
    using q;

    public class TextPairForm : DialogFormBase
    {
        IContainer components;
        DbcTextBox textBox1;
        DbcTextBox textBox2;
        Label label1;
        Label label2;
        Label label3;
        DbcTextBox textBox3;
    }
}
