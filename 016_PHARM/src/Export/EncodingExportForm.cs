/*
 * Declares a DialogFormBase dialog with a text box, a button, a group box, two labels, a LinkBox
 * and four DataGridViewTextBoxColumn fields.
 */
namespace Export
{
    using System.ComponentModel;
    using PriteTra.Data;
    using PriteTra.UI;
    using System.Windows.Forms;
    using PriteTra.Expr;
    using q;

    public class EncodingExportForm : DialogFormBase
    {
        /// <summary>
        /// Static, so one value is shared by every instance; it stays null until some code assigns
        /// it.
        /// </summary>
        public static System.Text.Encoding DefaultEncoding;
        IContainer components;
        TextBox textBox1;
        Button button1;
        GroupBox groupBox1;
        Label label1;
        Label label2;
        LinkBox linkBox1;
        DataGridViewTextBoxColumn column1;
        DataGridViewTextBoxColumn column2;
        DataGridViewTextBoxColumn column3;
        DataGridViewTextBoxColumn column4;
    }
}
