/*
 * Holds a DialogFormBase dialog's controls as private fields: three text boxes, three date boxes,
 * one link box, one check box and seven labels. Each control has its own field, so the form's code
 * can reach each one by name.
 */
namespace App.Forms.DatedEntry {
    public class DatedEntryForm : DialogFormBase {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox textBox1;
        private PriteTra.UI.VCLibDateBox dateBox1;
        private PriteTra.UI.VCLibDateBox dateBox2;
        private PriteTra.UI.VCLibDateBox dateBox3;
        private PriteTra.UI.DbcTextBox textBox2;
        private PriteTra.UI.DbcTextBox textBox3;
        private PriteTra.UI.VCLibLinkBox linkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcCheckBox checkBox1;
    }
}
