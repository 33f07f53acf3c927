/*
 * Holds the controls of a large DialogFormBase dialog as private fields: 23 text boxes, one number
 * box, one DbcComboBoxTbl, two check boxes, five link boxes, six DbcListView2 lists and twelve
 * labels, along with six tab controls and 28 tab pages. The field list alone sets no layout, and
 * numbered names such as tabPage14 do not say which tab control holds a page. Boxes, lists and
 * labels recur among the later tab fields, so a control's place in the list is no guide to the tab
 * it shows on.
 */
namespace App.Forms.RecordEditor {
    public class RecordEditorForm : DialogFormBase {
        /// <summary>
        /// An IContainer from System.ComponentModel disposes each component added to it when the
        /// container itself is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only DbcNumBox among this form's fields.
        /// </summary>
        private PriteTra.UI.DbcNumBox numBox1;
        private PriteTra.UI.DbcTextBox textBox1;
        private PriteTra.UI.DbcTextBox textBox2;
        private PriteTra.UI.DbcCheckBox checkBox1;
        private PriteTra.UI.VCLibLinkBox linkBox1;
        private PriteTra.UI.DbcComboBoxTbl comboBox1;
        private PriteTra.UI.DbcTextBox textBox3;
        private PriteTra.UI.DbcTextBox textBox4;
        private PriteTra.UI.DbcTextBox textBox5;
        private PriteTra.UI.DbcTextBox textBox6;
        private PriteTra.UI.DbcTextBox textBox7;
        private PriteTra.UI.DbcTextBox textBox8;
        private PriteTra.UI.DbcTextBox textBox9;
        private PriteTra.UI.DbcTextBox textBox10;
        private PriteTra.UI.DbcTextBox textBox11;
        private PriteTra.UI.DbcTextBox textBox12;
        private PriteTra.UI.DbcTextBox textBox13;
        private PriteTra.UI.DbcTextBox textBox14;
        private PriteTra.UI.DbcTextBox textBox15;
        private PriteTra.UI.DbcTextBox textBox16;
        private PriteTra.UI.DbcTextBox textBox17;
        private PriteTra.UI.VCLibLinkBox linkBox2;
        private PriteTra.UI.DbcTextBox textBox18;
        /// <summary>
        /// listView1 and listView2 are two of six DbcListView2 fields. listView3 to listView6 are
        /// declared among the later tab pages.
        /// </summary>
        private PriteTra.UI.DbcListView2 listView1;
        private PriteTra.UI.DbcListView2 listView2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// A field declaration sets no parent, so listing tabPage1 to tabPage10 after tabControl1
        /// does not place those pages in it. The same holds for tabPage11 to tabPage18 after
        /// tabControl2.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.TabPage tabPage18;
        /// <summary>
        /// From tabControl3 on, pages are declared interleaved with the boxes or lists that follow
        /// them, such as textBox19 after tabPage19. This order still links no control to a page.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage19;
        private PriteTra.UI.DbcTextBox textBox19;
        private System.Windows.Forms.TabPage tabPage20;
        private PriteTra.UI.DbcListView2 listView3;
        private System.Windows.Forms.TabPage tabPage21;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage22;
        private PriteTra.UI.DbcTextBox textBox20;
        private System.Windows.Forms.TabPage tabPage23;
        private PriteTra.UI.DbcListView2 listView4;
        /// <summary>
        /// tabControl5 and tabControl6 follow the same pattern. tabControl6 is the last of the six
        /// tab controls, and tabPage28 is the last of the 28 pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage24;
        private System.Windows.Forms.TabPage tabPage25;
        private PriteTra.UI.DbcListView2 listView5;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox textBox21;
        private System.Windows.Forms.TabControl tabControl6;
        private System.Windows.Forms.TabPage tabPage26;
        private System.Windows.Forms.TabPage tabPage27;
        private PriteTra.UI.DbcCheckBox checkBox2;
        private PriteTra.UI.DbcTextBox textBox22;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox textBox23;
        private System.Windows.Forms.TabPage tabPage28;
        private PriteTra.UI.DbcListView2 listView6;
        /// <summary>
        /// The three closing link boxes are each declared just before a label, from linkBox3 with
        /// label10 through linkBox5 with label12. They are paired only by declaration order.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox linkBox3;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibLinkBox linkBox4;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibLinkBox linkBox5;
        private System.Windows.Forms.Label label12;
    }
}
