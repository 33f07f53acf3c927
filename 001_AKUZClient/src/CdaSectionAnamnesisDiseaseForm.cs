/*
 * Binds this form's six editors to fields of CDA_SECTION_ANAMNESIS_DISEASE. CustomInitControls
 * gives each editor one of the entity's path constants through SetDataPath, then registers it with
 * Connect.
 */
using AKUZ.CKAUtils;
using AKUZ.Entities;
using PriteTra.Core.Utils;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using VCLib.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionAnamnesisDiseaseForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath to the section entity. A null gives null, and an object of any
		/// other type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_ANAMNESIS_DISEASE CdaSectionAnamnesisDisease
		{
			get
			{
				return (CDA_SECTION_ANAMNESIS_DISEASE)this.DataObjectAtPath;
			}
		}


		public CdaSectionAnamnesisDiseaseForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			AnamnesisDisStDbcTextBox.SetDataPath(CDA_SECTION_ANAMNESIS_DISEASE.siaAnamnesisDisSt);
			this.Connect(AnamnesisDisStDbcTextBox);
			DateFirstSymptVCLibDateBox.SetDataPath(CDA_SECTION_ANAMNESIS_DISEASE.siaDateFirstSympt);
			this.Connect(DateFirstSymptVCLibDateBox);
			DateFirstVisitVCLibDateBox.SetDataPath(CDA_SECTION_ANAMNESIS_DISEASE.siaDateFirstVisit);
			this.Connect(DateFirstVisitVCLibDateBox);
			// The link box takes an sip-prefixed path, unlike the sia paths used by the text and
			// date boxes.
			EhrRusIq1cpdehrkVCLibLinkBox.SetDataPath(CDA_SECTION_ANAMNESIS_DISEASE.sipEhrRusIq1cpdehrk);
			this.Connect(EhrRusIq1cpdehrkVCLibLinkBox);
			DatePatientsIllVCLibDateBox.SetDataPath(CDA_SECTION_ANAMNESIS_DISEASE.siaDatePatientsIll);
			this.Connect(DatePatientsIllVCLibDateBox);
			DateProgDiseaseVCLibDateBox.SetDataPath(CDA_SECTION_ANAMNESIS_DISEASE.siaDateProgDisease);
			this.Connect(DateProgDiseaseVCLibDateBox);
		}
	}
}
