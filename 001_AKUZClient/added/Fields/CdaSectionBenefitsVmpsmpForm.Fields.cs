namespace AKUZ.Client
{
	/// <summary>
	/// Added: the designer's container field of CdaSectionBenefitsVmpsmpForm, which its Dispose (in the Designer half) releases and no
	/// shipped piece declares. The form's InitializeComponent creates no component that needs it, so it stays null.
	/// </summary>
	partial class CdaSectionBenefitsVmpsmpForm
	{
		private System.ComponentModel.IContainer components = null;
	}
}
