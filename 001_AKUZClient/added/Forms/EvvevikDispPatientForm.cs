// Added: EvvevikDispPatientForm, which DispancerDirectionEVVEVIKClientModule, StatePassportClientModule
// open and no file declares; written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a patient of a dispensary program group (EVVEVIK_DISP_PATIENT). It shows the stored attributes
	/// of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class EvvevikDispPatientForm : AKUZDataForm
	{
		/// <summary>Whether the patient's records are limited to the entity given.</summary>
		public bool FilterByEntity { get; private set; }

		/// <summary>The full name of the entity of the program group (null when not limited).</summary>
		public string EntityFullName { get; private set; }

		/// <summary>Not limited to an entity (as StatePassportClientModule opens it with (false, null)).</summary>
		public EvvevikDispPatientForm() : this(false, null)
		{
		}

		public EvvevikDispPatientForm(bool filterByEntity, string entityFullName)
		{
			FilterByEntity = filterByEntity;
			EntityFullName = entityFullName;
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
