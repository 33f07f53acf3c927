// Added: RegisterNewbornsForm, which BirthCertificateNewClientModule opens and no file declares; written
// in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the registration of newborns; the module passes the object they are registered for. It shows
	/// the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class RegisterNewbornsForm : AKUZDataForm
	{
		public RegisterNewbornsForm(PriteTra.Common.BaseObject baseObject)
		{
			Data = baseObject;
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
