/*
 * Event handlers for a recipe-writing form, all working on the shared Recipe entity and the
 * controls bound to it. Most handlers change the entity first and then call RefreshData or Refresh
 * on the affected controls so the screen shows the new values. Changes to branch or financing
 * clear the dependent drug selections. IRecipePrintHandler.Complete runs the checks that can stop
 * a new recipe: a negative request rest and a repeat of the same MNN within two weeks. The
 * remaining handlers link a VK protocol, switch dose panels by calculation method, load intake
 * schemes and compute the intake end date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using VCLib.Common;
using VCLib.Diagnostics.Configuration;
using PriteTra.Entities;
using PriteTra.Common.UI;
using PriteTra.Common.Reporting;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.UI.OLE;
using PriteTra.UI.Reporting;
using PriteTra.Common;
using PriteTra.Entities.EVVEVIK;
using PriteTra.Common.Fields;
using PriteTra.UI.PervRowPanel;

using AKUZ.Entities;
using AKUZ.Entities.Reporting;
using AKUZ.Common;
using PHARM.Entities;
using AKUZ.Client.Holders;

namespace AKUZ.Client
{
	/// <summary>
	/// Заготовка по выписке рецепта (общая форма).
	/// </summary>
	public partial class RecipeGeneralForm : AKUZDataForm, IRecipePrintHandler, PriteTra.IRequiredAttributes
	{
		/// <summary>
		/// Only a new recipe loses its drug fields here: MNN, trade name, drug form selection and
		/// request catalog are all cleared, then the three boxes are redrawn. A saved recipe keeps
		/// them when the branch is edited.
		/// </summary>
		private void BranchLinkBox_OnEdited(object sender, EventArgs e)
		{
      if (this.Recipe.IsNew)
      {
        this.Recipe.CMnn = null;
        this.Recipe.CTrn = null;
        DrugFormLinkBox.SelectedObject = null;
        this.Recipe.RequestCatalog = null;
        MnnDbcTextBox.RefreshData();
        TrnLinkBox.RefreshData();
        DrugFormLinkBox.Refresh();
      }
		}

    /// <summary>
    /// The ProtokolKek flag decides whether VK data can be entered. Turning it off clears the VK
    /// post, date, number and result, and disables the link, so no VK data remains once the flag is
    /// unset.
    /// </summary>
    private void ProtocolCheckBox_OnEdited(object sender, EventArgs e)
    {
      if (this.Recipe.ProtokolKek.Value)
      {
        VKLinkLabel.Enabled = true;
        // While the flag is on, the trade name stays read-only until a drug form is selected.
        TrnLinkBox.ForceReadOnly = (this.Recipe == null || DrugFormLinkBox.SelectedObject == null);
      }
      else
      {
        TrnLinkBox.ForceReadOnly = true;
        // The trade name is cleared only when the request catalog, or the selected grouped goods
        // item, has no trade name of its own. For example, a catalog entry that carries a CTrn
        // keeps the recipe's trade name.
        if ((this.Recipe.RequestCatalog != null && this.Recipe.RequestCatalog.CTrn == null)
          || ((DrugFormLinkBox.SelectedObject as GROUPED_BILL_OF_GOODS) != null && (DrugFormLinkBox.SelectedObject as GROUPED_BILL_OF_GOODS).CTrn == null))
        {
          this.Recipe.CTrn = null;
        }
        this.Recipe.VKPost = null;
        this.Recipe.VKDate.IsNull = true;
        this.Recipe.VKNumber.IsNull = true;
        this.Recipe.VKResult.IsNull = true;
        VKLinkLabel.Enabled = false;
      }
      TrnLinkBox.RefreshData();
      VKLinkLabel.Refresh();
    }

    /// <summary>
    /// Does nothing unless ProtokolKek is set. With UseProtocolVC on, a stored DRUG_KEK_RESULT is
    /// picked from a list and its event date and number are copied onto the recipe. Otherwise a VK
    /// form is opened on a clone of the recipe.
    /// </summary>
    private void VKLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

      if (this.Recipe.ProtokolKek.Value)
      {
        if (RecipeClientModule.UseProtocolVC)
        { // Редактирование протокола ВК на рецепт
          // A drug must be known, either through the request catalog or a selected grouped goods
          // item, before the list can be filtered.
          if (this.Recipe.RequestCatalog != null || DrugFormLinkBox.SelectedObject is GROUPED_BILL_OF_GOODS)
          {
            StandardListFormParameters p = new StandardListFormParameters();
            p.Context = "Recipe";
            p.Entity = "AKUZ.DRUG_KEK_RESULT";
            PathsCollection sl = new PathsCollection();
            sl.Add(new PriteTra.Expression.Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaNumber));
            sl.Add(new PriteTra.Expression.Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaEventBeginDate));
            p.FetchAttributes = sl;
            Criteria c = new Criteria();
            // The list is limited to results for this patient's ambulance card with Result choice
            // 0.
            c.Add(new Criterion(new PriteTra.Expression.Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard), new BaseObjectOperand(this.Recipe.AmbulanceEvent.AmbulanceCard)));
            c.Add(new Criterion(new PriteTra.Expression.Path(DRUG_KEK_RESULT.sichResult), new ChoiceOperand(0, "AKUZ.DRUG_KEK_RESULT", "Result")));

            // When a trade name is set, a result must have a medicament child row matching either
            // that trade name or its MNN; the two conditions are joined with Or.
            if (this.Recipe.CTrn != null || ((this.Recipe.CTrn!=null) && (this.Recipe.CTrn.CMnn!=null)))
            {
              CriterionChildExists c2 = new CriterionChildExists();
              c2.Path = new PriteTra.Expression.Path(DRUG_KEK_RESULT.sicDrugKekResultMedicamentss);
              c2.EntityName = "AKUZ.DRUG_KEK_RESULT_MEDICAMENTS";
              Criteria c3 = new Criteria(ConditionType.Or);
              if (this.Recipe.CTrn.CMnn != null)
              {
                c3.Add(new Criterion(new PriteTra.Expression.Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCMnn), new BaseObjectOperand(this.Recipe.CTrn.CMnn)));
              }
              c3.Add(new Criterion(new PriteTra.Expression.Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCTrn), new BaseObjectOperand(this.Recipe.CTrn)));
              c2.Condition = c3;
              c.Add(c2);
            } else if (this.Recipe.CMnn != null)
            {
              CriterionChildExists c2 = new CriterionChildExists();
              c2.Path = new PriteTra.Expression.Path(DRUG_KEK_RESULT.sicDrugKekResultMedicamentss);
              c2.EntityName = "AKUZ.DRUG_KEK_RESULT_MEDICAMENTS";
              Criteria c3 = new Criteria(ConditionType.Or);
              c3.Add(new Criterion(new PriteTra.Expression.Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCMnn), new BaseObjectOperand(this.Recipe.CMnn)));
              c3.Add(new Criterion(new PriteTra.Expression.Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCTrn, C_TRN.sipCMnn), new BaseObjectOperand(this.Recipe.CMnn)));
              c2.Condition = c3;
              c.Add(c2);
            }
            p.HiddenFilterLexem = c;
            p.MultiSelect = false;
            p.SaveListState = false;
            // A null result, for example after cancelling the list, leaves the recipe unchanged.
            DRUG_KEK_RESULT r = OpenListProcess.OpenListModal(p) as DRUG_KEK_RESULT;
            if (r != null)
            {
              this.Recipe.VKDate.Value = r.RekEvent.EventBeginDate.Value;
              this.Recipe.VKNumber.Value = r.RekEvent.Number.Value;
              SetDirty();
              // The link stays enabled only while the form is editable and the flag is still set.
              VKLinkLabel.Enabled = !ForceReadOnly && this.Recipe.ProtokolKek.Value;

            }
          }
          else
          {
            MessageBox.Show("Не указан препарат!", "ВК", MessageBoxButtons.OK, MessageBoxIcon.Error);  
          }
        }
        else
        {
          // The form edits a clone, so cancelling leaves Recipe untouched. Only a non-null output
          // is merged back, overwriting the recipe's values.
          Process p = OpenFormProcess.Create(this.Recipe.Clone(), true, "VKRecipeContext", this, null);
          ProcessOutput o = p.Run();
          if (o[p] != null)
          {
            RECIPE_GENERAL s = (RECIPE_GENERAL)o[p];
            this.Recipe.MergeFrom(s, MergeOverwriteMode.Overwrite);
            SetDirty();
            VKLinkLabel.Enabled = !ForceReadOnly && this.Recipe.ProtokolKek.Value;
          }
        }
      }
    }

		#region IRecipePrintHandler Members

		AKUZ.Entities.RECIPE_BASE IRecipePrintHandler.Recipe
		{
			get { return this.Recipe; }
		}

		BaseDataForm IRecipePrintHandler.Form
		{
			get { return this; }
		}

		/// <summary>
		/// Returns false to stop the caller, and true otherwise. Only new recipes are checked:
		/// first the negative rest, then the duplicate MNN warning.
		/// </summary>
		bool IRecipePrintHandler.Complete()
		{
			if (this.Recipe.IsNew)
			{
				// The rest check applies only when RecipePrescriptionControl is nonzero, bit 16384
				// of Preferences is clear, and negative rests with a reason are allowed.
				if (LocalConfiguration.LpuSettings.RecipePrescriptionControl.Value != 0 &&
					(LocalConfiguration.LpuSettings.Preferences.Value & 16384) == 0 &&
					LocalConfiguration.LpuSettings.AllowNegativeRestWithReason)
				{
					// It also needs a request catalog that does not allow over-request for the
					// main LPU, and a units count that is not null.
					if (this.Recipe.RequestCatalog != null && !this.Recipe.RequestCatalog.isOverRequestAllowed(GetLpuMain()) && !this.Recipe.UnitsCount.IsNull)
					{
						// With EVVEVIK registers in use the check always applies; otherwise only for a
						// benefit whose type differs from the enum entry with key 4.
						if (
                LocalConfiguration.LpuSettings.UseEVVEVIKRegisters ||
							this.Recipe.Benefits != null &&
							this.Recipe.Benefits.BenefitType != null &&
							this.Recipe.Benefits.BenefitType != UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key)["BenefitType", 4, null])
						{
							// The rest is taken on the intake end date, falling back to the recipe
							// date when no end date is set.
							DateTime date = this.Recipe.IntakeEndDate.IsNull ? this.Recipe.RecipeDate.Value : this.Recipe.IntakeEndDate.Value;

							// The branch comes from the recipe post's division when a post is set,
							// otherwise from the branch box. Example: a rest of 3 on that date
							// against 5 units needs a reason.
							if (this.Recipe.RequestCatalog.GetRest(date, GetLpuMain(), this.Recipe.AmbulanceEvent.AmbulanceCard.Patient, this.Recipe.Post != null ? this.Recipe.Post.Division.Branch : (BRANCH)BranchLinkBox.SelectedObject).OnDate < this.Recipe.UnitsCount.Value)
							{
								// Without a reason, the reason panel is shown and focused and
								// false is returned, so the user can fill it in and try again.
								if (!this.Recipe.ReasonOfExcess.HasValue || this.Recipe.ReasonOfExcess.IsNull)
								{
									MessageBox.Show(this, "Отрицательный остаток препарата по заявке. Укажите причину превышения остатка!", "Выписка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									ReasonOfExcessPanel.Visible = true;
									ReasonOfExcessDbcTextBox.Focus();
									return false;
								}
							}
						}
					}
				}

        if (this.Recipe.CMnn != null)
        {
          // предупреждение о повторной выписке пациенту препарата с тем же МНН в течение двух недель
          // поиск по МНН
          Query q = new Query { EntityName = "AKUZ.RECIPE_GENERAL" };
          // Finds recipes with the same MNN for the same ambulance card that are not deleted and
          // dated no earlier than 14 days before this recipe's date. For example, a recipe dated
          // the 20th matches those from the 6th onward.
          q.Condition =
            new Criteria {
              new Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_GENERAL.sipCMnn), new PriteTra.Expression.BaseObjectOperand(this.Recipe.CMnn)),
              new Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.siaRecipeDate), new PriteTra.Expression.ConstOperand(this.Recipe.RecipeDate.Date.AddDays(-14)), CriterionOperator.GreaterOrEqual) };
          ((Criteria)q.Condition).Add(new Criterion(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new PriteTra.Expression.BaseObjectOperand(this.Recipe.AmbulanceEvent.AmbulanceCard)));
          ((Criteria)q.Condition).Add(new Criterion(new PriteTra.Expression.Path(AKUZ.Entities.RECIPE_BASE.siaDeleted), new PriteTra.Expression.ConstOperand(false)));
          // Only the number is fetched, because the warning lists numbers alone.
          q.ReturnAttributes = new PathsCollection { RECIPE_BASE.siaNumber };
          QueryResult r = q.Run();
          if (r.Count > 0)
          {
            string[] numbs = new string[r.Count];
            for (int i = 0; i < r.Count; i++)
            {
              numbs[i] = ((RECIPE_GENERAL)r[i]).Number.Value.ToString();
            }
            string s = string.Join(", ", numbs);
            // Answering No returns false; answering Yes lets Complete go on and return true.
            if (DialogResult.No == MessageBox.Show(string.Format("ВНИМАНИЕ!!!\nЭтому пациенту за последние две недели уже выписывался препарат с таким кодом МНН (номера рецептов: {0})\nВы уверены, что хотите выписать еще один рецепт с новым номером на этого человека?", s)
              , "ПРЕДУПРЕЖДЕНИЕ ДУБЛИКАТОВ - ПРОЧТИТЕ ЭТО!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
              return false;
            }
          }
        }

			}
			// Saved recipes are never checked and always pass.
			return true;
		}

    #endregion


		/// <summary>
		/// Ignored during the first update and for saved recipes. Checking sets Palliativ to 1 only
		/// when it is 0, so another nonzero value is kept. It also clears the drug form, catalog,
		/// IsMI, product owner and both financing flags.
		/// </summary>
		private void PalCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!firstUpdate && this.Recipe.IsNew)
			{
				if (PalCheckBox.Checked)
				{
          if (this.Recipe.Palliativ.Value == 0)
          {
            this.Recipe.Palliativ.Value = (short)1;
          }
					DrugFormLinkBox.SelectedObject = null;
          DrugFormLinkBox.Refresh();
          this.Recipe.RequestCatalog = null;
					this.Recipe.IsMI.Value = false;
					ProductOwnerVcLibLinkBox.SelectedObject = null;
					this.Recipe.ProductOwner = null;
					this.Recipe.RegFin.Value = false;
					RegFinCheckBox.RefreshData();
					this.Recipe.FedFin.Value = false;
					FedFinCheckBox.RefreshData();
				}
				else
				{
          this.Recipe.Palliativ.Value = (short)0;
				}
				SetDirty();
				// The drug form handler is called by hand so its dependent logic runs after these
				// changes.
				DrugFormLinkBox_OnEdited(this, new EventArgs());
			}
		}

		/// <summary>
		/// Clears the drug form and product owner, then reselects the request catalog if one
		/// exists. Checking regional financing unchecks the palliative and federal boxes.
		/// </summary>
		private void RegFinCheckBox_OnEdited(object sender, EventArgs e)
		{
			DrugFormLinkBox.SelectedObject = null;
			ProductOwnerVcLibLinkBox.SelectedObject = null;
			this.Recipe.ProductOwner = null;
      if (this.Recipe.RequestCatalog!=null)
      {
        DrugFormLinkBox.SelectedObject = this.Recipe.RequestCatalog;
      }
			// Regional, federal and palliative financing are kept mutually exclusive by unchecking
			// the other boxes.
			if (RegFinCheckBox.Checked)
			{
				PalCheckBox.Checked = false;
        FedFinCheckBox.Checked = false;
			}
		}

		/// <summary>
		/// Same clearing as the regional handler. Checking federal financing unchecks the regional
		/// and palliative boxes.
		/// </summary>
		private void FedFinCheckBox_OnEdited(object sender, EventArgs e)
		{
			DrugFormLinkBox.SelectedObject = null;
			ProductOwnerVcLibLinkBox.SelectedObject = null;
			this.Recipe.ProductOwner = null;
      if (this.Recipe.RequestCatalog!=null)
      {
        DrugFormLinkBox.SelectedObject = this.Recipe.RequestCatalog;
      }

			if (FedFinCheckBox.Checked)
			{
        RegFinCheckBox.Checked = false;
				// With Palliativ at 2, the federal box is also disabled and Palliativ reset to 0
				// before the palliative box is unchecked.
				if (this.Recipe.Palliativ.Value == 2)//FIN_FED_PALLIATIV
				{
					FedFinCheckBox.Enabled = false;
					this.Recipe.Palliativ.Value = (short)0;
				}
				PalCheckBox.Checked = false;
			}
		}

		/// <summary>
		/// A new product owner clears the drug form and unchecks all three financing boxes.
		/// </summary>
		private void ProductOwnerVcLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			DrugFormLinkBox.SelectedObject = null;
			FedFinCheckBox.Checked = false;
			RegFinCheckBox.Checked = false;
			PalCheckBox.Checked = false;
		}

		private void RefreshStatusButton_Click(object sender, EventArgs e)
		{
			// Runs only for a saved recipe: GetEvvevikError is called first, then the base
			// refresh.
			if (!this.Recipe.IsNew)
			{
				// Refresh runs only for a saved recipe, after the EVVEVIK error fetch.
				GetEvvevikError();
				base.DoRefresh();
			}
		}

		/// <summary>
		/// Shows the dose panel that matches CalcMethod: single intake, daily dose or weekly dose.
		/// An unknown value leaves the panels as they are and sets no focus target. The day dose
		/// and day quantity fields are hidden only for single intake.
		/// </summary>
		private void UpdateCalcMethodControls(bool focus)
		{
			Control firstCon = null;
			switch (this.Recipe.CalcMethod.Value)
			{
				case (int)CALC_METHOD.IN_ONE_TAKING:
					// Расчет объема за один прием
					IntakeSchemesLinkLabel.Visible = false;
					EdinizNaPriemPanel.Visible = true;
					DnevnayaDozaPanel.Visible = false;
					NedelnayaDozaPanel.Visible = false;
					firstCon = TakingCountPerDayDbcNumBox;
					break;
				case (int)CALC_METHOD.IN_SOME_TAKING:
					// Расчет объема за дневную дозу
					IntakeSchemesLinkLabel.Visible = true;
					EdinizNaPriemPanel.Visible = false;
					DnevnayaDozaPanel.Visible = true;
					NedelnayaDozaPanel.Visible = false;
					firstCon = InTheMorning6AKUZNumBox;
					break;
				case (int)CALC_METHOD.IN_WEEK:
					// Расчет объема за недельную дозу
					IntakeSchemesLinkLabel.Visible = true;
					EdinizNaPriemPanel.Visible = false;
					DnevnayaDozaPanel.Visible = false;
					NedelnayaDozaPanel.Visible = true;
					firstCon = WeekQuantifyAKUZNumBox;
					break;
			}
			label9.Visible = !(this.Recipe.CalcMethod.Value == (int)CALC_METHOD.IN_ONE_TAKING);
			label12.Visible = !(this.Recipe.CalcMethod.Value == (int)CALC_METHOD.IN_ONE_TAKING);
			DayDoseDbcNumBox.Visible = !(this.Recipe.CalcMethod.Value == (int)CALC_METHOD.IN_ONE_TAKING);
			DayQuantityDbcNumBox.Visible = !(this.Recipe.CalcMethod.Value == (int)CALC_METHOD.IN_ONE_TAKING);
			IntakeSchemesLinkLabel.Enabled = !ForceReadOnly;

			// Focus moves only when the caller asks for it and a method matched.
			if (firstCon != null && focus)
			{
				firstCon.Focus();
			}
		}

		/// <summary>
		/// Does nothing on a read-only form. The scheme list is filtered by whether the selected
		/// grouped goods' trade name has product type PT_MEDT.
		/// </summary>
		private void IntakeSchemesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (ForceReadOnly)
			{
				return;
			}
			StandardListFormParameters p = new StandardListFormParameters();
			p.Entity = "AKUZ.RECIPE_INTAKE_SCHEME";
			p.MultiSelect = false;
			p.SaveListState = false;
			p.FetchAttributes = this.Recipe.GetIntakeSchemePC();
			bool isMI = false;
			GROUPED_BILL_OF_GOODS g = DrugFormLinkBox.SelectedObject as GROUPED_BILL_OF_GOODS;
			if (g != null && g.CTrn != null)
			{
				isMI = g.CTrn.ProductType.Value == C_TRN.PT_MEDT;
			}
			p.HiddenFilterLexem = this.Recipe.GetIntakeSchemeFilter(isMI);
			QueryResult r = OpenListProcess.Run(p, true) as QueryResult;
			// Only the first selected row is copied. After that, panel visibility, then dose and
			// quantity, then control data are updated in the same order CreateIntakeScheme uses.
			if (r != null && r.Count > 0)
			{
				RECIPE_INTAKE_SCHEME scheme = (RECIPE_INTAKE_SCHEME)r[0];
				this.Recipe.CopyFromScheme(scheme);
				SetDirty();
				UpdateCalcMethodControls(true);
				UpdateDoseAndQuantity();
				RefreshDataCalcMethodControls();
			}
		}

		private void RefreshDataCalcMethodControls()
		{
			TakingCountPerDayDbcNumBox.RefreshData();
			UnitsCountPerTakingDbcNumBox.RefreshData();
			InTheMorning6AKUZNumBox.RefreshData();
			BeforeBreakfastAKUZNumBox.RefreshData();
			BeforeDinnerAKUZNumBox.RefreshData();
			BeforeSupperAKUZNumBox.RefreshData();
			ForTheNightAKUZNumBox.RefreshData();
			WeekQuantifyAKUZNumBox.RefreshData();
			WeeksAKUZNumBox.RefreshData();
			WeekDoseAKUZNumBox.RefreshData();
			DayDoseDbcNumBox.RefreshData();
			DayQuantityDbcNumBox.RefreshData();
		}

		private void CalcMethodDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			CreateIntakeScheme(false);
		}

		/// <summary>
		/// Day dose and quantity are always reset to 0. Single intake also zeroes every per-time
		/// and weekly field. Other methods, when reCreate is set, copy the first scheme returned by
		/// the date-ordered query. With reCreate false the existing per-time values are kept.
		/// </summary>
		private void CreateIntakeScheme(bool reCreate)
		{
			this.Recipe.DayDose.Value = 0;
			this.Recipe.DayQuantity.Value = 0;
			// The numeric units box is used for single intake and the up-down box for the other
			// methods.
			UnitCountNumBox.Visible = this.Recipe.CalcMethod.Value == (int)CALC_METHOD.IN_ONE_TAKING;
			UnitCountUpDown.Visible = !(this.Recipe.CalcMethod.Value == (int)CALC_METHOD.IN_ONE_TAKING);
			if (this.Recipe.CalcMethod.Value == (int)CALC_METHOD.IN_ONE_TAKING)
			{
				this.Recipe.InTheMorning6.Value = 0;
				this.Recipe.BeforeBreakfast.Value = 0;
				this.Recipe.BeforeDinner.Value = 0;
				this.Recipe.BeforeSupper.Value = 0;
				this.Recipe.ForTheNight.Value = 0;
				this.Recipe.WeekQuantify.Value = 0;
				this.Recipe.Weeks.Value = 0;
				this.Recipe.WeekDose.Value = 0;
			}
			else if (reCreate)
			{
				bool isMI = false;
				GROUPED_BILL_OF_GOODS g = DrugFormLinkBox.SelectedObject as GROUPED_BILL_OF_GOODS;
				if (g != null && g.CTrn != null)
				{
					isMI = g.CTrn.ProductType.Value == C_TRN.PT_MEDT;
				}
				Lexem lexem = this.Recipe.GetIntakeSchemeFilter(isMI);
				Query q = new Query("AKUZ.RECIPE_INTAKE_SCHEME", lexem);
				q.Top = 1;
				q.ReturnAttributes = this.Recipe.GetIntakeSchemePC();
				q.AddLexemToOrderBy(new PriteTra.Expression.Path(RECIPE_INTAKE_SCHEME.siaDate), true);
				QueryResult r = q.Run();
				if (r.Count > 0)
				{
					RECIPE_INTAKE_SCHEME scheme = (RECIPE_INTAKE_SCHEME)r[0];
					this.Recipe.CopyFromScheme(scheme);
				}
			}
			SetDirty();
			UpdateCalcMethodControls(true);
			UpdateDoseAndQuantity();
			RefreshDataCalcMethodControls();
		}

		/// <summary>
		/// The end date is the begin date plus the duration in days, for example 1 March plus 30
		/// gives 31 March. If either value is null, the end date is cleared.
		/// </summary>
		private void TakingDurationDbcNumBox_OnEdited(object sender, EventArgs e)
		{
			if (!this.Recipe.TakingDuration.IsNull && !this.Recipe.IntakeBeginDate.IsNull)
			{
				this.Recipe.IntakeEndDate.Value = this.Recipe.IntakeBeginDate.Value.AddDays((double)this.Recipe.TakingDuration.Value);
			}
			else
			{
				this.Recipe.IntakeEndDate.IsNull = true;
			}
			IntakeEndDateBox.RefreshData();
			UpdateUnitCountAndDuration(sender);
		}

    /// <summary>
    /// Each of the two text boxes shrinks by 40 pixels while its side panel is visible, and
    /// otherwise matches MedFormTextBox's size.
    /// </summary>
    private void BlokImagePanel()
    {
      if (Recipe.EhrRus9a9g09e8kl == null)
      {
        MnnDbcTextBox.Size = MedFormTextBox.Size;
        MnnPanel.Visible = false;
      }
      else
      {
        MnnDbcTextBox.Size = new System.Drawing.Size(MedFormTextBox.Size.Width - 40, MedFormTextBox.Size.Height);
        MnnPanel.Visible = true;
      }

      // The trade name panel is shown when the trade name has either of its two fields set.
      if (Recipe.CTrn == null || (Recipe.CTrn.EhrRusP08TSH954N == null && Recipe.CTrn.EhrRus575VSF88OG== null))
      {
        TrnLinkBox.Size = MedFormTextBox.Size;
        TrnPanel.Visible = false;
      }
      else
      {
        TrnLinkBox.Size = new System.Drawing.Size(MedFormTextBox.Size.Width - 40, MedFormTextBox.Size.Height);
        TrnPanel.Visible = true;
      }
    }

  }
}
