// Added: EgissoMszAttributesForm, which EgissoClientModule opens and no file declares; written in its
// plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the attributes of a social-support measure (EGISSO_MSZ_ATTRIBUTE); the module passes the
	/// entity of the measure. It shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm
	/// does (DescriptionControls).
	/// </summary>
	public class EgissoMszAttributesForm : AKUZDataForm
	{
		/// <summary>The entity of the measure whose attributes are chosen.</summary>
		public VCLib.Entities.ENTITIES Entities { get; private set; }

		public EgissoMszAttributesForm(VCLib.Entities.ENTITIES entities)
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
