/*
 * Binds a CDA_CODING_VITAL_WEIGHT object to its form: the link box edits the EhrRus672CB5S1Q8
 * reference and the text box edits the body weight attribute.
 */
using System.Windows.Forms;
using AKUZ.Client.Base;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.UI;
using PriteTra.Context;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Domain;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Customization;
using PriteTra.UI.Layout;

namespace AKUZ.Client
{
	public partial class CdaCodingVitalWeightForm : AKUZDataForm
	{
		private CDA_CODING_VITAL_WEIGHT CdaCodingVitalWeight
		{ 
			get { return DataObjectAtPath as CDA_CODING_VITAL_WEIGHT; }
		}

		public CdaCodingVitalWeightForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control gets its path before Connect, in the same order as the other CDA forms.
			EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_CODING_VITAL_WEIGHT.sipEhrRus672CB5S1Q8);
			this.Connect(EhrRus672CB5S1Q8VCLibLinkBox);
			
			BodyWeightDbcTextBox.SetDataPath(CDA_CODING_VITAL_WEIGHT.siaBodyWeight);
			this.Connect(BodyWeightDbcTextBox);
		}
	}
}
