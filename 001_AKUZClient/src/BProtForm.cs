/*
 * Edits a B_PROT object by binding a date box and a link box to its fields, and narrows the link
 * box's choices to N001_OnkPrOt entries valid on a reference date. That date comes from posting
 * dates reached through OnkTreatmentCase, and GetRequiredAttributes adds those same paths to the
 * base list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
	public partial class BProtForm : AKUZDataForm
	{
		#region Props
		private B_PROT BProt
		{
			get { return (B_PROT)DataObjectAtPath; }
		}
		#endregion

		#region Init
		public BProtForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			//Противопоказание или отказ
			N001OnkPrOtVCLibLinkBox.SetDataPath(B_PROT.sipN001OnkPrOt);
			this.Connect ( N001OnkPrOtVCLibLinkBox );
			
			//Дата регистрации
			D_PROTVCLibDateBox.SetDataPath(B_PROT.siaD_PROT);
			this.Connect ( D_PROTVCLibDateBox );
		}
		#endregion
		
		#region Methods
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = base.GetRequiredAttributes(context);
			// Both paths lead to the posting dates that the selecting handler reads.
			pathsCollection.Add(new Path(B_PROT.sipOnkTreatmentCase, ONK_TREATMENT_CASE.sipDiagnosticsResults, AMBULANCE_CARD_RECORD.siaPostingDate));
			pathsCollection.Add(new Path(B_PROT.sipOnkTreatmentCase, ONK_TREATMENT_CASE.sipOutcomeOfInspection, AMBULANCE_CARD_RECORD.siaPostingDate));
			return pathsCollection;				
		}
		#endregion
		
		private void N001OnkPrOtVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{ 
			DateTime date;
			// Picks the first available date: DiagnosticsResults posting date, then
			// OutcomeOfInspection posting date, else today's date from LocalConfiguration with the
			// time dropped. A record that exists but has a null PostingDate falls through to the
			// next option.
			if((BProt.OnkTreatmentCase.DiagnosticsResults != null) && !((AMBULANCE_CARD_RECORD)BProt.OnkTreatmentCase.DiagnosticsResults).PostingDate.IsNull)
				date = ((AMBULANCE_CARD_RECORD)BProt.OnkTreatmentCase.DiagnosticsResults).PostingDate.Value; 
			else if((BProt.OnkTreatmentCase.OutcomeOfInspection != null) && !((AMBULANCE_CARD_RECORD)BProt.OnkTreatmentCase.OutcomeOfInspection).PostingDate.IsNull)
				date = ((AMBULANCE_CARD_RECORD)BProt.OnkTreatmentCase.OutcomeOfInspection).PostingDate.Value; 
			else 
				date = LocalConfiguration.GetDateTime().Date;				
			// An entry matches if it began on or before the date and has no end date or ends on or
			// after it; for reference day 10, DATEBEG day 1 with DATEEND null or day 20 matches,
			// DATEEND day 9 does not.
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(N001_OnkPrOt.siaDATEBEG), new ConstOperand(date), CriterionOperator.LessOrEqual));
			Criteria optional = new Criteria(ConditionType.Or);
			optional.Add(new Criterion(new Path(N001_OnkPrOt.siaDATEEND), new ConstOperand(null)));
			optional.Add(new Criterion(new Path(N001_OnkPrOt.siaDATEEND), new ConstOperand(date), CriterionOperator.GreaterOrEqual));
			criteria.Add(optional);
			// Rebuilt on every selection, so the filter follows the current record's dates.
			N001OnkPrOtVCLibLinkBox.HiddenFilter = criteria;
		}
	}
}
