/*
 * Refreshes and edits one medical service record, usually a research, on a form built from tabs,
 * list views and link controls. RefreshData sets which controls are visible and editable from the
 * record's state. It fills the research type combo once, guarded by OneWayFlag, and the paid cost
 * list once, guarded by firstRefresh. It adds or removes the OMS delete link held in
 * deleteOmsLabel. Most add handlers build the new child on a clone of MedicalService, run a modal
 * form on it, and merge the clone back only when the form returns the object. After a merge they
 * call SetDirty and refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Description.Realization;
using PriteTra.Description;


using AKUZ.Entities;
using AKUZ.Common;

using VCLib.WinForms.Controls.Editors;

using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Expressions;


namespace AKUZ.Client
{
	/// <summary>
	/// Form for Research
	/// </summary>
	public partial class ResearchForm:AKUZDataForm
	{
		/// <summary>
		/// Widens the drop-down of the sender combo so the longest item fits, and never narrows it
		/// below its current DropDownWidth. Example: width 120, widest item measures 180, 20 items
		/// with MaxDropDownItems 8, so it adds the scroll bar width, say 17, for a result of 197.
		/// </summary>
		void ResearchKindDbcComboBoxTbl1_DropDown(object sender, System.EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			int width = comboBox.DropDownWidth;
			Graphics g = comboBox.CreateGraphics();
			Font font = comboBox.Font;
			// The scroll bar width is added only when there are more items than MaxDropDownItems,
			// because only then does the list show a vertical bar that takes room from the text.
			int vertScrollBarWidth =
				(comboBox.Items.Count > comboBox.MaxDropDownItems)
				? SystemInformation.VerticalScrollBarWidth : 0;

			int newWidth;
			foreach (object s in ((ComboBox)sender).Items)
			{
				newWidth = (int)g.MeasureString(s.ToString(), font).Width
					+ vertScrollBarWidth;
				if (width < newWidth)
				{
					width = newWidth;
				}
			}
			// Graphics from CreateGraphics is released once all items are measured.
			g.Dispose();
			comboBox.DropDownWidth = width;
		}

		public override void RefreshData()
		{
			// The devices tab survives only when showDevicesTab is true and a performer LPU is
			// set; either failing check removes it.
			if (!showDevicesTab)
			{
				MainTabControl.TabPages.Remove(DevicesTab);
			}
			if (MedicalService.PerformerLpu != null)
			{
				IsCommonServiceBox.ForceReadOnly = true;
			}
			else
			{
				MainTabControl.TabPages.Remove(DevicesTab);
			}
			
			// The cost filter is built only while ViewFilter is still null, so later refreshes
			// keep the first one. It limits costs to age groups of the performer LPU, or, with no
			// performer, uses an operand built from the entity name string.
			if (CostListView.ViewFilter == null)
			{
				if ((MedicalService.PerformerLpu != null))
				{
					CostListView.ViewFilter =
						new Criterion(
							new Path(
								SERVICE_COST.sipAgeGroup,
								AGE_GROUP.sipLpuMain),
							new BaseObjectOperand(
								MedicalService.PerformerLpu));
				}
				else
				{
					CostListView.ViewFilter =
						new Criterion(
							new Path(
								SERVICE_COST.sipAgeGroup,
								AGE_GROUP.sipLpuMain),
							new BaseObjectOperand(
								"AKUZ.LPU_MAIN"));
				}
			}

            MedicamentListView.ForceReadOnly = !AKUZStorageClientModule.IsLoaded;

			// The checkbox is checked whenever either analysis link exists, so an unchecked box
			// here always means both links are null.
			UseAnalysisTemplateCheckBox.Visible = LaboratoryClientModule.IsLoaded();
			UseAnalysisTemplateCheckBox.Checked = 
				MedicalService.AnalysisMedicalServiceLink != null ||
				MedicalService.AnalysisInfoServiceLink != null;

			// For each link, exactly one of Add and Remove is enabled, and the link box is
			// editable only while the link exists.
			AddAnalysisLinkButton.Enabled = MedicalService.AnalysisMedicalServiceLink == null;
			RemoveAnalysisLinkButton.Enabled = MedicalService.AnalysisMedicalServiceLink != null;
			AnalysisLinkRaldaViaLinkBox.ForceReadOnly = MedicalService.AnalysisMedicalServiceLink == null;

			AddAnalysisInfoLinkButton.Enabled = MedicalService.AnalysisInfoServiceLink == null;
			RemoveAnalysisInfoLinkButton.Enabled = MedicalService.AnalysisInfoServiceLink != null;
			AnalysisInfoRaldaViaLinkBox.ForceReadOnly = MedicalService.AnalysisInfoServiceLink == null;
			// Calling the handler directly applies the row layout for the current links. When the
			// box is unchecked both links are already null, so its Remove calls change nothing.
			UseAnalysisTemplateCheckBox_CheckedChanged(this, new System.EventArgs());

			ParamsDataGrid.ForceReadOnly = !(MedicalService is RESEARCH);

		    // Fills the type list only once and then clears OneWayFlag, so later refreshes do not
		    // append duplicates. The leading empty string stands for no type. The entry whose
		    // description Index equals ResearchType's EntityID becomes selected.
		    if (OneWayFlag)
			{
				ResearchTypeComboBox.Items.Add(string.Empty);
				foreach (IObjectDescription descr in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[BaseObject.GetObjectDescription("AKUZ.DIAGNOSTICS_RESULTS")])
				{
					IObjectDescription objDescr = descr;
					ResearchTypeComboBox.Items.Add(new ObjectDescWrap(objDescr));
					if (MedicalService.ResearchType != null && objDescr.Index == MedicalService.ResearchType.EntityID.Value)
					{
						ResearchTypeComboBox.SelectedIndex = ResearchTypeComboBox.Items.Count - 1;
					}
				}
				OneWayFlag = false;
			}

			// UpdateNoDbcControls only appends rows to ServicelistView, so it runs on the first
			// refresh alone to avoid duplicate rows.
			if (firstRefresh)
			{
				UpdateNoDbcControls();
				firstRefresh = false;
			}

			ParamBaseLinkLabel.Enabled = CDADocumentClientModule.IsParamEntity || OncologyClientModule.IsLoaded();
			RemoveParamBaseLinkLabel.Enabled = CDADocumentClientModule.IsParamEntity || OncologyClientModule.IsLoaded();
			// With a parameter entity set, the link label and its tooltip show the entity
			// description, and the remove link is made visible.
			if (MedicalService.ParamEntity != null)
			{
				ParamBaseLinkLabel.Text = MedicalService.ParamEntity.EntDesc.Value;
				ParamEntityToolTip.SetToolTip(ParamBaseLinkLabel, MedicalService.ParamEntity.EntDesc.Value);
				RemoveParamBaseLinkLabel.Visible = true;
			}

			// The base refresh runs after the custom setup, and the type combo then follows the
			// form's ForceReadOnly state.
			base.RefreshData();
			ResearchTypeComboBox.Enabled = !ForceReadOnly;


			// The delete link is created lazily, once per OMS program being set, and placed 5 px
			// right of OMSUchetLabel. Example: label at X 10 with width 150 puts the link at X
			// 165. Clearing the program removes the link and nulls the field, so it is built again
			// next time.
			if (MedicalService.DestinationLinkOmsProgram != null)
			{
				OMSUchetLabel.Text = "Подлежит учету в счетах-реестрах";
				if (deleteOmsLabel == null)
				{
					OMSUchetLabel.Invalidate();
					int dx = OMSUchetLabel.Width + 5;

					deleteOmsLabel = new LinkLabel();
					deleteOmsLabel.AutoSize = true;
					deleteOmsLabel.Text = "Удалить необходимость учета?";
					groupBox1.Controls.Add(deleteOmsLabel);
					deleteOmsLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(DeleteOmsLabel_LinkClicked);

					deleteOmsLabel.Location = new Point(OMSUchetLabel.Location.X + dx, OMSUchetLabel.Location.Y);
				}
			}
			else
			{
				OMSUchetLabel.Text = "Не учитывается отдельно";
				if (deleteOmsLabel != null)
				{
					groupBox1.Controls.Remove(deleteOmsLabel);
					deleteOmsLabel = null;
				}
			}
			// Without the local admin module both OMS labels stay disabled, including a delete
			// link created just above.
			if (!LocalAdminClientModule.IsLoaded)
			{
				OMSUchetLabel.Enabled = false;
				if (deleteOmsLabel != null)
					deleteOmsLabel.Enabled = false;
			}

		}

		/// <summary>
		/// After the program is cleared, RefreshData takes the else branch, which resets the label
		/// text and removes this link.
		/// </summary>
		void DeleteOmsLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MedicalService.DestinationLinkOmsProgram = null;

			SetDirty();
			RefreshData();
		}


		/// <summary>
		/// Adds the paths this form reads so they are fetched with the record: research type,
		/// performer, the parameter entity description, the age group LPU used by the cost filter,
		/// every paid cost field used in UpdateNoDbcControls, and the OMS program link.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = base.GetRequiredAttributes(context);
			ret.Add(MEDICAL_SERVICE.sipResearchType);
			ret.Add(MEDICAL_SERVICE.sipPerformerLpu);
			ret.Add(new Path(MEDICAL_SERVICE.sipParamEntity,
				ENTITIES.siaEntDesc));

			ret.Add(
				new Path(MEDICAL_SERVICE.sicServiceCosts,
					SERVICE_COST.sipAgeGroup,
					AGE_GROUP.sipLpuMain));

			ret.Add(
				new Path(MEDICAL_SERVICE.sicPaidServiceCosts,
					PAID_SERVICE_COST.sipCostCategory,
					COST_CATEGORY.sipLpuMain,
					LPU_MAIN.siaName));

			ret.Add(
				new Path(MEDICAL_SERVICE.sicPaidServiceCosts,
					PAID_SERVICE_COST.sipCostCategory,
					COST_CATEGORY.siaName));

			ret.Add(
				new Path(MEDICAL_SERVICE.sicPaidServiceCosts,
					PAID_SERVICE_COST.siaDate));

			ret.Add(
				new Path(MEDICAL_SERVICE.sicPaidServiceCosts,
					PAID_SERVICE_COST.siaDateEnd));

			ret.Add(
				new Path(MEDICAL_SERVICE.sicPaidServiceCosts,
					PAID_SERVICE_COST.sipLpuMain,
					LPU_MAIN.siaName));

			ret.Add(
				new Path(MEDICAL_SERVICE.sicPaidServiceCosts,
					PAID_SERVICE_COST.siaCost));

			ret.Add(new Path(
				MEDICAL_SERVICE.sipDestinationLinkOmsProgram));

			return ret;
		}
		/// <summary>
		/// The indicator is created on a clone, so cancelling the form leaves MedicalService
		/// untouched. Only a returned link causes the clone to overwrite the record.
		/// </summary>
		private void IndicatorView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			MEDICAL_SERVICE clone = (MEDICAL_SERVICE)MedicalService.Clone();

			MEDICAL_SERVICE_LINK_INDICATOR link =
				OpenFormProcess.Run(
					(MEDICAL_SERVICE_LINK_INDICATOR)clone.MedicalServiceLinkIndicators.AddNewChild(),
					true,
					"LpuServices", this, null) as MEDICAL_SERVICE_LINK_INDICATOR;

			if (link != null)
			{
				MedicalService.MergeFrom(clone, MergeOverwriteMode.Overwrite,null);
				SetDirty();
				RefreshData();
			}

		}

		/// <summary>
		/// Alt+Up and Alt+Down move the selection in the pay type list and toggle the check of the
		/// newly selected item. The keys are consumed even at either end. Example: with 5 items and
		/// index 2, Alt+Down selects 3 and flips it. At index 4 nothing changes. With no selection
		/// (-1), Alt+Down selects and flips item 0.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Up | Keys.Alt:
					if (PayTypeDbcBitCheckedListBox.SelectedIndex > 0)
					{
						PayTypeDbcBitCheckedListBox.SelectedIndex--;
						PayTypeDbcBitCheckedListBox.SetItemChecked(PayTypeDbcBitCheckedListBox.SelectedIndex, !PayTypeDbcBitCheckedListBox.GetItemChecked(PayTypeDbcBitCheckedListBox.SelectedIndex));
					}
					return true;
				case Keys.Down | Keys.Alt:
					if (PayTypeDbcBitCheckedListBox.SelectedIndex < PayTypeDbcBitCheckedListBox.Items.Count - 1)
					{
						PayTypeDbcBitCheckedListBox.SelectedIndex++;
						PayTypeDbcBitCheckedListBox.SetItemChecked(PayTypeDbcBitCheckedListBox.SelectedIndex, !PayTypeDbcBitCheckedListBox.GetItemChecked(PayTypeDbcBitCheckedListBox.SelectedIndex));
					}
					return true;
				default:
					return base.ProcessCmdKey(ref msg, keyData);
			}
		}

		/// <summary>
		/// Example: a grid with 3 rows gives the new parameter OrderNum 3. Handled stays false so
		/// the grid completes its default add.
		/// </summary>
		private void ParamsDataGrid_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// add to row n+1 position
			((RESEARCH_PARAMS)e.DataObjects[0]).OrderNum.Value = ParamsDataGrid.Rows.Count;
			e.Handled = false;
		}

		/// <summary>
		/// Opens a modal multi-select list of resources. Each picked resource gets a new
		/// RESOURCE_SERVICE child on MedicalService itself, not on a clone, and is passed back
		/// through e.DataObjects.
		/// </summary>
		private void ResourcesAkuzListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// find resources
			StandardListFormParameters resListPars = new StandardListFormParameters();
			resListPars.Entity = "AKUZ.RESOURCE";
			resListPars.AutoSelectNewObject = true;
			resListPars.Caption = "Выберите ресурс";
			resListPars.FetchAttributes =
				ResourcesAkuzListView.GetRequiredAttributes(null).GetCollection(
					new Path(
						MEDICAL_SERVICE.sicResourceServices,
						RESOURCE_SERVICE.sipResource
						));

			resListPars.MultiSelect = true;

			// Already linked resources are hidden by a NotIn filter on ResourceID. The filter is
			// only built when at least one link exists.
			if (MedicalService.ResourceServices.Count > 0)
			{
				LexemList cl = new LexemList(MedicalService.ResourceServices.Count);
				foreach (RESOURCE_SERVICE rs in MedicalService.ResourceServices)
				{
					cl.Add(new ConstOperand(rs.Resource.PrimaryKey));
				}
				resListPars.HiddenFilterLexem = new Criterion(
					new Path(RESOURCE.siaResourceID),
					cl,
					CriterionOperator.NotIn, true);
			}


			foreach (RESOURCE res in OpenListProcess.OpenListModalMultiSelect(resListPars))
			{
				RESOURCE_SERVICE rs = (RESOURCE_SERVICE)MedicalService.ResourceServices.AddNewChild();
				rs.Resource = res;
				e.DataObjects.Add(rs);
			}
		}

		/// <summary>
		/// The row layout depends only on the medical service link. With the template and that
		/// link, row 1 takes all the space. With the template but no link, row 1 auto-sizes and row
		/// 2 takes the rest. Unchecking removes both links and collapses row 1.
		/// </summary>
		private void UseAnalysisTemplateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (UseAnalysisTemplateCheckBox.Checked)
			{
				if (MedicalService.AnalysisMedicalServiceLink != null)
				{
					tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
					tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
				}
				else
				{
					tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.AutoSize);
					tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent, 100);
				}
			}
			else
			{
				// The Remove handler calls back into this method. The box is still unchecked then,
				// so the call re-enters this branch, but the link is null by then, so the
				// recursion stops after one level.
				RemoveAnalysisLinkButton_Click(this, new EventArgs());
				RemoveAnalysisInfoLinkButton_Click(this, new EventArgs());

				tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
				tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent, 100);
			}
		}

		/// <summary>
		/// A sample is added to a clone viewed as RESEARCH. The form process also receives the
		/// form's Context as CommonContext, and the clone is merged only when the process result is
		/// a RESEARCH_SAMPLES.
		/// </summary>
		private void AddSamplesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{

			RESEARCH research = (MedicalService.Clone() as RESEARCH);

			Process process = OpenFormProcess.Create((RESEARCH_SAMPLES)research.ResearchSampless.AddNewChild(), true, "EnableResearch", this,
				new Path(Step.CurrentObject, new StepAs("AKUZ.RESEARCH"), RESEARCH.sicResearchSampless));
			process.SetParameterValue("CommonContext", Context);
			if (process.Run()[process] is RESEARCH_SAMPLES)
			{
				MedicalService.MergeFrom(research, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Opens a multi-select list of exchange points showing display names and their LPU name.
		/// </summary>
		private void ExchangePointsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters strp = new StandardListFormParameters();
			strp.Entity = "AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT";
			strp.FetchAttributes = new PathsCollection();
			strp.FetchAttributes.Add(BaseObject.SSDisplayName);
			strp.FetchAttributes.Add(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, BaseObject.SSDisplayName));
			strp.MultiSelect = true;
			// When links already exist, the hidden filter both excludes the linked points and
			// requires IsActive true. With no links, no hidden filter is set.
			if (MedicalService.MedicalServicePointExchangeLinks.Count > 0)
			{
				LexemList cl = new LexemList(MedicalService.MedicalServicePointExchangeLinks.Count);
				foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK mspel in MedicalService.MedicalServicePointExchangeLinks)
				{
					cl.Add(new ConstOperand(mspel.PointExchangeClinicaldocument.PrimaryKey));
				}
				Criteria cri = new Criteria();
				cri.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID, cl, CriterionOperator.NotIn, true));
				cri.Add(new Criterion(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive, new ConstOperand(true)));
				strp.HiddenFilterLexem = cri;
			}
			QueryResult qr = OpenListProcess.OpenListModalMultiSelect(strp);
			// A null result adds nothing. Otherwise each picked point gets a new link child on
			// MedicalService that is handed to the list view.
			if (qr != null)
			{
				foreach (POINT_EXCHANGE_CLINICALDOCUMENT pe in qr)
				{
					MEDICAL_SERVICE_POINT_EXCHANGE_LINK link = (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)MedicalService.MedicalServicePointExchangeLinks.AddNewChild();
					link.PointExchangeClinicaldocument = pe;
					e.DataObjects.Add(link);
				}
			}
		}

		/// <summary>
		/// Creates a new link instance through the record's Apartment, unlocks its box, swaps the
		/// buttons, and re-runs the layout handler so row 1 expands for the new link.
		/// </summary>
		private void AddAnalysisLinkButton_Click(object sender, EventArgs e)
		{
			if (MedicalService.AnalysisMedicalServiceLink == null)
			{
				MedicalService.AnalysisMedicalServiceLink = (ANALYSIS_MEDICAL_SERVICE_LINK)MedicalService.Apartment.GetInstance("AKUZ.ANALYSIS_MEDICAL_SERVICE_LINK", true);
				AnalysisLinkRaldaViaLinkBox.ForceReadOnly = false;
				AnalysisLinkRaldaViaLinkBox.RefreshData();
				AddAnalysisLinkButton.Enabled = false;
				RemoveAnalysisLinkButton.Enabled = true;
				UseAnalysisTemplateCheckBox_CheckedChanged(this, null);
				SetDirty();
			}
		}

		private void RemoveAnalysisLinkButton_Click(object sender, EventArgs e)
		{
			if (MedicalService.AnalysisMedicalServiceLink != null)
			{
				MedicalService.AnalysisMedicalServiceLink = null;
				AnalysisLinkRaldaViaLinkBox.ForceReadOnly = true;
				AnalysisLinkRaldaViaLinkBox.RefreshData();
				AddAnalysisLinkButton.Enabled = true;
				RemoveAnalysisLinkButton.Enabled = false;
				UseAnalysisTemplateCheckBox_CheckedChanged(this, null);
				SetDirty();
			}
		}

		/// <summary>
		/// Unlike the medical link handlers, the info link handlers skip the layout call, because
		/// the row styles ignore the info link.
		/// </summary>
		private void AddAnalysisInfoLinkButton_Click(object sender, EventArgs e)
		{
			if (MedicalService.AnalysisInfoServiceLink == null)
			{
				MedicalService.AnalysisInfoServiceLink = (ANALYSIS_INFO_SERVICE_LINK)MedicalService.Apartment.GetInstance("AKUZ.ANALYSIS_INFO_SERVICE_LINK", true);
				AnalysisInfoRaldaViaLinkBox.ForceReadOnly = false;
				AnalysisInfoRaldaViaLinkBox.RefreshData();
				AddAnalysisInfoLinkButton.Enabled = false;
				RemoveAnalysisInfoLinkButton.Enabled = true;
				SetDirty();
			}
		}

		private void RemoveAnalysisInfoLinkButton_Click(object sender, EventArgs e)
		{
			if (MedicalService.AnalysisInfoServiceLink != null)
			{
				MedicalService.AnalysisInfoServiceLink = null;
				AnalysisInfoRaldaViaLinkBox.ForceReadOnly = true;
				AnalysisInfoRaldaViaLinkBox.RefreshData();
				AddAnalysisInfoLinkButton.Enabled = true;
				RemoveAnalysisInfoLinkButton.Enabled = false;
				SetDirty();
			}
		}

		/// <summary>
		/// The empty-string entry is not an ObjectDescWrap, so selecting it clears ResearchType.
		/// Equals is checked first so that re-selecting the current type, including the selection
		/// made during RefreshData, does not mark the form dirty.
		/// </summary>
		private void ResearchTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ObjectDescWrap wr = ((ComboBox)sender).SelectedItem as ObjectDescWrap;
			if (wr != null)
			{
				ENTITIES et = (ENTITIES)MedicalService.Apartment.GetInstance("VCLib.ENTITIES", wr.ObjectIndex);
				if (!BaseObject.Equals(MedicalService.ResearchType, et))
				{
					MedicalService.ResearchType = et;
					SetDirty();
				}
			}
			else if(MedicalService.ResearchType!=null)
			{
				MedicalService.ResearchType = null;
				SetDirty();
			}

		}


		/// <summary>
		/// Same clone-and-merge flow as indicators, but only the medicament list is refreshed
		/// afterwards.
		/// </summary>
		private void MedicamentListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			MEDICAL_SERVICE clone = (MEDICAL_SERVICE)MedicalService.Clone();

			MEDICAL_SERVICE_LINK_MEDICAMENT link =
				OpenFormProcess.Run(
					(MEDICAL_SERVICE_LINK_MEDICAMENT)clone.MedicalServiceLinkMedicaments.AddNewChild(),
					true,
					null, this, new Path(MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments)) as MEDICAL_SERVICE_LINK_MEDICAMENT;

			if (link != null)
			{
				MedicalService.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				MedicamentListView.RefreshData();
			}
		}

		/// <summary>
		/// Groups visible paid costs by a category label, sorts each group by Date, and lists only
		/// costs valid today. Labels: category X with LPU Y gives "X(Y)", a category without LPU
		/// gives "X(Общая)", and no category gives "Без категории".
		/// </summary>
		private void UpdateNoDbcControls()
		{
			Dictionary<string, List<PAID_SERVICE_COST>> dict = new Dictionary<string, List<PAID_SERVICE_COST>>();
			foreach (PAID_SERVICE_COST psc in MedicalService.PaidServiceCosts)
			{
				// A supervisor sees all costs. Other users see costs with no LPU or with the local
				// configuration's LPU.
				if (SupervisorClientModule.IsLoaded ||
					(psc.LpuMain == null) ||
					(psc.LpuMain.Equals(LocalConfiguration.LpuMain)))
				{
					// если супервизор, то видит все расценки
					// если обычный пользователь, то видит только лпу-евские расценки
					if (psc.CostCategory == null)
					{
						if (dict.ContainsKey("Без категории"))
						{
							dict["Без категории"].Add(psc);
						}
						else
						{
							dict.Add("Без категории", new List<PAID_SERVICE_COST> { psc });
						}
					}
					else
					{
						string s = psc.CostCategory.Name.Value;
						if (psc.CostCategory.LpuMain != null)
						{
							s += "(" + psc.CostCategory.LpuMain.Name.Value + ")";
						}
						else
						{
							s += "(Общая)";
						}

						if (dict.ContainsKey(s))
						{
							dict[s].Add(psc);
						}
						else
						{
							dict.Add(s, new List<PAID_SERVICE_COST> { psc });
						}
					}
				}
			}
			DateTime currentDate = LocalConfiguration.GetDateTime().Date;
			foreach (KeyValuePair<string, List<PAID_SERVICE_COST>> keyValue in dict)
			{
				// ArrayList.Adapter wraps the list without copying, so the sort reorders the
				// group's own list.
				ArrayList.Adapter(keyValue.Value).Sort(
					new BaseObjectComparer(PAID_SERVICE_COST.siaDate, true));

				foreach (PAID_SERVICE_COST psc in keyValue.Value)
				{
					// Both bounds are inclusive and compared against today's date part. Example: a
					// cost from 01.01 to 31.12 is shown on either boundary day.
					if ((psc.Date.Value <= currentDate) &&
						(psc.DateEnd.Value >= currentDate))
					{
						ListViewItem lvi = new ListViewItem(psc.Date.Value.ToShortDateString());
						lvi.SubItems.Add(psc.DateEnd.Value.ToShortDateString());
						lvi.SubItems.Add(keyValue.Key);
						// A null cost is shown as "0 руб.". Otherwise the value uses the current
						// culture's currency format with two decimals.
						if (psc.Cost.IsNull)
						{
							lvi.SubItems.Add("0 руб.");
						}
						else
						{
							lvi.SubItems.Add(String.Format("{0:C2}", psc.Cost.Value));
						}
						ServicelistView.Items.Add(lvi);
					}
				}

			}
		}

		/// <summary>
		/// The clone is cast to VACCINE_SERVICE, and the new library link points back to that clone
		/// before the form runs with this form's Context. The clone is merged only when the form
		/// returns the link.
		/// </summary>
		private void VaccineLibraryView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			VACCINE_SERVICE med = (VACCINE_SERVICE)MedicalService.Clone();
			VACCINATION_LINK_VAC_LIBRARY link = (VACCINATION_LINK_VAC_LIBRARY)med.VaccinationLinkVacLibrarys.AddNewChild();
			link.VaccineService = med;

			if (OpenFormProcess.Run(link, true, Context, this, null) is VACCINATION_LINK_VAC_LIBRARY)
			{
				MedicalService.MergeFrom(med, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}
	}
}
