/*
 * Edits a CDA_CLINICAL_SCALE_INFO object in a PELVETECDataForm. The constructor lays out the
 * designer controls, and the CustomInitControls override binds nine of them to the object's
 * fields: sip paths go to link boxes, sia paths to date and text boxes, and the sic path to the
 * list view. Each control is connected to the form right after its path is set.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.UI;
using PriteTra.UI.Crypto;
using PriteTra.UI.Diagnostics;
using PriteTra.UI.Common;

using VCLib.Entities;
using VCLib.Expressions;

using AKUZ.Entities;
using AKUZ.Client;
using PELVETEC.Common;


namespace AKUZ.Client
{
	public partial class CdaClinicalScaleInfoForm : PELVETECDataForm
	{
		public CdaClinicalScaleInfoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts the form's DataObjectAtPath, so an object of any other type at that path makes the
		/// getter throw InvalidCastException.
		/// </summary>
		CDA_CLINICAL_SCALE_INFO CdaClinicalScaleInfo
		{
			get { return (CDA_CLINICAL_SCALE_INFO)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_CLINICAL_SCALE_INFO.sipEhrRusEhndeh99si);
			Connect(EhrRusEhndeh99siVCLibLinkBox);

			ClinicalScaleDateVCLibDateBox.SetDataPath(CDA_CLINICAL_SCALE_INFO.siaClinicalScaleDate);
			Connect(ClinicalScaleDateVCLibDateBox);

			// Date and time of the calculation are two separate fields with a box each; the
			// designer sets this box to show HH:mm with its button hidden.
			ClinicalScaleTimeVCLibDateBox.SetDataPath(CDA_CLINICAL_SCALE_INFO.siaClinicalScaleTime);
			Connect(ClinicalScaleTimeVCLibDateBox);

			ClinicalScaleResultDbcTextBox.SetDataPath(CDA_CLINICAL_SCALE_INFO.siaClinicalScaleResult);
			Connect(ClinicalScaleResultDbcTextBox);

			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_CLINICAL_SCALE_INFO.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			
			PostVCLibLinkBox.SetDataPath(CDA_CLINICAL_SCALE_INFO.sipPost);
			Connect(PostVCLibLinkBox);

			EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(CDA_CLINICAL_SCALE_INFO.sipEhrRusBl1q5ar6fu);
			Connect(EhrRusBl1q5ar6fuVCLibLinkBox);

			CommentaryIinterpretationOfResult.SetDataPath(CDA_CLINICAL_SCALE_INFO.siaCommentaryIinterpretationOfResult);
			Connect(CommentaryIinterpretationOfResult);
			
			CdaClinicalScaleParametersDbcListView2.SetDataPath(CDA_CLINICAL_SCALE_INFO.sicCdaClinicalScaleParameters);
			Connect(CdaClinicalScaleParametersDbcListView2);
		}
	}
}
