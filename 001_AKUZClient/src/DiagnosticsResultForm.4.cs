/*
 * Event handlers and helpers of the diagnostics result form, each keeping the bound
 * DiagnosticsResult entity and the controls that show it in step. Edit handlers write the new
 * choice into the entity, clear or rebuild the values that depend on it, and then refresh the
 * affected link boxes. Selecting handlers rebuild hidden and preferred filters every time a list
 * opens, using the posting date or, when that is empty, today's date. The service panel takes
 * ourEventService from GetInformation and is drawn by RefreshNoDbcControls. Related records are
 * edited as clones and merged back only when the opened form returns an object.
 */
namespace AKUZ.Client
{
	using System;
	using System.Windows.Forms;
	using AKUZ.Entities;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Processes.UI;
	using PriteTra.UI;
	using VCLib.Common;
	using VCLib.Common.Collections;
	using AKUZ.Client.Properties;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

	public partial class DiagnosticsResultForm : AKUZDataForm
	{
		/// <summary>
		/// Copies the chosen MKB name into the diagnosis text. The second check reads
		/// DiagnosticsResult.Mkb, not the selection, so IsThisOnkoDiagnosis runs whenever the
		/// result still holds a code.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)this.MkbLinkBox.SelectedObject;

			if (mkb != null)
			{
				this.DiagnosticsResult.Diagnosis.Value = mkb.Name.Value;
				DiagnosisTextBox.RefreshData();
			}

			if (!DiagnosticsResult.Mkb.IsNull)
			{
				IsThisOnkoDiagnosis();
			}
		}

		private void anotherLpuRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// While setRadioButtonChecked is true the whole handler is skipped, so ResearchLpu,
			// the dirty flag and the read-only state are left as they are.
			if (!this.setRadioButtonChecked)
			{
				if (anotherLpuRadioButton.Checked)
				{
					// ResearchLpu is cleared only when it equals the main LPU, so an LPU chosen
					// earlier from another organisation is kept when the radio button is checked
					// again.
					if (BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.ResearchLpu))
					{
						DiagnosticsResult.ResearchLpu = null;
						this.SetDirty();
					}
					LpuMainLinkBox.ForceReadOnly = false;
				}
				else
				{
					// Unchecking forces the main LPU and locks the box, so the user cannot pick a
					// different LPU in this mode.
					DiagnosticsResult.ResearchLpu = LocalConfiguration.LpuMain;
					this.SetDirty();
					LpuMainLinkBox.ForceReadOnly = true;
				}

