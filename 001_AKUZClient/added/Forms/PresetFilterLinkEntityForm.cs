// Added: PresetFilterLinkEntityForm, which LocalAdminClientModule opens and no file declares; written in
// its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the entity link of a preset filter (PRESET_FILTER); the module passes the entities that can be
	/// chosen. It shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class PresetFilterLinkEntityForm : AKUZDataForm
	{
		/// <summary>The entities that can be chosen.</summary>
		public List<string> Entities { get; private set; }

		public PresetFilterLinkEntityForm(List<string> entities)
		{
			Entities = entities;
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
