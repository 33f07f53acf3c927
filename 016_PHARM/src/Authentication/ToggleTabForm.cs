/*
 * Declares the fields of a DialogFormBase dialog: one link box, one text box, two labels, a tab
 * control with a single page, and a bool flag.
 */
namespace Authentication
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.UI;
    using PriteTra.Data;
    using PriteTra.Expr;
    using q;

    public class ToggleTabForm : DialogFormBase
    {
        /// <summary>
        /// Starts false, the default for a bool field without an initializer.
        /// </summary>
        bool flag;
        IContainer components;
        VCLibLinkBox linkBox1;
        DbcTextBox textBox1;
        Label label1;
        Label label2;
        TabControl tabControl1;
        TabPage tabPage1;
    }
}
