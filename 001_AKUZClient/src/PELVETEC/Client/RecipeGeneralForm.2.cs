/*
 * Builds the hidden search filter of DrugFormLinkBox each time the user starts a selection, using
 * the current recipe's date, benefits, patient and product owner. The handler first requires a
 * recipe date and benefits, then branches on the entity the box lists. For REQUEST_CATALOG it also
 * fills static fields on RequestCatalogPreviewForm and combines date, benefit, BSK register,
 * product-owner, EVVEVIK drug-demand and palliative conditions. For GROUPED_BILL_OF_GOODS it
 * combines product-owner, validity-date and payment-type conditions, where the payment type
 * depends on funding flags, benefit code and patient age. Each path ends by clearing the warning
 * on the box and replacing its HiddenFilter.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using AKUZ.Entities;
using PELVETEC.Client.Controls;
using System.Drawing.Printing;
using System.Timers;
using PriteTra.UI.Common;
using PriteTra.Reporting;
using PriteTra.Common.Fields;
using System.IO;
using PELVETEC.Common;
using AKUZ.Client.Holders;
using PELVETEC.Client.Controls.Validation;
using PriteTra.Expression;
using PHARM.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	public partial class RecipeGeneralForm : PELVETECDataForm, IRecipePrintHandler, IRequiredAttributes 
	{
		#region Обработчики событий
		/// <summary>
		/// Runs when the link box begins a selection, so the filter always reflects the recipe's
		/// state at that moment rather than when the form opened.
		/// </summary>
		private void DrugFormLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// The static pharm field is reset on every selection, before the early-return check,
			// so it is cleared even when no search is made.
			RequestCatalogPreviewForm.pharm = null;
			// Recipe date and benefits are both needed below: the date for every period check and
			// the benefits for the benefit-type and payment-type conditions.
			if ((Recipe.RecipeDate.IsNull) || (Recipe.Benefits == null))
			{
				WarningProvider.SetError(DrugFormLinkBox, "Поиск не произведен: не заданы обязательные параметры формы.");
				// Replaces any earlier filter with one that compares the object type ID with a
				// null constant, instead of leaving the previous or an empty filter in place.
				DrugFormLinkBox.HiddenFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(null));
				return;
			}

		    // The enum holder is taken from the form's components and used below to look up
		    // BenefitType values by price-category code for comparison with the recipe's benefit
		    // type.
		    EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
		    if (DrugFormLinkBox.Entity == REQUEST_CATALOG._Entity)
		    {
                // The preview date is the intake end date when it is set, otherwise the recipe
                // date; a recipe with no intake end date uses its recipe date.
                RequestCatalogPreviewForm.Date = Recipe.IntakeEndDate.IsNull ? Recipe.RecipeDate.Value : Recipe.IntakeEndDate.Value;
		        RequestCatalogPreviewForm.LpuMain = GetLpuMain();
                RequestCatalogPreviewForm.Patient = Recipe.AmbulanceEvent.AmbulanceCard.Patient;
                // The branch comes from the recipe post's division when a post is set; otherwise
                // it is the BranchLinkBox selection, which becomes null if that selection is not a
                // BRANCH.
                if ((Recipe.Post != null)) RequestCatalogPreviewForm.Branch = ((MEDICAL_RECORD)Recipe).Post.Division.Branch; else RequestCatalogPreviewForm.Branch = BranchLinkBox.SelectedObject as BRANCH;

                // Every catalog condition below is added to this one Criteria; OR groups are built
                // separately and then added as single items.
                Criteria result = new Criteria();
                // Together with the next line, this keeps only items whose application-list period
                // contains the recipe date: begin on or before it and end on or after it.
                result.Add(new Criterion(BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                result.Add(new Criterion(BASE_DRUG_REQUEST_ITEM.siaAppListEndDate, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                result.Add(new Criterion(REQUEST_CATALOG.siaIsActive, new ConstOperand(true)));
		        // The catalog row's benefit type must equal the benefit type of the recipe's
		        // benefits.
		        result.Add(new Criterion(new Path(REQUEST_CATALOG.sipBenefitType), new BaseObjectOperand(Recipe.Benefits.BenefitType)));

		        // The BSK restriction applies only to the LoanPharmacy benefit type, and only when
		        // LpuSettings exists and its Region is 1.
		        if ((BaseObject.Equals(Recipe.Benefits.BenefitType, enums["BenefitType", (int)ePriceCategory.LoanPharmacy, null])) && LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == 1)
		        {
                    // Reads the patient's BSK register record through the recipe's ambulance
                    // event, ambulance card and patient path; the as-cast gives null if the
                    // attribute is missing or of another type.
                    var bsk = (Recipe.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBskRegisterRecords)) as BSK_REGISTER_RECORDS);
                    if (bsk != null)
                    {
                        var lexemlist = new LexemList();
                        foreach (var item in bsk.BskRegisterLinkMnns)
                        {
                            // A register link counts only when it is in force on the recipe date:
                            // its start is on or before the date and its end is either null or on
                            // or after the date.
                            if (item.DateStart.Value <= Recipe.RecipeDate.Value)
                            {
                                if (item.EndDate.IsNull || item.EndDate.Value >= Recipe.RecipeDate.Value)
                                {
                                    // The ID of each link's CMnn goes into the list used by the In
                                    // condition; a link whose end is before the recipe date is
                                    // skipped.
                                    lexemlist.Add(new ConstOperand(item.CMnn.CMnnID.Value));
                                }
                            }
                        }
                        // With at least one active link, the catalog row's CMnn ID must be one of
                        // the collected IDs.
                        if (lexemlist.Count > 0)
                        {
                            result.Add(new Criterion(new Path(REQUEST_CATALOG.sipCMnn, C_MNN.siaCMnnID), lexemlist, CriterionOperator.In));
                        }
                        else
                        {
                            // With no active link, the filter compares the item ID with null
                            // instead of adding an empty In list.
                            result.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID), new ConstOperand(null)));
                        }
                    }
                    else
                    {
                        // A patient with no BSK register record gets the same null-ID condition as
                        // one with no active links.
                        result.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID), new ConstOperand(null)));
                    }
		        }

		        // When the recipe has a product owner, a catalog row qualifies only if a matching
		        // LLO_PRODUCTS_FOR_OTHER_MO row exists for that owner.
		        if (Recipe.ProductOwner != null)
		        {
                    // OwnerQueryLevel = 1 on the paths below refers to the enclosing catalog
                    // query, so the exists sub-query matches on the row's dose view, medication
                    // forms and CMnn.
                    CriterionExists criterionProducts = new CriterionExists
                    {
                        EntityName = LLO_PRODUCTS_FOR_OTHER_MO._Entity
                    };
                    criterionProducts.Condition = new Criteria();
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.siaDoseView), new Path(REQUEST_CATALOG.siaDoseView) { OwnerQueryLevel = 1 }));
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipMedicationForms), new Path(BASE_DRUG_REQUEST_ITEM.sipMedicationForms) { OwnerQueryLevel = 1 }));
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipCMnn), new Path(REQUEST_CATALOG.sipCMnn) { OwnerQueryLevel = 1 }));
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipLpuMain), new BaseObjectOperand(Recipe.ProductOwner)));
                    result.Add(criterionProducts);
		        }

                // Whether the EVVEVIK drug-demand conditions apply is decided by LpuSettings from
                // the code of the recipe's benefit type.
                if (LocalConfiguration.LpuSettings.EvvevikRequestRecipe(Recipe.Benefits.BenefitType.Code.Value))
                {
                    #region EVVEVIK запрос рецепта
                    // An OR of two exists checks on DRUG_DEMAND: one needs a demand naming this
                    // patient, the other a demand that is not a personal request.
                    Criteria critfinall = new Criteria(ConditionType.Or);
                    CriterionExists criterionDrugDemand = new CriterionExists()
                    {
                        EntityName = DRUG_DEMAND._Entity
                    };
                    // The demand's drug request must belong to the local main LPU, cover the
                    // recipe date in its period, have status Received and be active.
                    Criteria criteriaCriterionDrugDemand = new Criteria();
                    criteriaCriterionDrugDemand.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    criteriaCriterionDrugDemand.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaBeginPeriod), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                    criteriaCriterionDrugDemand.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaEndPeriod), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                    criteriaCriterionDrugDemand.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.sichStatus), new ChoiceOperand((int)AkuzLib.Globalization.ENUMS.DrugRequestStatus.Received, DRUG_REQUEST._Entity, "Status")));
                    criteriaCriterionDrugDemand.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaActive), new ConstOperand(true)));

                    Criteria criteriaCriterionRQ = new Criteria();

                    QueryValue queryValue = new QueryValue()
                    {
                        Top = 1,
                        EntityName = BASE_DRUG_REQUEST_ITEM._Entity,
                        Value = new Path(BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID)
                    };

                    Criteria criteriaBDR = new Criteria();
                    // Inside the sub-query, OwnerQueryLevel = 1 points at the DRUG_DEMAND row, so
                    // the item must share its request code and its application list must span the
                    // drug request's period.
                    criteriaBDR.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaRequestCode), new Path(DRUG_DEMAND.siaRequestCode) { OwnerQueryLevel = 1 }));
                    criteriaBDR.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate), new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaBeginPeriod) { OwnerQueryLevel = 1 }, CriterionOperator.LessOrEqual));
                    criteriaBDR.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaAppListEndDate), new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaEndPeriod) { OwnerQueryLevel = 1 }, CriterionOperator.GreaterOrEqual));

                    // OR group testing the item's object type ID against REQUEST_CATALOG's, or,
                    // read through StepAs as REQUEST_CATALOG, its benefit type against the request
                    // type of the demand's drug request.
                    Criteria criteriaIn1 = new Criteria(ConditionType.Or);
                    criteriaIn1.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(REQUEST_CATALOG.SSObjectTypeID), CriterionOperator.Equal, true));
                    criteriaIn1.Add(new Criterion(new Path(new StepAs(REQUEST_CATALOG._Entity), REQUEST_CATALOG.sipBenefitType), new Path(DRUG_DEMAND.sipDrugRequest, DRUG_REQUEST.sipRequestType) { OwnerQueryLevel = 1 }));
                    criteriaBDR.Add(criteriaIn1);
                    // Section codes match in either of two ways: both the catalog row's and the
                    // demand's section codes are null, or the two codes are equal.
                    Criteria criteriaIn2 = new Criteria(ConditionType.Or);

                    Criteria criteriaCriterionRQandVM = new Criteria();
                    criteriaCriterionRQandVM.Add(new Criterion(new Path(new StepAs(REQUEST_CATALOG._Entity), REQUEST_CATALOG.siaSectionCode), new ConstOperand(null)));
                    criteriaCriterionRQandVM.Add(new Criterion(new Path(DRUG_DEMAND.siaSectionCode) { OwnerQueryLevel = 1 }, new ConstOperand(null)));

                    criteriaIn2.Add(criteriaCriterionRQandVM);

                    Criteria criteriaCriterionRQandVMo = new Criteria();
                    criteriaCriterionRQandVMo.Add(new Criterion(new Path(DRUG_DEMAND.siaSectionCode) { OwnerQueryLevel = 1 }, new Path(new StepAs(REQUEST_CATALOG._Entity), REQUEST_CATALOG.siaSectionCode)));

                    criteriaIn2.Add(criteriaCriterionRQandVMo);

                    criteriaBDR.Add(criteriaIn2);

                    queryValue.Condition = criteriaBDR;

                    // Here OwnerQueryLevel = 1 refers to the outer catalog query, tying the Top 1
                    // item ID to the catalog row being filtered.
                    criteriaCriterionRQ.Add(new Criterion(queryValue, new Path(BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID) { OwnerQueryLevel = 1 }));

                    criteriaCriterionDrugDemand.Add(criteriaCriterionRQ);
                    // The drug request's request type must equal the recipe's benefit type.
                    criteriaCriterionDrugDemand.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, DRUG_REQUEST.sipRequestType), new BaseObjectOperand(Recipe.Benefits.BenefitType)));

                    if(LocalConfiguration.LpuSettings.RecipePrescriptionControl.Value == (int)ePrescriptionControl.DivOrNotField)
                    {
                        criteriaCriterionDrugDemand.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, DRUG_REQUEST.sipBranch), new BaseObjectOperand(((MEDICAL_RECORD)Recipe).Post != null ? ((MEDICAL_RECORD)Recipe).Post.Division.Branch : BranchLinkBox.SelectedObject)));
                    }

                    // Nested child checks: the demand must have a pharmacy demand, which in turn
                    // must have a patient demand whose patient is the recipe's patient.
                    CriterionChildExists criteriaCriterionChildExists1 = new CriterionChildExists()
                                                                             {
                                                                                 Path = new Path(DRUG_DEMAND.sicPharmacyDrugDemands),
                                                                                 EntityName = PHARMACY_DRUG_DEMAND._Entity
                                                                             };

                    CriterionChildExists criteriaCriterionChildExists2 = new CriterionChildExists()
                    {
                        Path = new Path(PHARMACY_DRUG_DEMAND.sicPatientDrugDemands),
                        EntityName = PATIENT_DRUG_DEMAND._Entity,
                        Condition = new Criterion(new Path(PATIENT_DRUG_DEMAND.sipPatient), new BaseObjectOperand(Recipe.AmbulanceEvent.AmbulanceCard.Patient))
                    };

                    // The inner check is attached as the outer one's condition, so both levels
                    // must match for the same chain of children.
                    criteriaCriterionChildExists1.Condition = criteriaCriterionChildExists2;

                    criteriaCriterionDrugDemand.Add(criteriaCriterionChildExists1);

                    criterionDrugDemand.Condition = criteriaCriterionDrugDemand;
                    critfinall.Add(criterionDrugDemand);

                    // The second exists branch repeats the first branch's request, item, section
                    // and branch conditions as new objects, but replaces the patient child check
                    // with PersRequest equal to false.
                    CriterionExists criterionDrugDemandUn = new CriterionExists()
                    {
                        EntityName = DRUG_DEMAND._Entity
                    };
                    Criteria criteriaCriterionDrugDemandUn = new Criteria();
                    criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaBeginPeriod), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                    criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaEndPeriod), new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                    criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.sichStatus), new ChoiceOperand((int)AkuzLib.Globalization.ENUMS.DrugRequestStatus.Received, DRUG_REQUEST._Entity, "Status")));
                    criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaActive), new ConstOperand(true)));

                    Criteria criteriaCriterionRQUn = new Criteria();

                    QueryValue queryValueUn = new QueryValue()
                    {
                        Top = 1,
                        EntityName = BASE_DRUG_REQUEST_ITEM._Entity,
                        Value = new Path(BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID)
                    };

                    Criteria criteriaBDRUn = new Criteria();
                    criteriaBDRUn.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaRequestCode), new Path(DRUG_DEMAND.siaRequestCode) { OwnerQueryLevel = 1 }));
                    criteriaBDRUn.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaAppListBeginDate), new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaBeginPeriod) { OwnerQueryLevel = 1 }, CriterionOperator.LessOrEqual));
                    criteriaBDRUn.Add(new Criterion(new Path(BASE_DRUG_REQUEST_ITEM.siaAppListEndDate), new Path(DRUG_DEMAND.sipDrugRequest, BASE_DRUG_REQUEST.siaEndPeriod) { OwnerQueryLevel = 1 }, CriterionOperator.GreaterOrEqual));

                    Criteria criteriaIn1Un = new Criteria(ConditionType.Or);
                    criteriaIn1Un.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(REQUEST_CATALOG.SSObjectTypeID), CriterionOperator.Equal, true));
                    criteriaIn1Un.Add(new Criterion(new Path(new StepAs(REQUEST_CATALOG._Entity), REQUEST_CATALOG.sipBenefitType), new Path(DRUG_DEMAND.sipDrugRequest, DRUG_REQUEST.sipRequestType) { OwnerQueryLevel = 1 }));
                    criteriaBDRUn.Add(criteriaIn1Un);
                    Criteria criteriaIn2Un = new Criteria(ConditionType.Or);

                    Criteria criteriaCriterionRQandVMUn = new Criteria();
                    criteriaCriterionRQandVMUn.Add(new Criterion(new Path(new StepAs(REQUEST_CATALOG._Entity), REQUEST_CATALOG.siaSectionCode), new ConstOperand(null)));
                    criteriaCriterionRQandVMUn.Add(new Criterion(new Path(DRUG_DEMAND.siaSectionCode) { OwnerQueryLevel = 1 }, new ConstOperand(null)));

                    criteriaIn2Un.Add(criteriaCriterionRQandVMUn);

                    Criteria criteriaCriterionRQandVMoUn = new Criteria();
                    criteriaCriterionRQandVMoUn.Add(new Criterion(new Path(DRUG_DEMAND.siaSectionCode) { OwnerQueryLevel = 1 }, new Path(new StepAs(REQUEST_CATALOG._Entity), REQUEST_CATALOG.siaSectionCode)));

                    criteriaIn2Un.Add(criteriaCriterionRQandVMoUn);

                    criteriaBDRUn.Add(criteriaIn2Un);

                    queryValueUn.Condition = criteriaBDRUn;

                    criteriaCriterionRQUn.Add(new Criterion(queryValueUn, new Path(BASE_DRUG_REQUEST_ITEM.siaBaseDrugRequestItemID) { OwnerQueryLevel = 1 }));

                    criteriaCriterionDrugDemandUn.Add(criteriaCriterionRQUn);
                    criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, DRUG_REQUEST.sipRequestType), new BaseObjectOperand(Recipe.Benefits.BenefitType)));

                    if (LocalConfiguration.LpuSettings.RecipePrescriptionControl.Value == (int)ePrescriptionControl.DivOrNotField)
                    {
                        criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.sipDrugRequest, DRUG_REQUEST.sipBranch), new BaseObjectOperand(((MEDICAL_RECORD)Recipe).Post != null ? ((MEDICAL_RECORD)Recipe).Post.Division.Branch : BranchLinkBox.SelectedObject)));
                    }

                    // This is the only condition that differs from the first branch: the demand
                    // must not be a personal request, whatever patients it contains.
                    criteriaCriterionDrugDemandUn.Add(new Criterion(new Path(DRUG_DEMAND.siaPersRequest), new ConstOperand(false)));

                    criterionDrugDemandUn.Condition = criteriaCriterionDrugDemandUn;

                    critfinall.Add(criterionDrugDemandUn);

                    // The OR group is added to the main filter, so a catalog row passes when
                    // either demand branch finds a match.
                    result.Add(critfinall);
                    #endregion
                }

		        // Palliative conditions are added only when the RecipeClientModule Palliativ flag
		        // is set.
		        if (RecipeClientModule.Palliativ)
		        {
		            // A recipe marked palliative (any value other than No) needs a catalog row
		            // with an additional-factors child whose Palliative flag is true.
		            if (Recipe.Palliativ.Value != (int)YesOrNo.No)
		            {
		                CriterionChildExists criterionAdditionalFactorsRequestCatalogs = new CriterionChildExists()
		                                                                                 	{
		                                                                                 		EntityName = ADDITIONAL_FACTORS_REQUEST_CATALOG._Entity,
		                                                                                 		Path = new Path(REQUEST_CATALOG.sicAdditionalFactorsRequestCatalogs),
		                                                                                 		Condition = new Criterion(new Path(ADDITIONAL_FACTORS_REQUEST_CATALOG.siaPalliative), new ConstOperand(true))
		                                                                                 	};
		                result.Add(criterionAdditionalFactorsRequestCatalogs);
		            }
		            else if(Recipe.Benefits != null)
		            {
		                // For a non-palliative recipe with benefits, a row passes if it has no
		                // additional-factors children at all, or has one linked to the recipe's
		                // benefits.
		                Criteria linkForLocalConfigurationPalliattive = new Criteria(ConditionType.Or); 
		                
                        CriterionChildExists criterionAdditionalFactorsRequestCatalogs = new CriterionChildExists()
                        {
                            EntityName = ADDITIONAL_FACTORS_REQUEST_CATALOG._Entity,
                            Path = new Path(REQUEST_CATALOG.sicAdditionalFactorsRequestCatalogs),
                            Not = true,
                        };
                        linkForLocalConfigurationPalliattive.Add(criterionAdditionalFactorsRequestCatalogs);

                        CriterionChildExists criterionRequestCatalogByBenefits = new CriterionChildExists()
                        {
                            EntityName = ADDITIONAL_FACTORS_REQUEST_CATALOG._Entity,
                            Path = new Path(REQUEST_CATALOG.sicAdditionalFactorsRequestCatalogs),
                            Condition = new Criterion(new Path(ADDITIONAL_FACTORS_REQUEST_CATALOG.sipBenefits), new BaseObjectOperand(Recipe.Benefits))
                        };

                        linkForLocalConfigurationPalliattive.Add(criterionRequestCatalogByBenefits);

                        result.Add(linkForLocalConfigurationPalliattive);
		            }
		        }

				// Clears the warning that the early-return path may have set earlier, then
				// installs the finished catalog filter.
				WarningProvider.SetError(DrugFormLinkBox, string.Empty);
				DrugFormLinkBox.HiddenFilter = result;
			}
		    else if (DrugFormLinkBox.Entity == GROUPED_BILL_OF_GOODS._Entity)
			{
                // The grouped-goods filter sets no RequestCatalogPreviewForm fields and has no
                // BSK, EVVEVIK or additional-factor checks outside the payment-type branch.
                Criteria criteria = new Criteria();

		        // Casting to object makes this a plain reference comparison, bypassing any
		        // equality operator the entity type may define.
		        if ((object)Recipe.ProductOwner != null)
		        {
                    CriterionExists criterionProducts = new CriterionExists
                    {
                        EntityName = LLO_PRODUCTS_FOR_OTHER_MO._Entity
                    };
                    criterionProducts.Condition = new Criteria();
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.siaDoseView), new Path(GROUPED_BILL_OF_GOODS.siaDoseView) { OwnerQueryLevel = 1 }));
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipMedicationForms), new Path(GROUPED_BILL_OF_GOODS.sipMedicationForms) { OwnerQueryLevel = 1 }));
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipCMnn), new Path(GROUPED_BILL_OF_GOODS.sipCMnn) { OwnerQueryLevel = 1 }));
                    ((Criteria)criterionProducts.Condition).Add(new Criterion(new Path(LLO_PRODUCTS_FOR_OTHER_MO.sipLpuMain), new BaseObjectOperand(Recipe.ProductOwner)));
                    criteria.Add(criterionProducts);
		        }

                // The goods period must start on or before the recipe date; the OR group below
                // lets an open end (null) or an end on or after the date pass.
                criteria.Add(new Criterion(GROUPED_BILL_OF_GOODS.siaDateBegin, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                var criteriaCriterionDateEnd = new Criteria(ConditionType.Or);
				criteriaCriterionDateEnd.Add(new Criterion(GROUPED_BILL_OF_GOODS.siaDateEnd, new ConstOperand(Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                criteriaCriterionDateEnd.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.siaDateEnd), new ConstOperand(null)));
				criteria.Add(criteriaCriterionDateEnd);
                // Age is counted at today's date, not at the recipe date: it starts as the
                // difference in years and is lowered by one if this year's birthday is still
                // ahead.
                var age = DateTime.Today.Year - Recipe.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.Year;
                // Example: a patient born in June, checked in March fourteen years later, gets 14
                // from the years, but the birthday plus 14 years is after today, so age becomes
                // 13.
                if (Recipe.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(age) > DateTime.Today) age--;

				// With the palliative module on and a recipe not marked No, the payment type is
				// fixed to the Palliative benefit type and the funding rules below are skipped.
				if (RecipeClientModule.Palliativ && Recipe.Palliativ.Value != (int)YesOrNo.No)
				{
					criteria.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.sipPaymentType), new BaseObjectOperand(enums["BenefitType", (int)ePriceCategory.Palliative, null])));
				}
			    else
				{
					// Regional funding with a Federal benefit type picks Regional_0_18 when the
					// patient is under 18 on the recipe date, that is, when birthday plus 18 years
					// is later than the recipe date.
					if (Recipe.RegFin.Value && Recipe.Benefits != null && BaseObject.Equals(Recipe.Benefits.BenefitType, enums["BenefitType", (int)ePriceCategory.Federal, null])
						&& Recipe.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears(18) > Recipe.RecipeDate.Value)
					{
						criteria.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.sipPaymentType), new BaseObjectOperand(enums["BenefitType", (int)ePriceCategory.Regional_0_18 , null])));
					}
				    else if (Recipe.FedFin.Value && Recipe.Benefits != null && BaseObject.Equals(Recipe.Benefits.BenefitType, enums["BenefitType", (int)ePriceCategory.Federal, null])
						&& ((Recipe.Benefits.BenefitCode.Value.Equals("084")) || (Recipe.Benefits.BenefitCode.Value.Equals("84")))
						&& age >= 2 && age < 18)
				    {
                        criteria.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.sipPaymentType), new BaseObjectOperand(enums["BenefitType", (int)ePriceCategory.Federal_2_18, null])));
                    }
					else
					{
						// In every other case the payment type is the recipe's own benefit type,
						// so the benefits must be set by this point.
						criteria.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.sipPaymentType), new BaseObjectOperand(Recipe.Benefits.BenefitType)));
                        if (BaseObject.Equals(Recipe.Benefits.BenefitType, enums["BenefitType", (int)ePriceCategory.LoanPharmacy, null]) && LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Region == 1)
                        {
                            var bsk = (Recipe.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBskRegisterRecords)) as BSK_REGISTER_RECORDS);
                            if (bsk != null)
                            {
                                var lexemlist = new LexemList();
                                foreach (var item in bsk.BskRegisterLinkMnns)
                                {
                                    if (item.DateStart.Value <= Recipe.RecipeDate.Value)
                                    {
                                        if (item.EndDate.IsNull || item.EndDate.Value >= Recipe.RecipeDate.Value)
                                        {
                                            lexemlist.Add(new ConstOperand(item.CMnn.CMnnID.Value));
                                        }
                                    }
                                }
                                if (lexemlist.Count > 0)
                                {
                                    criteria.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.sipCMnn, C_MNN.siaCMnnID), lexemlist, CriterionOperator.In));
                                }
                                else
                                {
                                    criteria.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.siaGroupedBillOfGoodsID), new ConstOperand(null)));
                                }
                            }
                            else
                            {
                                criteria.Add(new Criterion(new Path(GROUPED_BILL_OF_GOODS.siaGroupedBillOfGoodsID), new ConstOperand(null)));
                            }
                        }
					}
				}
				// Clears any earlier warning and replaces the box's filter with the grouped-goods
				// criteria.
				WarningProvider.SetError(DrugFormLinkBox, string.Empty);
				DrugFormLinkBox.HiddenFilter = criteria;
			}
	
		}
		#endregion


	}
}
