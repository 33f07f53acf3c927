namespace AKUZ.Client
{
	partial class CdaDispensobsDocvisitForm
	{
		System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusRl682VcLibLinkBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox DispensObsBeginDateVCLibDateBox;
		private System.Windows.Forms.Label DiagnosisDescriptionLabel;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
		private System.Windows.Forms.Label MkbLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusUjga66rppkVcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox NextTurnoutDateVcLibDateBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibDateBox DispensObsEndDateVcLibDateBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibLinkBox EhrRusC43004VcLibLinkBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
	}
}
