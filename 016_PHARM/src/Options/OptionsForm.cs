/*
 * Declares a DialogFormBase dialog with two DbcNumBox, two VCLibLinkBox, three DbcCheckBox, one
 * DbcTextBox, four labels and a tab control with two pages.
 */
namespace Options
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.Data;
    using PriteTra.Expr;
    using PriteTra.UI;
    using q;

    public class OptionsForm : DialogFormBase
    {
        IContainer components;
        DbcNumBox numBox1;
        VCLibLinkBox linkBox1;
        VCLibLinkBox linkBox2;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        DbcNumBox numBox2;
        DbcCheckBox checkBox1;
        DbcCheckBox checkBox2;
        DbcTextBox textBox1;
        TabControl tabControl1;
        TabPage tabPage1;
        TabPage tabPage2;
        /// <summary>
        /// Declared after the tab fields; which page hosts it is set where controls are added, not
        /// by this order.
        /// </summary>
        DbcCheckBox checkBox3;
    }
}
