/*
 * Edits a CDA_CLINICAL_SCALE_PARAMETER object in a PELVETECDataForm. The constructor lays out the
 * designer controls, and the CustomInitControls override binds two link boxes and one date box to
 * that object's fields, connecting each control to the form right after its path is set.
 */
using System.Windows.Forms;
using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Crypto;
using PriteTra.UI.Diagnostics;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Client
{
	public partial class CdaAboutdeathLinkDiagnosisForm : PELVETECDataForm
	{
		public CdaAboutdeathLinkDiagnosisForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts the form's DataObjectAtPath, so an object of any other type at that path makes the
		/// getter throw InvalidCastException.
		/// </summary>
		CDA_CLINICAL_SCALE_PARAMETER CdaClinicalScaleParameter
		{
			get { return (CDA_CLINICAL_SCALE_PARAMETER)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			CdaClinicalScaleInfoVCLibLinkBox.SetDataPath(CDA_CLINICAL_SCALE_PARAMETER.sipCdaClinicalScaleInfo);
			Connect(CdaClinicalScaleInfoVCLibLinkBox);

			DateMeasureVCLibDateBox.SetDataPath(CDA_CLINICAL_SCALE_PARAMETER.siaDateMeasure);
			Connect(DateMeasureVCLibDateBox);

			EhrRusR5BNFBVEJDVCLibLinkBox.SetDataPath(CDA_CLINICAL_SCALE_PARAMETER.sipEhrRusR5BNFBVEJD);
			Connect(EhrRusR5BNFBVEJDVCLibLinkBox);
		}
	}
}
