/*
 * Declares a DialogFormBase dialog with three DbcNumBox, two DbcTextBox, a DbcComboBoxTbl, two
 * DbcListView2, a VCLibLinkBox, seven labels, a tab control with three pages, and a bool flag.
 */
namespace Settings
{
    using System.ComponentModel;
    using PriteTra.Data;
    using PriteTra.UI;
    using System.Windows.Forms;
    using PriteTra.Expr;
    using q;

    public class SettingsForm : DialogFormBase
    {
        /// <summary>
        /// Starts false, the default for a bool field without an initializer.
        /// </summary>
        bool flag;
        IContainer components;
        DbcNumBox numBox1;
        DbcNumBox numBox2;
        DbcNumBox numBox3;
        DbcTextBox textBox1;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        DbcComboBoxTbl comboBox1;
        Label label5;
        DbcTextBox textBox2;
        Label label6;
        TabControl tabControl1;
        TabPage tabPage1;
        TabPage tabPage2;
        DbcListView2 listView1;
        VCLibLinkBox linkBox1;
        Label label7;
        TabPage tabPage3;
        DbcListView2 listView2;
    }
}
