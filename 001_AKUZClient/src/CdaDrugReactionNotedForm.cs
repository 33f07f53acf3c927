/*
 * Edits a CDA_DRUG_REACTION_NOTED entity. CustomInitControls binds a date box, a link box and a
 * list view to its fields. The list view's OnAdd handler, wired in InitializeComponent, opens a
 * filtered EHR_RUS_KPP726 picker and adds one CDA_REACTION_CODING_DRUG child per chosen record.
 * After any addition the form is marked dirty and refreshed, so the list view shows the new
 * children.
 */
using System.Windows.Forms;  
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Client;

namespace AKUZ.Client
{
	public partial class CdaDrugReactionNotedForm : AKUZ.Client.AKUZDataForm
	{
		
		protected override void CustomInitControls() 
		{
			this.DateReactionVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DRUG_REACTION_NOTED.siaDateReaction); 
			this.Connect(this.DateReactionVCLibDateBox);
			this.EhrRusDvl105VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DRUG_REACTION_NOTED.sipEhrRusDvl105); 
			this.Connect(this.EhrRusDvl105VCLibLinkBox);
			  // The child collection is bound by wrapping its field in a Path object.
			  this.CdaReactionCodingDrugsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_DRUG_REACTION_NOTED.sicCdaReactionCodingDrugs));
			  this.Connect(this.CdaReactionCodingDrugsDbcListView2);
		}

		private AKUZ.Entities.CDA_DRUG_REACTION_NOTED CdaDrugReactionNoted
		{       
			get { return (AKUZ.Entities.CDA_DRUG_REACTION_NOTED)DataObjectAtPath; }
		}
		public CdaDrugReactionNotedForm()
		{
			InitializeComponent();
		}




		/// <summary>
		/// The reference-book ID returned for the given entity and field names becomes a hidden
		/// filter, so the picker lists only EHR_RUS_KPP726 rows whose EhrRusRefBooks equals that
		/// ID.
		/// </summary>
		private void CdaReactionCodingDrugsDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			object listFilter = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_REACTION_CODING_DRUG", "EhrRusKpp726");

			StandardListFormParameters listParams = new StandardListFormParameters(); 
			listParams.Entity = "EHR.EHR_RUS_KPP726";
			listParams.AutoSelectNewObject = true;
			listParams.MultiSelect = true;
			listParams.Caption = "Выберите реакцию";
			listParams.HiddenFilterLexem = new Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_KPP726.sipEhrRusRefBooks), new ConstOperand(listFilter));
			object result = OpenListProcess.Run(listParams, true);
			// With multi-select on, the picker may return a QueryResult or a single record; the
			// else branch handles the single record, and any other result, including null, adds
			// nothing.
			PriteTra.Common.QueryResult queryResult = result as PriteTra.Common.QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0)
				{
					//Цикл по всем отмеченным объектам.
					foreach (BaseObject resultObject in queryResult)
					{
						// Each chosen row gets its own new child, so picking three rows adds three
						// children.
						EHR.Entities.EHR_RUS_KPP726 ehrRussKpp726Data = (EHR.Entities.EHR_RUS_KPP726)resultObject;
						AKUZ.Entities.CDA_REACTION_CODING_DRUG cdaDrugData = 
						(AKUZ.Entities.CDA_REACTION_CODING_DRUG)CdaDrugReactionNoted.CdaReactionCodingDrugs.AddNewChild();
						cdaDrugData.EhrRusKpp726 = ehrRussKpp726Data;
					}
					// Runs once after the loop, and only when at least one row was returned.
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				EHR.Entities.EHR_RUS_KPP726 ehrRussKpp726Data = result as EHR.Entities.EHR_RUS_KPP726;
				if (ehrRussKpp726Data != null)
				{
					AKUZ.Entities.CDA_REACTION_CODING_DRUG cdaDrugData = 
					(AKUZ.Entities.CDA_REACTION_CODING_DRUG)CdaDrugReactionNoted.CdaReactionCodingDrugs.AddNewChild();
					cdaDrugData.EhrRusKpp726 = ehrRussKpp726Data;
					SetDirty();
					RefreshData();
				}
			}
		}
	}
}
