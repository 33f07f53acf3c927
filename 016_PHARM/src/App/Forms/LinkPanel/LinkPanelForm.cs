/*
 * Holds four labels and four link boxes of a DialogFormBase dialog. They are declared in pairs,
 * each label just before the link box with the same number.
 */
namespace App.Forms.LinkPanel {
    public class LinkPanelForm : DialogFormBase {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox linkBox1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox linkBox2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox linkBox3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox linkBox4;
    }
}
