/*
 * Edits one CDA_ADDEXAMEVENT_ADDITIONALEXAM object through three controls. CustomInitControls
 * binds each control to an attribute path and connects it to the base form. The first link box
 * narrows its lookup list each time a selection starts.
 */
using System;
using System.Rtf;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Client.EventArguments;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;

using AKUZ.Entities;
using STOR.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaAddexameventAdditionalexamForm : AKUZDataForm
	{
		private CDA_ADDEXAMEVENT_ADDITIONALEXAM CdaAddexameventAdditionalexam
		{
			get { return (CDA_ADDEXAMEVENT_ADDITIONALEXAM)DataObjectAtPath; }
		}
		
		public CdaAddexameventAdditionalexamForm()
			: base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_ADDEXAMEVENT_ADDITIONALEXAM.sipEhrRusMk291qg5ln);
			Connect(EhrRusMk291qg5lnVCLibLinkBox);

			MedicalDescriptionDbcTextBox.SetDataPath(CDA_ADDEXAMEVENT_ADDITIONALEXAM.siaMedicalDescription);
			Connect(MedicalDescriptionDbcTextBox);

			EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_ADDEXAMEVENT_ADDITIONALEXAM.sipEhrRusMkb308);
			Connect(EhrRusMkb308VCLibLinkBox);
		}

		/// <summary>
		/// Rebuilds the filter on every OnSelecting, so the lookup offers only EHR_RUS_MK291QG5LN
		/// rows whose siaIdEHR is 1 or 3. The other link box gets no such filter.
		/// </summary>
		private void EhrRusMk291qg5lnVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			LexemList list = new LexemList();
			list.Add(new ConstOperand((int)1));
			list.Add(new ConstOperand((int)3));

			EhrRusMk291qg5lnVCLibLinkBox.HiddenFilter = new Criterion(
				EHR_RUS_MK291QG5LN.siaIdEHR,
				list,
				CriterionOperator.In);
		}
	}
}
