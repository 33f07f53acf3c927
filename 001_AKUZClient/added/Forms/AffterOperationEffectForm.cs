// Added: AffterOperationEffectForm, which FastHospitalOperatorClientModule,
// HospitalDivisionClientModule, HospitalOperatorClientModule create and no file declares, written in its plainest
// working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.AFTERREFFECT_OPERATION that FastHospitalOperatorClientModule,
	/// HospitalDivisionClientModule, HospitalOperatorClientModule open: it shows the stored attributes of its
	/// object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls), and its kind, a value of the list
	/// PostoperativeComplications, which the operation forms list (SurgicalOperationFormNew, SurgicalOperationForm:
	/// the column PostoperativeComplications.Name) and the server's operation summary writes (BrowserHtmlVisualizerHandler).
	/// </summary>
	public class AffterOperationEffectForm : AKUZDataForm
	{
		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
			var kindBox = new PriteTra.UI.DbcComboBoxTbl { Name = "PostoperativeComplications", Dock = System.Windows.Forms.DockStyle.Top, EnumAutoFillMode = true, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
			kindBox.SetDataPath(AKUZ.Entities.AFTERREFFECT_OPERATION.sipPostoperativeComplications);
			Connect(kindBox);
			Controls.Add(kindBox);
			Controls.Add(new System.Windows.Forms.Label { Text = "Вид осложнения", Dock = System.Windows.Forms.DockStyle.Top });
		}
	}
}
