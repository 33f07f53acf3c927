namespace AKUZ.Client
{
	partial class CdaDoctorVisitMkbLinkForm
	{
		System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label DiagnosisDescriptionLabel;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
		private System.Windows.Forms.Label MkbLabel;
	}
}
