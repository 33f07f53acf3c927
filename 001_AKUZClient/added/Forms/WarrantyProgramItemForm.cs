// Added: WarrantyProgramItemForm, which SupervisorClientModule creates and no file declares, written in
// its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.WARRANTY_PROGRAM_ITEM that SupervisorClientModule opens: it shows the
	/// stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls), and
	/// its rates by date (the module's WarrantyProgramItemRateForm; SchetReestrBuilder reads the one in effect).
	/// </summary>
	public class WarrantyProgramItemForm : AKUZDataForm
	{
		public WarrantyProgramItemForm()
		{
			// room for the attributes above the list
			Size = new System.Drawing.Size(400, 360);
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
			DescriptionControls.AddChildList(this, AKUZ.Entities.WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates, "Тарифы:");
		}
	}
}
