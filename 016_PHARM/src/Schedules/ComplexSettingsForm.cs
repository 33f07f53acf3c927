/*
 * Declares the controls of a DialogFormBase dialog: nine VCLibLinkBox, four DbcNumBox, six
 * DbcTextBox, two DbcCheckBox and one DbcListView2 field, a button, a group box, eighteen labels
 * and eight ColumnHeader fields, spread over two TabControl fields and six TabPage fields.
 */
namespace Schedules
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using PriteTra.UI;
    using q;

    public class ComplexSettingsForm : DialogFormBase
    {
        IContainer components;
        VCLibLinkBox linkBox1;
        DbcNumBox numBox1;
        Label label1;
        Label label2;
        VCLibLinkBox linkBox2;
        Label label3;
        Label label4;
        VCLibLinkBox linkBox3;
        Label label5;
        DbcNumBox numBox2;
        DbcTextBox textBox1;
        Label label6;
        DbcNumBox numBox3;
        DbcNumBox numBox4;
        Label label7;
        Label label8;
        Button button1;
        DbcCheckBox checkBox1;
        /// <summary>
        /// Two TabControl fields share six pages; each TabPage's owner is set where pages are added
        /// to a control's TabPages collection, not by field order.
        /// </summary>
        TabControl tabControl1;
        TabPage tabPage1;
        TabPage tabPage2;
        DbcTextBox textBox2;
        Label label9;
        DbcTextBox textBox3;
        DbcCheckBox checkBox2;
        TabControl tabControl2;
        TabPage tabPage3;
        /// <summary>
        /// columnHeader1 to columnHeader3 follow tabPage3, and columnHeader4 to columnHeader8
        /// follow tabPage4; a ColumnHeader shows only once it is added to a ListView's Columns
        /// collection.
        /// </summary>
        ColumnHeader columnHeader1;
        ColumnHeader columnHeader2;
        ColumnHeader columnHeader3;
        TabPage tabPage4;
        ColumnHeader columnHeader4;
        ColumnHeader columnHeader5;
        ColumnHeader columnHeader6;
        ColumnHeader columnHeader7;
        ColumnHeader columnHeader8;
        GroupBox groupBox1;
        TabPage tabPage5;
        DbcTextBox textBox4;
        Label label10;
        DbcTextBox textBox5;
        Label label11;
        DbcTextBox textBox6;
        Label label12;
        VCLibLinkBox linkBox4;
        Label label13;
        TabPage tabPage6;
        /// <summary>
        /// The only DbcListView2 in this dialog.
        /// </summary>
        DbcListView2 listView1;
        VCLibLinkBox linkBox5;
        Label label14;
        VCLibLinkBox linkBox6;
        Label label15;
        Label label16;
        VCLibLinkBox linkBox7;
        Label label17;
        VCLibLinkBox linkBox8;
        Label label18;
        VCLibLinkBox linkBox9;
    }
}
