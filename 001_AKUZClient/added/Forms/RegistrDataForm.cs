// Added: RegistrDataForm, which DoctorInspectCardFormNew.20 opens and no file declares; written in its
// plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the registry data of a patient (sent from the inspection card). It shows the stored attributes
	/// of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class RegistrDataForm : AKUZDataForm
	{
		/// <summary>The patient whose data are sent.</summary>
		public AKUZ.Entities.PATIENT Patient { get; private set; }

		public RegistrDataForm(AKUZ.Entities.PATIENT patient)
		{
			Patient = patient;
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
