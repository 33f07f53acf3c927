namespace AKUZ.Client
{
    partial class CdaOncConsScoresDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaOncConsScoresDetailParamsDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private PriteTra.UI.DbcTextBox MeasuredValueDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label CdaOncConsScoresDetailParamsLabel;
        private System.Windows.Forms.Label CalcDateLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label MeasuredValueLabel;
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCLibDateBox CalcDateVcLibDateBox;
    }
}
