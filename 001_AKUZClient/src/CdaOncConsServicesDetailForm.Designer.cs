namespace AKUZ.Client
{
    partial class CdaOncConsServicesDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private PriteTra.UI.VCLibDateBox ServiceDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label ServiceDateLabel;
    }
}
