namespace AKUZ.Client
{
    partial class CdaOncConsScoresDetailParamForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label ParamDateLabel;
        private System.Windows.Forms.Label EhrRusR5BNFBVEJDLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ParamDateVcLibDateBox;
    }
}
