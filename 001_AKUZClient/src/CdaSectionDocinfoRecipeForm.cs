/*
 * Binds each control on this form to a field of the CDA_SECTION_DOCINFO_RECIPE object reached
 * through DataObjectAtPath. CustomInitControls sets each control's data path and then calls
 * Connect on it. For a new record, it also limits the choices in the validity-period lookup and
 * disables one checkbox, based on the name of the linked recipe's EHR_RUS_IQHQ6A47SL reference.
 * GetRequiredAttributes adds the recipe-base path to the attributes to fetch. The two OnEdited
 * handlers pass the commission date and time to CDAGreenBaseForm helpers.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Collection;
using VCLib.Diagnostics;

using EHR.Entities;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class CdaSectionDocinfoRecipeForm : AKUZDataForm
	{
		#region Constructor
			public CdaSectionDocinfoRecipeForm()
			{
				InitializeComponent();
			}
		#endregion
		#region Internal properties


		private CDA_SECTION_DOCINFO_RECIPE CdaSectionDocinfoRecipe
		{
			get
			{
				// A hard cast, so a bound object of another type throws InvalidCastException.
				return (CDA_SECTION_DOCINFO_RECIPE)DataObjectAtPath;
			}
		}

		#endregion


		#region Override methods

			protected override void CustomInitControls()
			{
				MkbCodeLinkBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaMkbCode);
				MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
				Connect(MkbCodeLinkBox);

				SpecialPurposeDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaSpecialPurpose);
				Connect(SpecialPurposeDbcCheckBox);

				DateEndOfRecipeVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaDateEndOfRecipe);
				Connect(DateEndOfRecipeVCLibDateBox);

				RecipeSeriaDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaRecipeSeria);
				Connect(RecipeSeriaDbcTextBox);

				RecipeNumberAKUZNumBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaRecipeNumber);
				Connect(RecipeNumberAKUZNumBox);

				MedicalComissionsProtocolNumberAKUZNumBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaMedicalComissionsProtocolNumber);
				Connect(MedicalComissionsProtocolNumberAKUZNumBox);

				MedicalComissionDateBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaDateOfMedicalComission);
				Connect(MedicalComissionDateBox);

				MedicalComissionTimeBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaTimeOfMedicalComission);
				// The designer sets this flag to true on the two date boxes but not on this box,
				// which uses the HH:mm format.
				MedicalComissionTimeBox.EditTextInShortDateFromat = false;
				Connect(MedicalComissionTimeBox);

				EhrRusJp1ngctvc7VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.sipEhrRusJp1ngctvc7);
				EhrRusJp1ngctvc7VCLibLinkBox.FetchAttributes =  new PathsCollection(new Path( EHR_RUS_JP1NGCTVC7.siaIdEHR ),
																						new Path(EHR_RUS_JP1NGCTVC7.siaNameEHR));
				Connect(EhrRusJp1ngctvc7VCLibLinkBox);

				ChronicIlnessCheckBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.siaChronicIlness);
				Connect(ChronicIlnessCheckBox);
						
				// crit stays null for an existing record, so the period lookup gets no hidden
				// filter.
				Criteria crit = null;
				if (CdaSectionDocinfoRecipe.IsNew)
				{
					// This requires CdaRecipe, its reference and NameEHR.Value to be non-null; the
					// Contains call throws on a null name.
					EHR_RUS_IQHQ6A47SL obj = CdaSectionDocinfoRecipe.CdaRecipe.EhrRusIqhq6a47sl;
					// With Or, a period that matches any one criterion passes the filter.
					crit = new Criteria(ConditionType.Or);
					// If the name contains the word, special purpose is disabled and only the two
					// exact period names are allowed. Otherwise chronic illness is disabled and
					// LIKE patterns apply; for example, any name containing "30" matches "%30%".
					if (obj.NameEHR.Value.Contains("изделие"))
					{
						SpecialPurposeDbcCheckBox.Enabled = false;
						crit.Add(new Criterion(new Path(EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("1 месяц")));
						crit.Add(new Criterion(new Path(EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("3 месяца")));
					}
					else 
					{
						ChronicIlnessCheckBox.Enabled = false;
						crit.Add(new Criterion(new Path(EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("%15%"), CriterionOperator.Like));
						crit.Add(new Criterion(new Path(EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("%30%"), CriterionOperator.Like));
						crit.Add(new Criterion(new Path(EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("%90%"), CriterionOperator.Like));
					}
				}
				EhrRusEjeo5hivnkVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_RECIPE.sipEhrRusEjeo5hivnk);
				EhrRusEjeo5hivnkVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(EHR_RUS_EJEO5HIVNK.siaIdEHR),
																					new Path(EHR_RUS_EJEO5HIVNK.siaNameEHR));
				// The filter is assigned before Connect, just as the other controls are configured
				// before they are connected.
				EhrRusEjeo5hivnkVCLibLinkBox.HiddenFilter = crit;														  
				
				Connect(EhrRusEjeo5hivnkVCLibLinkBox);
			}

			public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
			{
				PathsCollection pc = base.GetRequiredAttributes( context );
				// This makes the linked recipe's base part of the fetch for this section.
				pc.Add(new Path( CDA_SECTION_DOCINFO_RECIPE.sipCdaRecipe, CDA_RECIPE.sipRecipeBase));
				return pc;
			}

		#endregion

		private void MedicalComissionDateBox_OnEdited(object sender, EventArgs e)
			{	
            // Runs after the commission date is edited and hands the stored date and time to the
            // shared helper together with the time box.
            CDAGreenBaseForm.SetTimeToControl(CdaSectionDocinfoRecipe.DateOfMedicalComission, CdaSectionDocinfoRecipe.TimeOfMedicalComission, MedicalComissionTimeBox);
			}

		private void MedicalComissionTimeBox_OnEdited(object sender, EventArgs e)
		{
            // Runs after the time is edited and passes the stored date and time to the shared
            // update helper.
            CDAGreenBaseForm.UpdateTimeOnControl(CdaSectionDocinfoRecipe.DateOfMedicalComission, CdaSectionDocinfoRecipe.TimeOfMedicalComission);	
		}

	}
}
