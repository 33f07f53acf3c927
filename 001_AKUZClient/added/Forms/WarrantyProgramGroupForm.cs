// Added: WarrantyProgramGroupForm, which SupervisorClientModule creates and no file declares, written in
// its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.WARRANTY_PROGRAM_GROUP that SupervisorClientModule opens: it shows the
	/// stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls), and
	/// its entity in a link box, and its individual ratios by date (the module's WarrantyProgramGroupRateForm; an item's
	/// rate form shows the one in effect, CurrentRatio2).
	/// </summary>
	public class WarrantyProgramGroupForm : AKUZDataForm
	{
		public WarrantyProgramGroupForm()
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
			// the entity of the group's records, by which the register's builder takes them (SchetReestrBuilder)
			var entityBox = new PriteTra.UI.VCLibLinkBox { Name = "EntityLinkBox", Dock = System.Windows.Forms.DockStyle.Top };
			entityBox.SetDataPath(AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sipEntity);
			entityBox.SetSearchAndDisplayPath(new PriteTra.Expression.Path(VCLib.Entities.ENTITIES.siaEntName));
			Connect(entityBox);
			Controls.Add(entityBox);
			Controls.Add(new System.Windows.Forms.Label { Text = "Сущность", Dock = System.Windows.Forms.DockStyle.Top });
			DescriptionControls.AddChildList(this, AKUZ.Entities.WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates, "Коэффициенты:");
		}
	}
}
