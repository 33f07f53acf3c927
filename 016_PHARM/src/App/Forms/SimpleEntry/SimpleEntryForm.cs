/*
 * Holds a small DialogFormBase dialog's controls: the txtBillNo and txtDocNo text boxes, the
 * ctlSupplier link box and three labels, lbl68 to lbl70.
 */
namespace App.Forms.SimpleEntry {
    public class SimpleEntryForm : DialogFormBase {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox txtBillNo;
        private PriteTra.UI.DbcTextBox txtDocNo;
        private PriteTra.UI.VCLibLinkBox ctlSupplier;
        private System.Windows.Forms.Label lbl68;
        private System.Windows.Forms.Label lbl69;
        private System.Windows.Forms.Label lbl70;
    }
}
