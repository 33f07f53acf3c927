/*
 * Declares the controls of a DialogFormBase dialog: twenty DbcTextBox, three DbcNumBox, four
 * DbcListView2 and four VCLibLinkBox fields, one check box, one combo box, thirteen labels, and
 * five TabControl fields sharing twenty-two TabPage fields. Declaration order sets no parent-child
 * links; which TabControl owns each TabPage, and which page hosts each input, is decided where
 * controls are added to one another's collections.
 */
namespace Customers
{
    using System.ComponentModel;
    using PriteTra.Data;
    using PriteTra.UI;
    using System.Windows.Forms;
    using PriteTra.Expr;
    using q;

    public class DetailEditForm : DialogFormBase
    {
        IContainer components;
        DbcNumBox numBox1;
        DbcTextBox textBox1;
        DbcTextBox textBox2;
        DbcCheckBox checkBox1;
        DbcComboBoxTbl comboBox1;
        DbcTextBox textBox3;
        DbcTextBox textBox4;
        DbcTextBox textBox5;
        DbcTextBox textBox6;
        DbcTextBox textBox7;
        DbcTextBox textBox8;
        DbcTextBox textBox9;
        DbcTextBox textBox10;
        DbcTextBox textBox11;
        DbcTextBox textBox12;
        DbcTextBox textBox13;
        DbcTextBox textBox14;
        DbcTextBox textBox15;
        DbcListView2 listView1;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        Label label5;
        Label label6;
        Label label7;
        /// <summary>
        /// tabControl1 is followed by thirteen TabPage fields, tabPage1 to tabPage13, the longest
        /// run of pages declared together in this file.
        /// </summary>
        TabControl tabControl1;
        TabPage tabPage1;
        TabPage tabPage2;
        TabPage tabPage3;
        TabPage tabPage4;
        TabPage tabPage5;
        TabPage tabPage6;
        TabPage tabPage7;
        TabPage tabPage8;
        TabPage tabPage9;
        TabPage tabPage10;
        TabPage tabPage11;
        TabPage tabPage12;
        TabPage tabPage13;
        /// <summary>
        /// From here on, fields of different types are interleaved, so a control's numeric suffix
        /// only counts earlier fields of its own type in this class; tabPage14 belongs to the same
        /// sequence as tabPage1 to tabPage13, even though a new TabControl sits between them.
        /// </summary>
        TabControl tabControl2;
        TabPage tabPage14;
        TabPage tabPage15;
        DbcListView2 listView2;
        TabPage tabPage16;
        TabControl tabControl3;
        TabPage tabPage17;
        DbcTextBox textBox16;
        TabPage tabPage18;
        DbcListView2 listView3;
        Label label8;
        VCLibLinkBox linkBox1;
        DbcNumBox numBox2;
        Label label9;
        VCLibLinkBox linkBox2;
        DbcNumBox numBox3;
        TabControl tabControl4;
        TabPage tabPage19;
        DbcTextBox textBox17;
        TabPage tabPage20;
        DbcListView2 listView4;
        Label label10;
        DbcTextBox textBox18;
        TabControl tabControl5;
        TabPage tabPage21;
        TabPage tabPage22;
        DbcTextBox textBox19;
        Label label11;
        DbcTextBox textBox20;
        VCLibLinkBox linkBox3;
        Label label12;
        VCLibLinkBox linkBox4;
        Label label13;
    }
}
