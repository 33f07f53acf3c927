/*
 * Declares the control fields of a DialogFormBase dialog: two DbcTextBox fields, one VCLibLinkBox,
 * three labels and a tab control with two pages.
 */
namespace Accounts
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.Data;
    using PriteTra.UI;
    using PriteTra.Expr;
    using q;

    public class AccountEditForm : DialogFormBase
    {
        /// <summary>
        /// IContainer is the usual holder for a form's non-visual components; as a reference field
        /// it stays null until assigned.
        /// </summary>
        IContainer components;
        DbcTextBox textBox1;
        VCLibLinkBox linkBox1;
        DbcTextBox textBox2;
        Label label1;
        Label label2;
        Label label3;
        TabControl tabControl1;
        TabPage tabPage1;
        TabPage tabPage2;
    }
}
