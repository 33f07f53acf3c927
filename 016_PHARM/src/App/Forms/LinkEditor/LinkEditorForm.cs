/*
 * Holds two link boxes of a DialogFormBase dialog, ctlItemStore and ctlEnteredBy, with two labels,
 * lbl263 and lbl262.
 */
namespace App.Forms.LinkEditor {
    public class LinkEditorForm : DialogFormBase {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox ctlItemStore;
        private PriteTra.UI.VCLibLinkBox ctlEnteredBy;
        private System.Windows.Forms.Label lbl263;
        private System.Windows.Forms.Label lbl262;
    }
}
