// Added: AttributeTriggerForm, which ControlledRouteClientModule opens and no file declares; written in
// its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the attribute trigger of a route point (POINT_LINK_ATTRIBUTE); the module passes the full name
	/// of the entity whose attributes the trigger watches. It shows the stored attributes of its object (Data) in
	/// captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class AttributeTriggerForm : AKUZDataForm
	{
		/// <summary>The full name of the entity whose attributes the trigger watches.</summary>
		public string EntitiesFullName { get; private set; }

		public AttributeTriggerForm(string entitiesFullName)
		{
			EntitiesFullName = entitiesFullName;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