				// Both boxes are refreshed in either branch so that they show the new ResearchLpu
				// value.
				LpuMainLinkBox.RefreshData();
				ResearchDivisionLinkBox.RefreshData();
			}
		}

		private void RouteButton_Click(object sender, EventArgs e)
		{
			// The route is read from the button's Tag; a null Tag shows a warning instead of
			// opening a form.
			ROUTE_TO_DIAGNOSTICS route = this.RouteButton.Tag as ROUTE_TO_DIAGNOSTICS;

			if (route != null)
			{
				// The path walks the record's relationships to their linked records, stepping as
				// ROUTE_TO_DIAGNOSTICS.
				OpenFormProcess.Run(route, true, "diagnostics", this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS")));
			}
			else
			{
				MessageBox.Show(this, "У текущего результата отсутствует направление!", "Открытие направления", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void DResultListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			// The selected row must be a MEDICAL_RECORD_RELATIONSHIP with a linked record; the
			// cast and the Clone call throw otherwise.
			MEDICAL_RECORD_RELATIONSHIP moveObject = (MEDICAL_RECORD_RELATIONSHIP)this.DResultListView.SelectedObject;
			// The form edits a clone, so if the form returns null the linked record is left as it
			// was.
			MEDICAL_RECORD obj = (MEDICAL_RECORD)moveObject.MedicalRecordLink.Clone();

			obj = (MEDICAL_RECORD)OpenFormProcess.Run(
				obj,
				true,
				"notVisibleRelationships",
				this,
				new Path(
					MEDICAL_RECORD.sicRelationships,
					MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

			if (obj != null)
			{
				moveObject.MedicalRecordLink.MergeFrom(obj, MergeOverwriteMode.Overwrite);
			}

			// The relationship is added to e.DataObjects whether or not the edit was accepted.
			e.DataObjects.Add(moveObject);
		}

		private void TypeLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Result and outcome stay read-only until care terms (V006) are chosen.
			if (DiagnosticsResult.V006MedicalTerms == null)
			{
				ResultLinkBox.ForceReadOnly = true;
				IshodLinkBox.ForceReadOnly = true;
			}
			else
			{
				ResultLinkBox.ForceReadOnly = false;
				IshodLinkBox.ForceReadOnly = false;
			}
			// Result and outcome are cleared on every edit because ResultLinkBox_OnSelecting
			// filters them by the current terms, so an old choice may no longer match.
			DiagnosticsResult.V009Result = null;
			DiagnosticsResult.V012Outcome = null;
			ResultLinkBox.RefreshData();
			IshodLinkBox.RefreshData();
		}

		private void ResultLinkBox_OnSelecting(object sender, EventArgs e)
		{
			Criteria resultFilter = new Criteria();
			Criteria ishodFilter = new Criteria();
			 // Example: with an empty posting date this is today's date at midnight; otherwise it
			 // is the posting date unchanged.
			 DateTime referenceDate = 
				DiagnosticsResult.PostingDate.IsNull ?
				LocalConfiguration.GetDateTime().Date :
				DiagnosticsResult.PostingDate.Value;  

			// The IDUMP condition is added only when terms exist; without them the two filters
			// carry only what RsltIshodCriteria adds for the reference date.
			if (DiagnosticsResult.V006MedicalTerms != null)
			{
				resultFilter.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(DiagnosticsResult.V006MedicalTerms.IDUMP.Value)));
				ishodFilter.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(DiagnosticsResult.V006MedicalTerms.IDUMP.Value)));
			}
			DoctorClientModule.RsltIshodCriteria(resultFilter, ishodFilter, referenceDate);

			// Filters are rebuilt on each selection, so changes to terms or posting date take
			// effect the next time the list opens.
			ResultLinkBox.HiddenFilter = resultFilter;
			IshodLinkBox.HiddenFilter = ishodFilter;
		}

		private void ResearchLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (DiagnosticsResult.Research != null)
			{
				// The warning only informs; the change goes ahead and the existing analysis is
				// detached below.
				if (DiagnosticsResult.AnalysisDiagnosticResultLink != null && DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis != null)
				{
					MessageBox.Show("Внимание, результаты текущего анализа, в случае сохранения данного изменения, будут утеряны!", "Смена оказываемой услуги.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				if (DiagnosticsResult.Research.AnalysisMedicalServiceLink != null)
				{
					ANALYSIS_DIAGNOSTIC_RESULT_LINK link = DiagnosticsResult.AnalysisDiagnosticResultLink;

					// A missing link is created in the result's apartment; an existing one keeps
					// its identity but loses its analysis.
					if (link == null)
					{
						link = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)DiagnosticsResult.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
						DiagnosticsResult.AnalysisDiagnosticResultLink = link;
					}
					else if (link.Analysis != null)
					{
						link.Analysis = null;
					}

					// The template selection is reset to a clean context built from the new
					// service's analysis template.
					link.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate);
					this.RefreshData();
				}
				else if(DiagnosticsResult.AnalysisDiagnosticResultLink != null)
				{
					DiagnosticsResult.AnalysisDiagnosticResultLink = null;
					this.RefreshData();
				}
			}

			// The protocol menu is rebuilt on every edit, including when Research is null.
			this.GenerateProtocolMenu();
		}

		private void ResearchLinkBox_OnSelecting(object sender, EventArgs e)
		{
			DateTime dateToCompare = LocalConfiguration.GetDateTime().Date;

			if (!this.DiagnosticsResult.PostingDate.IsNull)
			{
				dateToCompare = this.DiagnosticsResult.PostingDate.Value;
			}

			Criteria hiddenFilter = new Criteria();
			Criteria dateBegEndFilter = new Criteria();

			// A service qualifies when DateBegin <= date and (DateEnd is null or DateEnd >= date).
			// Example: for the 10th, a service running from the 1st to the 5th is excluded, while
			// one with no end date is included.
			dateBegEndFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(dateToCompare), CriterionOperator.LessOrEqual));
			Criteria nullDateEndOrDateEndFilter = new Criteria(ConditionType.Or);

			nullDateEndOrDateEndFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
			nullDateEndOrDateEndFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(dateToCompare), CriterionOperator.GreaterOrEqual));

			dateBegEndFilter.Add(nullDateEndOrDateEndFilter);
			hiddenFilter.Add(dateBegEndFilter);

			// The performer LPU must be empty or equal to the main LPU.
			Criteria performerLpuCriteria = new Criteria(ConditionType.Or);

			performerLpuCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu), new ConstOperand(null)));
			performerLpuCriteria.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

			hiddenFilter.Add(performerLpuCriteria);

			this.ResearchLinkBox.HiddenFilter = hiddenFilter;

			EXAMINATION_BASE csmpEvent = this.DiagnosticsResult.AmbulanceEvent as EXAMINATION_BASE;

			if (csmpEvent != null)
			{
				CriterionExists bundleExistsCriterion = new CriterionExists();

				bundleExistsCriterion.EntityName = "AKUZ.BUNDLE_MEDICAL_EXAMINATION";

				Criteria bundleCriteria = new Criteria();

				bundleCriteria.Add(new Criterion(new Path(BUNDLE_MEDICAL_EXAMINATION.sipExaminationType), new BaseObjectOperand(csmpEvent.ExaminationType, null)));
				// OwnerQueryLevel = 1 makes the path refer to the service row of the outer query,
				// so the EXISTS matches only bundles of that same service for the event's
				// examination type.
				bundleCriteria.Add(new Criterion(new Path(BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID), new Path(MEDICAL_SERVICE.siaMedicalServiceID) { OwnerQueryLevel = 1 }));

				bundleExistsCriterion.Condition = bundleCriteria;

				// Research services linked to the examination type are preferred by ID. If links
				// exist but none is a RESEARCH, the list is empty and the bundle criterion is used
				// instead.
				if (csmpEvent.ExaminationTypeLinks.Count > 0)
				{
					LexemList serviceIDOperandList = new LexemList();

					foreach (EXAMINATION_TYPE_LINK link in csmpEvent.ExaminationTypeLinks)
					{
						if (link.MedicalService != null && link.MedicalService is RESEARCH)
						{
							serviceIDOperandList.Add(new ConstOperand(link.MedicalService.MedicalServiceID.Value));
						}
					}

					this.ResearchLinkBox.PreferredFilter =
						serviceIDOperandList.Count > 0 ?
						new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), serviceIDOperandList, CriterionOperator.In) :
						(Lexem)bundleExistsCriterion;
				}
				else
				{
					this.ResearchLinkBox.PreferredFilter = bundleExistsCriterion;
				}
			}
			else if (this.DiagnosticsResult.Post != null)
			{
				// With a post, a service is preferred if one of its resource services references
				// that post, or if the second OR branch holds.
				Criteria postFilter = new Criteria(ConditionType.Or);

				CriterionChildExists resourceExistsCriterion = new CriterionChildExists();

				resourceExistsCriterion.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
				resourceExistsCriterion.EntityName = "AKUZ.RESOURCE_SERVICE";
				resourceExistsCriterion.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(this.DiagnosticsResult.Post, null));

				postFilter.Add(resourceExistsCriterion);

				// The second branch is NOT EXISTS over AKUZ.RESEARCH entities whose resource
				// services reference the same post; its condition has no OwnerQueryLevel link to
				// the outer row.
				CriterionExists internalExistsCriterion = new CriterionExists();
				internalExistsCriterion.Not = true;
				internalExistsCriterion.EntityName = "AKUZ.RESEARCH";

				CriterionChildExists resourceInternalExistsCriterion = new CriterionChildExists();

				resourceInternalExistsCriterion.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
				resourceInternalExistsCriterion.EntityName = "AKUZ.RESOURCE_SERVICE";
				resourceInternalExistsCriterion.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(this.DiagnosticsResult.Post, null));

				internalExistsCriterion.Condition = resourceInternalExistsCriterion;

				postFilter.Add(internalExistsCriterion);

				this.ResearchLinkBox.PreferredFilter = postFilter;
			}
			else
			{
				// With neither an examination event nor a post, there is no preferred filter; only
				// the hidden filter applies.
				this.ResearchLinkBox.PreferredFilter = null;
			}
		}

		public override string Caption
		{
			get
			{
				// When DiagnosticsResult is set, AmbulanceCard and its Patient are dereferenced
				// without null checks.
				if(this.DiagnosticsResult != null)
				{
					return
						string.Format(
							"{0} - №{1} {2} {3} {4}",
							base.Caption,
							DiagnosticsResult.AmbulanceCard.Number.Value,
							DiagnosticsResult.AmbulanceCard.Patient.LastName.Value,
							DiagnosticsResult.AmbulanceCard.Patient.FirstName.Value,
							DiagnosticsResult.AmbulanceCard.Patient.FatherName.Value);
				}

				return base.Caption;
			}
		}

		private void TypeLinkBox_Leave(object sender, EventArgs e)
		{
			// Moves focus forward to the next tab stop after label13, including nested controls,
			// without wrapping to the start.
			this.SelectNextControl(this.label13, true, true, true, false);
		}

		private void parmsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewCell editedCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
			DIAGNOSTIC_PARAMS diagnosticParams = editedCell.Tag as DIAGNOSTIC_PARAMS;

			if (diagnosticParams != null)
			{
				// A null cell value skips parsing and reaches the text branch, which stores null
				// in ParamValue.
				if (editedCell.Value != null)
				{
					// Numeric parsing is tried only when the parameter has a minimum or maximum;
					// otherwise the input is always stored as text.
					if (!diagnosticParams.Parameter.ResearchParam.MinValue.IsNull || !diagnosticParams.Parameter.ResearchParam.MaxValue.IsNull)
					{
						decimal value;

						// '.' is replaced by ',' before TryParse, which uses the current culture.
						// Example: with a comma decimal separator, "3.5" becomes "3,5" and parses
						// to 3.5.
						if (decimal.TryParse(((string)editedCell.Value).Replace('.', ','), out value))
						{
							diagnosticParams.DecimalValue.Value = value;
							// A parsed value goes to DecimalValue and the text is nulled; the text
							// branch below does the reverse, so only one of the two holds a value.
							diagnosticParams.ParamValue.IsNull = true;

							return;
						}
					}
				}

				diagnosticParams.ParamValue.Value = (string)editedCell.Value;
				diagnosticParams.DecimalValue.IsNull = true;
			}
		}

		private void PrintButton_Click(object sender, EventArgs e)
		{
			// Printing goes ahead only when there are no unsaved changes or the form validates.
			if (!this.IsDirty || this.IsValid())
			{
				this.DiagnosticsResult.ResultHasAlreadyBeenPrinted.Value = true;
				// The flag was just set to true, so the ok icon is always shown here.
				PrintButton.Image = this.DiagnosticsResult.ResultHasAlreadyBeenPrinted.Value ? Resources.ok : null;

				if (DoctorClientModule.HideOldDesignControls)
				{
					HtmlResultProcessor.BeforeValidate();
				}

				bool openedInFast = false;

				// A service with its own print template is rendered by
				// CREATE_DOCUMENT_FROM_MEMORY, and each report result opens on its own printer.
				if (this.DiagnosticsResult.Research != null && this.DiagnosticsResult.Research.ResultPrintTemplate != null)
				{
					openedInFast = true;

					Process printProcess = new Process("CREATE_DOCUMENT_FROM_MEMORY", this.DiagnosticsResult);

					printProcess.SetParameterValue("TemplateName", this.DiagnosticsResult.Research.ResultPrintTemplate.Name.Value);
					printProcess.SetParameterValue("TemplateContent", this.DiagnosticsResult.Research.ResultPrintTemplate.Content.Value);
					printProcess.SetParameterValue("NEED_FETCH", true);
					printProcess.SetParameterValue("SMART_FETCH", false);

					foreach (ReportResult reportResult in (ReportResults)printProcess.Run()[printProcess])
					{
						VCLib.Client.Utils.OpenFile(reportResult, RegistryClientModule.ReportsPrintMode, false, reportResult.Printer);
					}
				}

				// The template path returns here, so only the standard report path reaches DoSave.
				if (openedInFast)
				{
					return;
				}

				Utils.Print(this.DiagnosticsResult, "DiagnosticsResultReport");
				this.DoSave();
			}
		}

		private void GetInformation()
		{
			//Получаем услугу
			if (Entry!=null)
			{
				// Only an ENTRY_TO_MEDSERVICE entry supplies the event service; otherwise
				// ourEventService is not assigned here.
				ENTRY_TO_MEDSERVICE entryMedService = (Entry as ENTRY_TO_MEDSERVICE);
				if (entryMedService!=null)
				{
					entryMedService.FetchAttributes.Add(ENTRY_TO_MEDSERVICE.sipEventService);
					entryMedService.Fetch(false);
					this.ourEventService = entryMedService.EventService;
				}
			}

			//Получаем направление
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in DiagnosticsResult.Relationships)
			{
				if (rel.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
				{
					route = rel.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
					break;
				}
			}
		}
	
		private void RefreshNoDbcControls()
		{
			// The list is cleared first, so a missing event service leaves it empty and the group
			// box disabled.
			IncludeServicelistView.Items.Clear();
			if (ourEventService==null)
			{
				EventServiceGroupBox.Enabled = false;
				return;
			}
			// The paths are registered before one Fetch so that the service, its results,
			// statuses, costs, payment bases and included services load together.
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.silEventServiceResult));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.siaAnalisisTemplate));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.siaServiceCount));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.siaIsPaidService));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicPaymentBases));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus));
			ourEventService.FetchAttributes.Add(EVENT_SERVICE.siaCost);
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipResearchType));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.silEventServiceResult));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaServiceCount));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaCost));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaIsPaidService));
			ourEventService.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicPaymentBases));
			ourEventService.Fetch(false);
			this.ServicelinkLabel.Text = ourEventService.MedicalService.Name.Value;
			this.ServicelinkLabel.Tag = ourEventService;
			// Status order: unpaid comes before any result, then status 1 means carried out, any
			// other status means cancelled, and no result means not carried out.
			if (!(bool)ourEventService.GetAttribute(EVENT_SERVICE.siaIsPaidService))
			{
				this.Statuslabel.Text = "Нет оплаты!!!!!";
			}
			else if (ourEventService.EventServiceResult != null)
			{
				if (ourEventService.EventServiceResult.Status.Value == 1)
				{
					this.Statuslabel.Text = "Проведена";
				}
				else
				{
					this.Statuslabel.Text = "Отменена";
				}
			}
			else
			{
				this.Statuslabel.Text = "Не проведена";
			}
			// Each included service becomes a row of name, count and status under the same rules,
			// with the service object kept in Tag.
			foreach (EVENT_SERVICE relEventService in ourEventService.IncludedEventServices)
			{
				ListViewItem item = new ListViewItem(relEventService.MedicalService.Name.Value);
				item.SubItems.Add(relEventService.ServiceCount.Value.ToString());
				item.Tag = relEventService;
				if (!(bool)relEventService.GetAttribute(EVENT_SERVICE.siaIsPaidService))
				{
					item.SubItems.Add("Нет оплаты!!!!!");
				}
				else if (relEventService.EventServiceResult != null)
				{
					if (relEventService.EventServiceResult.Status.Value == 1)
					{
						item.SubItems.Add("Проведена");
					}
					else
					{
						item.SubItems.Add("Отменена");
					}
				}
				else
				{
					item.SubItems.Add("Не проведена");
				}
				IncludeServicelistView.Items.Add(item);
			}
		}

		private void ServicelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Service_Click();
		}

		private void Service_Click()
		{
			if (this.ourEventService!=null)
			{
				// The edit form works on a clone; an accepted edit is merged, saved at once and
				// redrawn, and a cancel changes nothing.
				EVENT_SERVICE editedEventService = OpenFormProcess.Run((EVENT_SERVICE)this.ourEventService.Clone(), true, "researcher") as EVENT_SERVICE;

				if (editedEventService != null)
				{
					this.ourEventService.MergeFrom(editedEventService, MergeOverwriteMode.Overwrite);
					this.ourEventService.Save();
					this.RefreshNoDbcControls();
				}
			}
		}

		/// <summary>
		/// Cancel and execute share GenerateServiceResult and differ only in its flag: false here,
		/// true below.
		/// </summary>
		private void CancelExecutebutton_Click(object sender, EventArgs e)
		{
			GenerateServiceResult(false);
		}

		private void Executebutton_Click(object sender, EventArgs e)
		{
			GenerateServiceResult(true);
		}
	}
}
