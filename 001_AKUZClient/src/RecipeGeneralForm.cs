/*
 * Sets up a recipe editing form: it binds its editors to recipe attributes and wires a click
 * handler that selects the text in numeric editors. CustomInitControls first chooses the catalog
 * that DrugFormLinkBox lists, based on a bit in the local LPU preferences. It then binds each
 * editor to an attribute path with SetDataPath and registers it with Connect, and adds hidden
 * filters, fetch paths and search paths to several link boxes. It also subscribes to edit events
 * of a parent RecipeHeaderForm when there is one. Card note fields are bound only when the CDA
 * document client module is loaded.
 */
#region Imports

using System.Windows.Forms;

using VCLib.Common;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Utils;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Utils;
using PriteTra.Expression;

using OBSC.Entities;

using EHR.Client;
using EHR.Entities;

using PHARM.Entities;
using PHARM.Client.UI;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.UI;
using AKUZ.Client.Holders;

#endregion

namespace AKUZ.Client
{
	public partial class RecipeGeneralForm : AKUZDataForm, IRecipePrintHandler, PriteTra.IRequiredAttributes
	{
		protected override void CustomInitControls()
		{
			// The bitwise AND isolates one flag, and any nonzero result counts as set. For
			// example, with Preferences 5 and a flag value of 4, 5 & 4 gives 4, so the grouped
			// bill of goods branch runs; with Preferences 3 it gives 0 and the request catalog
			// branch runs.
			if ((LocalConfiguration.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.IsLpuMireVex) != 0)
			{
				this.DrugFormLinkBox.ListParams.StyleType = "COLOR_TYPE";
				this.DrugFormLinkBox.Entity = "PHARM.GROUPED_BILL_OF_GOODS";
				// A fresh collection replaces whatever fetch list the box had. The paths that
				// follow name attributes to load with each listed item, including attributes
				// reached through references such as sipCMnn then C_MNN.siaNameRus, or
				// sipBillOfGoods then its dose view links.
				this.DrugFormLinkBox.FetchAttributes = new PathsCollection();
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.siaDateBegin));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.siaDateEnd));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.siaPackQuantity));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCMnn, BaseObject.SSDisplayName));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCMnn, C_MNN.siaOtherID));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCMnn, C_MNN.siaNameRus));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCTrn, BaseObject.SSDisplayName));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sichProductType));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.sipCMnn));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.siaOtherID));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipCTrn, C_TRN.siaNameRus));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipMedicationForms, BaseObject.SSDisplayName));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.siaDoseView));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipBillOfGoods, BILL_OF_GOODS.sipEhrRus9a9g09e8kl));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipBillOfGoods, BILL_OF_GOODS.sipEhrRus2m69i03gtd, EHR_RUS_2M69I03GTD.siaNAME_UNIT));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipPaymentType, VCLib.Entities.ENUMS.siaCode));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipBillOfGoods, BILL_OF_GOODS.sicBillOfGoodsLinkDoseViews, BILL_OF_GOODS_LINK_DOSE_VIEW.siaOrderNum));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(GROUPED_BILL_OF_GOODS.sipBillOfGoods, BILL_OF_GOODS.sicBillOfGoodsLinkDoseViews, BILL_OF_GOODS_LINK_DOSE_VIEW.siaVal));
				// Typed search text is matched against the Russian MNN name and the bill of goods
				// display name.
				this.DrugFormLinkBox.SetSearchPath(new Path[]
				{
					new Path(GROUPED_BILL_OF_GOODS.sipCMnn, C_MNN.siaNameRus), 
					new Path(GROUPED_BILL_OF_GOODS.sipBillOfGoods, BILL_OF_GOODS.siaCDisplayName)
				});
			}
			else
			{
				// This catalog fetches every attribute of the item with Step.All. It also fetches
				// every attribute of its referenced MNN, TRN and medication forms, and only the
				// code of the benefit type enum.
				this.DrugFormLinkBox.Entity = "AKUZ.REQUEST_CATALOG";
				this.DrugFormLinkBox.ListParams.StyleType = "COLOR_TYPE";
				this.DrugFormLinkBox.FetchAttributes = new PathsCollection();
				this.DrugFormLinkBox.FetchAttributes.Add(Step.All);
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(REQUEST_CATALOG.sipCMnn, Step.All));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(REQUEST_CATALOG.sipCTrn, Step.All));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(BASE_DRUG_REQUEST_ITEM.sipMedicationForms, Step.All));
				this.DrugFormLinkBox.FetchAttributes.Add(new Path(REQUEST_CATALOG.sipBenefitType, VCLib.Entities.ENUMS.siaCode));
				this.DrugFormLinkBox.SetSearchPath(new Path[]
				{
					new Path(REQUEST_CATALOG.sipCMnn, C_MNN.siaNameRus),
					new Path(REQUEST_CATALOG.sipCTrn, C_TRN.siaNameRus)
				});
				// The preview form is set only in this branch; the grouped bill of goods branch
				// leaves PreviewForm unchanged.
				this.DrugFormLinkBox.ListParams.PreviewForm = typeof(RequestCatalogPreviewForm);
			}
			
			// Each editor below follows the same pattern: SetDataPath names the attribute it shows
			// and edits, and Connect registers it with the form. ListContext and PreviewForm are
			// set before Connect.
			this.TrnLinkBox.SetDataPath(RECIPE_GENERAL.sipCTrn);
			this.TrnLinkBox.ListContext = "Filter UI";
			this.TrnLinkBox.ListParams.PreviewForm = typeof(RecipeGeneralPreviewForm);
			this.Connect(this.TrnLinkBox);

			// UnitCountNumBox and UnitCountUpDown are both bound to siaUnitsCount, so they show
			// the same attribute.
			this.UnitCountNumBox.SetDataPath(RECIPE.siaUnitsCount);
			this.Connect(this.UnitCountNumBox);
			
			this.UnitCountUpDown.SetDataPath(RECIPE.siaUnitsCount);
			this.Connect(this.UnitCountUpDown);
			
			this.TakingDurationDbcNumBox.SetDataPath(RECIPE.siaTakingDuration);
			this.Connect(this.TakingDurationDbcNumBox);
			this.TakingCountPerDayDbcNumBox.SetDataPath(RECIPE.siaTakingCountPerDay);
			this.Connect(this.TakingCountPerDayDbcNumBox);
			this.UnitsCountPerTakingDbcNumBox.SetDataPath(RECIPE.siaUnitsCountPerTaking);
			this.Connect(this.UnitsCountPerTakingDbcNumBox);
			
			this.SignaTextBox.SetDataPath(RECIPE.siaSigna);
			this.Connect(this.SignaTextBox);
			
			this.ProductOwnerVcLibLinkBox.SetDataPath(RECIPE_GENERAL.sipProductOwner);
			// The product owner list is limited by an existence subquery on
			// LLO_PRODUCTS_FOR_OTHER_MO, built before Connect.
			CriterionExists exists = new CriterionExists();
			exists.EntityName = "AKUZ.LLO_PRODUCTS_FOR_OTHER_MO";
			Criteria criteria = new Criteria();
			// OwnerQueryLevel = 1 makes the right-hand path refer to the outer query, so a
			// candidate owner passes only when a record's sipLpuMain equals that candidate's
			// siaLpuID.
			criteria.Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipLpuMain), new Path(LPU_MAIN.siaLpuID) { OwnerQueryLevel = 1 }));
			// The second criterion compares the same record's sipLpuMain with the local
			// configuration's LpuMain, with the third constructor argument set to true.
			criteria.Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain), true));
			exists.Condition = criteria;
			ProductOwnerVcLibLinkBox.HiddenFilter = exists;
			this.Connect(this.ProductOwnerVcLibLinkBox);
			
			this.ProtocolCheckBox.SetDataPath(RECIPE_GENERAL.siaProtokolKek);
			this.Connect(this.ProtocolCheckBox);
			
			this.PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(this.PostLinkBox);

			// The fetch list is assigned after Connect and replaces any previous list. It always
			// loads the post's LPU via division and branch.
			this.PostLinkBox.FetchAttributes = new PathsCollection();
			this.PostLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));

            // When digital signatures are required, the paths below also fetch the LPU's
            // EHR_RUS_MDR308 oid, the branch's EHR code and the LPU's OGRN code along the same
            // division and branch route.
            if (RecipeClientModule.RequireDigitalSignature)
            {
                this.PostLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid));
                this.PostLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                this.PostLinkBox.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
            }
			this.PharmacyLinkBox.SetDataPath(RECIPE.sipPharmacy);
			this.PharmacyLinkBox.ListContext = "Filter UI";
			this.Connect(this.PharmacyLinkBox);
			
			this.DoseViewTextBox.SetDataPath(new Path(RECIPE.siaDoseView));
			this.Connect(this.DoseViewTextBox);
			
			this.MnnDbcTextBox.SetDataPath(new Path(RECIPE_GENERAL.sipCMnn, C_MNN.siaNameRus));
			this.Connect(this.MnnDbcTextBox);

			this.ReasonOfExcessDbcTextBox.SetDataPath(RECIPE.siaReasonOfExcess);
			this.Connect(this.ReasonOfExcessDbcTextBox);
			
			this.PatientRefVcLibLinkBox.SetDataPath(RECIPE_GENERAL.sipPatientReference);
			this.Connect(this.PatientRefVcLibLinkBox);
			
			this.PeriodComboBox.SetDataPath(RECIPE_BASE.sichPeriod);
			this.Connect(this.PeriodComboBox);
			
			// The as cast yields null when the parent control is not a RecipeHeaderForm. In that
			// case neither handler is attached, and edits to the recipe date or benefit never
			// reach this form.
			RecipeHeaderForm parent = this.ParentControl as RecipeHeaderForm;
			if (parent != null)
			{
				parent.RecipeDateDTP.OnEdited += RecipeDateDTP_OnEdited;
				parent.BenefitLinkBoxOnEdited += BenefitLinkBox_OnEdited;
			}

			// BranchLinkBox gets no data path or Connect here. Its hidden filter lists only
			// branches whose sipLpuMain is the local LpuMain, and search matches branch name or
			// branch code.
			this.BranchLinkBox.Entity = "AKUZ.BRANCH";
			Criteria branchCriteria = new Criteria();
			branchCriteria.Add(new Criterion(new Path(BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			this.BranchLinkBox.HiddenFilter = branchCriteria;
			this.BranchLinkBox.FetchAttributes = new PathsCollection();
			this.BranchLinkBox.FetchAttributes.Add(new Path(BaseObject.SSDisplayName));
			this.BranchLinkBox.SetSearchPath(new Path(BRANCH.siaName),
			                                 new Path(BRANCH.siaBranchCode));
			
			// The radio buttons get choice indexes 1 and 2 before the panel is connected, so the
			// panel holding the sichDiscount value can map them to those choices.
			this.DiscountPanel.SetDataPath(RECIPE.sichDiscount);
			this.FirstRadioButton.ChoiceIndex = 1;
			this.SecondRadioButton.ChoiceIndex = 2;
			this.Connect(this.DiscountPanel);
			
			this.RegFinCheckBox.SetDataPath(RECIPE.siaRegFin);
			this.Connect(this.RegFinCheckBox);
			
			this.FedFinCheckBox.SetDataPath(RECIPE.siaFedFin);
			this.Connect(this.FedFinCheckBox);

			this.StatimCheckBox.SetDataPath(RECIPE_BASE.siaStatim);
			this.Connect(this.StatimCheckBox);
			
			this.CitoCheckBox.SetDataPath(RECIPE_BASE.siaCito);
			this.Connect(this.CitoCheckBox);
			
			this.SpecCheckBox.SetDataPath(RECIPE_BASE.siaSpec);
			this.Connect(this.SpecCheckBox);
			
			this.MedFormTextBox.SetDataPath(new Path(RECIPE.sipMedicationForms, MEDICATION_FORMS.siaName));
			this.Connect(this.MedFormTextBox);

			// The calculation method, daily dose, intake dates and per-time-of-day quantities
			// below all bind to RECIPE_BASE attributes.
			this.CalcMethodDbcComboBoxTbl.SetDataPath(new Path(RECIPE_BASE.sichCalcMethod));
			this.Connect(this.CalcMethodDbcComboBoxTbl);
			this.DayDoseDbcNumBox.SetDataPath(RECIPE_BASE.siaDayDose);
			this.Connect(this.DayDoseDbcNumBox);
			this.DayQuantityDbcNumBox.SetDataPath(RECIPE_BASE.siaDayQuantity);
			this.Connect(this.DayQuantityDbcNumBox);
			this.IntakeBeginDateBox.SetDataPath(RECIPE_BASE.siaIntakeBeginDate);
			this.Connect(this.IntakeBeginDateBox);
			this.IntakeEndDateBox.SetDataPath(RECIPE_BASE.siaIntakeEndDate);
			this.Connect(this.IntakeEndDateBox);
			this.InTheMorning6AKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaInTheMorning6));
			this.Connect(this.InTheMorning6AKUZNumBox);
			this.BeforeBreakfastAKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaBeforeBreakfast));
			this.Connect(this.BeforeBreakfastAKUZNumBox);
			this.BeforeDinnerAKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaBeforeDinner));
			this.Connect(this.BeforeDinnerAKUZNumBox);
			this.BeforeSupperAKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaBeforeSupper));
			this.Connect(this.BeforeSupperAKUZNumBox);
			this.ForTheNightAKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaForTheNight));
			this.Connect(this.ForTheNightAKUZNumBox);
			this.WeekQuantifyAKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaWeekQuantify));
			this.Connect(this.WeekQuantifyAKUZNumBox);
			this.WeeksAKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaWeeks));
			this.Connect(this.WeeksAKUZNumBox);
			this.WeekDoseAKUZNumBox.SetDataPath(new Path(RECIPE_BASE.siaWeekDose));
			this.Connect(this.WeekDoseAKUZNumBox);

			// The list view is bound to the recipe's signatures collection rather than to a single
			// value.
			this.SignsListView.SetDataPath(new Path(RECIPE_BASE.sicRecipeSignatures));
			this.Connect(this.SignsListView);
			// Without the CDA module these card note editors stay unbound and unconnected. When it
			// is loaded, each of them reads through sipLastCardNote, so they show fields of the
			// last card note linked to the recipe.
			if (CDADocumentClientModule.IsLoaded())
			{
	            this.DocumentNumberTextBox.SetDataPath(new Path(RECIPE_BASE.sipLastCardNote, CARD_NOTE.siaDocumentNumber));
	            this.Connect(this.DocumentNumberTextBox);
	            
	            this.SeriesDbcTextBox.SetDataPath(new Path(RECIPE_BASE.sipLastCardNote, CARD_NOTE.siaSeries));
	            this.Connect(this.SeriesDbcTextBox);
	            
	            this.NameDbcTextBox.SetDataPath(new Path(RECIPE_BASE.sipLastCardNote, CARD_NOTE.siaName));
	            this.Connect(this.NameDbcTextBox);
	            
	            this.RecordDateAKUZDateBox3.SetDataPath(new Path(RECIPE_BASE.sipLastCardNote, MEDICAL_RECORD.siaRecordDate));
	            this.Connect(this.RecordDateAKUZDateBox3);
	            
	            this.DocKindDbcLinkBox.SetDataPath(new Path(RECIPE_BASE.sipLastCardNote, CARD_NOTE.sipEmdrDocType));
	            this.Connect(this.DocKindDbcLinkBox);
				
	            // The path crosses a list and then a collection, ending at the signatures of the
	            // card note's files.
	            this.AdditionalSignsListView.SetDataPath(new Path(RECIPE_BASE.sipLastCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures));
	            this.Connect(this.AdditionalSignsListView);
	        }

            // The tooltips are attached to the containing panels, not to the MNN or TRN editors,
            // so they appear when hovering over the panel area.
            this.MnnToolTip.SetToolTip(this.MnnPanel, "МНН сопоставлено с НСИ МЗ РФ");
            this.TrnToolTip.SetToolTip(this.TrnPanel, "ТРН сопоставлено с НСИ МЗ РФ");
		}
		
		/// <summary>
		/// One handler serves both numeric editor types, telling them apart by casting sender. For
		/// any other sender type it does nothing.
		/// </summary>
		private void UnitCountNumBox_MouseClick(object sender, MouseEventArgs e)
		{
			PriteTra.UI.DbcNumBox numBox = sender as PriteTra.UI.DbcNumBox;
			if (numBox != null)
			{
				// An empty DbcNumBox is left alone, so a click on it only places the caret.
				if (!string.IsNullOrEmpty(numBox.Text))
				{
					numBox.SelectAll();
				}
			}
			else
			{
				PriteTra.UI.DbcNumericUpDown numUpDown = sender as PriteTra.UI.DbcNumericUpDown;
				if (numUpDown != null)
				{
					// Select(0, 10) highlights from the start of the text, up to ten characters,
					// so short values are fully selected.
					numUpDown.Select(0, 10);
				}
			}
		}
	}
}
