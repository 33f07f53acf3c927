// Added: EvvevikDispPackageForm, which DispancerDirectionEVVEVIKClientModule opens and no file declares;
// written in its plainest working form from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a dispensary package for the federal exchange (EVVEVIK_DISP_PACKAGE). It shows the stored
	/// attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class EvvevikDispPackageForm : AKUZDataForm
	{
		/// <summary>Whether the package is made in the ZL format.</summary>
		public bool IsZLFormat { get; private set; }

		/// <summary>Whether the package may be sent through the message queue.</summary>
		public bool RabbitSendEnabled { get; private set; }

		public EvvevikDispPackageForm(bool isZLformat, bool rabbitSendEnabled)
		{
			IsZLFormat = isZLformat;
			RabbitSendEnabled = rabbitSendEnabled;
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
