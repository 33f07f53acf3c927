/*
 * Holds a DialogFormBase dialog's controls as private fields: four text boxes, one DbcComboBoxTbl,
 * one number box, two link boxes and eight labels.
 */
namespace App.Forms.ItemEditor {
    public class ItemEditorForm : DialogFormBase {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox textBox1;
        private PriteTra.UI.DbcComboBoxTbl comboBox1;
        private PriteTra.UI.DbcNumBox numBox1;
        private PriteTra.UI.DbcTextBox textBox2;
        private PriteTra.UI.DbcTextBox textBox3;
        private PriteTra.UI.DbcTextBox textBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// linkBox1 and linkBox2 are each declared just before a label, label7 and label8. The
        /// order of fields alone ties no label to a box.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox linkBox1;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox linkBox2;
        private System.Windows.Forms.Label label8;
    }
}
