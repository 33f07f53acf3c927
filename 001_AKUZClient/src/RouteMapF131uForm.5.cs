/*
 * Event handlers and helpers for an examination route-map form: a disease grid, a results tree,
 * questionnaire controls and the next-route list. Each disease grid row keeps its examination
 * disease in row.Tag, its outcome (or null) in Cells[0].Tag and a list of analyses in
 * Cells[1].Tag; the create, delete and highlight code reads these tags. The fill button fetches
 * the examination type's expression definitions and evaluates them against the examination,
 * writing values into the record and adding routes whose conditions hold. The results tree is
 * rebuilt from record fields and diagnostics results, and selecting a disease row colours the
 * analyses listed for it. Edits to the record call SetDirty, and the tree is rebuilt only on a tab
 * switch while the form is dirty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;

using PriteTra.Client;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using System.Collections.Generic;
using VCLib.Common.Collections;

namespace AKUZ.Client
{
	/// <summary>
	/// RouteMapF131uForm.
	/// </summary>
	public partial class RouteMapF131uForm : AKUZDataForm
	{
		/// <summary>
		/// Opens the outcome dialog for a disease row: an existing outcome is edited as a clone and
		/// merged back, while a missing one is created, linked to the examination and its card, and
		/// added to the examination's outcome collection. A null dialog result counts as cancel,
		/// and nothing is stored or marked dirty.
		/// </summary>
		private void createOrOpenDisease(DataGridViewRow row)
		{
			EXAMINATION_DISEASE examinationDisease = (EXAMINATION_DISEASE)row.Tag;
			OUTCOME_OF_EXAMINATION_DISEASE outcome = (OUTCOME_OF_EXAMINATION_DISEASE)row.Cells[0].Tag;
			if (outcome != null)
			{
				// The dialog edits a clone, so a cancelled dialog leaves the stored outcome
				// unchanged; changes reach it only through MergeFrom below.
				OUTCOME_OF_EXAMINATION_DISEASE data = (OUTCOME_OF_EXAMINATION_DISEASE)outcome.Clone();
				Process process = OpenFormProcess.Create(data, 
					true,
					null, 
					this, 
					new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases)
					);
				// The stored lexems are deserialized before being passed as filters; the second
				// filter is set only when the disease has that lexem.
				process.SetParameterValue("OutcomeFilter", XmlHRSerializer.ReadString(examinationDisease.OutcomeMatchLexem.Value));
				if (!examinationDisease.MkbLexem.IsNull)
				{
					process.SetParameterValue("MkbFilter", XmlHRSerializer.ReadString(examinationDisease.MkbLexem.Value));
				}
				// The same analyses list is used by refreshSurmisedAnalysis to colour tree nodes.
				process.SetParameterValue("AnalysisList", row.Cells[1].Tag);
				ProcessOutput output = process.Run();
				data = (OUTCOME_OF_EXAMINATION_DISEASE)output["UIProcessParameters.DefaultResult"];
				if (data != null)
				{
					outcome.MergeFrom(data, MergeOverwriteMode.Overwrite);
					this.SetDirty();
				}
				// Refreshed even after a cancel, unlike the creation branch, which refreshes only
				// when an outcome was added.
				refreshDiseaseRow(row);
			}
			else
			{
				// Without a match lexem the dialog cannot get its outcome filter, so creation is
				// refused with an error box.
				if (!examinationDisease.OutcomeMatchLexem.IsNull)
				{
					OUTCOME_OF_EXAMINATION_DISEASE data = (OUTCOME_OF_EXAMINATION_DISEASE)BaseObject.GetInstance("AKUZ.OUTCOME_OF_EXAMINATION_DISEASE", true);
					EXAMINATION_BASE examinationBase = (EXAMINATION_BASE)((AMBULANCE_CARD_RECORD)this.RouteMapF131u).AmbulanceEvent;
					data.AmbulanceEvent = examinationBase;
					data.AmbulanceCard = examinationBase.AmbulanceCard;
					// The posting date comes from LocalConfiguration.GetDateTime rather than from
					// the examination.
					data.PostingDate.Value = LocalConfiguration.GetDateTime();

					Process process = OpenFormProcess.Create(data, 
						true,
						null, 
						this, 
						new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases)
						);
					process.SetParameterValue("OutcomeFilter", XmlHRSerializer.ReadString(examinationDisease.OutcomeMatchLexem.Value));
					if (!examinationDisease.MkbLexem.IsNull)
					{
						process.SetParameterValue("MkbFilter", XmlHRSerializer.ReadString(examinationDisease.MkbLexem.Value));
					}
					process.SetParameterValue("AnalysisList", row.Cells[1].Tag);
					ProcessOutput output = process.Run();
					data = (OUTCOME_OF_EXAMINATION_DISEASE)output["UIProcessParameters.DefaultResult"];

					if (data != null)
					{
						examinationBase.OutcomeOfExaminationDiseases.Add(data);
						// The row stores the instance that GetSuchObject returns from the
						// collection, so later edits and deletion work on the collection's own
						// object.
						row.Cells[0].Tag = examinationBase.OutcomeOfExaminationDiseases.GetSuchObject(data);
						this.SetDirty();
						refreshDiseaseRow(row);
					}
				}
				else
				{
					MessageBox.Show("Не задан критерий соответствия заболевания", "Выявленное заболевание", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Does nothing for a row with no outcome. After confirmation it removes the outcome and
		/// clears Cells[0].Tag, so the next createOrOpenDisease call on the row takes the creation
		/// branch.
		/// </summary>
		private void deleteDisease(DataGridViewRow row)
		{
			EXAMINATION_DISEASE examinationDisease = (EXAMINATION_DISEASE)row.Tag;
			OUTCOME_OF_EXAMINATION_DISEASE outcome = (OUTCOME_OF_EXAMINATION_DISEASE)row.Cells[0].Tag;
			if (outcome != null)
			{
				if (MessageBox.Show("Удалить выявленное заболевание?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					((EXAMINATION_BASE)this.RouteMapF131u.AmbulanceEvent).OutcomeOfExaminationDiseases.Remove(outcome);
					row.Cells[0].Tag = null;
					this.SetDirty();

					refreshDiseaseRow(row);
				}
			}
		}

		private void HeightAKUZNumBox_OnEdited(object sender, System.EventArgs e)
		{
			// The mass index box is redrawn each time the height is edited.
			MassIndexNumBox.RefreshData();
		}

		/// <summary>
		/// Fetches the examination type's attribute and route definitions, then collects the
		/// attributes required by their lexems and fetches those too. Each attribute lexem is then
		/// evaluated and stored, and each route whose condition evaluates to true is added.
		/// </summary>
		private void FillAttributesButton_Click(object sender, System.EventArgs e)
		{
			PathsCollection paths = new PathsCollection();
			// The first fetch loads attribute names, lexems, route conditions and the display
			// names of route services and specialities.
			paths.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				new StepAs("AKUZ.EXAMINATION_BASE"), 
				EXAMINATION_BASE.sipExaminationType, 
				EXAMINATION_TYPE.sicExaminationAttributes, 
				EXAMINATION_ATTRIBUTE.siaAttributeName
				));
			paths.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				new StepAs("AKUZ.EXAMINATION_BASE"), 
				EXAMINATION_BASE.sipExaminationType, 
				EXAMINATION_TYPE.sicExaminationAttributes, 
				EXAMINATION_ATTRIBUTE.siaLexem
				));
			paths.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				new StepAs("AKUZ.EXAMINATION_BASE"), 
				EXAMINATION_BASE.sipExaminationType, 
				EXAMINATION_TYPE.sicExaminationTypeRoutes, 
				EXAMINATION_TYPE_ROUTE.siaCondition
				));
			paths.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				new StepAs("AKUZ.EXAMINATION_BASE"), 
				EXAMINATION_BASE.sipExaminationType, 
				EXAMINATION_TYPE.sicExaminationTypeRoutes, 
				EXAMINATION_TYPE_ROUTE.sipMedicalService, 
				BaseObject.SSDisplayName
				));
			paths.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				new StepAs("AKUZ.EXAMINATION_BASE"), 
				EXAMINATION_BASE.sipExaminationType, 
				EXAMINATION_TYPE.sicExaminationTypeRoutes, 
				EXAMINATION_TYPE_ROUTE.sipSpeciality,
				BaseObject.SSDisplayName
				));
			RouteMapF131u.FetchAttributes = paths;
			RouteMapF131u.Fetch(false);

			EXAMINATION_BASE e5surveyResultData = (EXAMINATION_BASE)((AMBULANCE_CARD_RECORD)RouteMapF131u).AmbulanceEvent;

			// A fresh collection for the second fetch, built from the attributes each lexem
			// requires (GetRequiredAttributes), so evaluation works on fetched data.
			paths = new PathsCollection();
			// анализ примененных атрибутов
			foreach (EXAMINATION_ATTRIBUTE examinationAttribute in e5surveyResultData.ExaminationType.ExaminationAttributes)
			{
				ILexem lexem = (ILexem)XmlHRSerializer.ReadString(examinationAttribute.Lexem.Value);
				paths.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
			}
			foreach (EXAMINATION_TYPE_ROUTE examinationTypeRoute in e5surveyResultData.ExaminationType.ExaminationTypeRoutes)
			{
				if (!examinationTypeRoute.Condition.IsNull)
				{
					ILexem lexem = (ILexem)XmlHRSerializer.ReadString(examinationTypeRoute.Condition.Value);
					paths.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
				}
			}

			e5surveyResultData.FetchAttributes = paths;
			// Both fetches must happen before the evaluation loops; the lexems are read from data
			// loaded by the first fetch.
			e5surveyResultData.Fetch(false);

			foreach (EXAMINATION_ATTRIBUTE examinationAttribute in e5surveyResultData.ExaminationType.ExaminationAttributes)
			{
				ILexem lexem = (ILexem)XmlHRSerializer.ReadString(examinationAttribute.Lexem.Value);
				object val = lexem.Evaluate(e5surveyResultData, null);
				if (val is IObjectField)
				{
					// Field objects are unwrapped so SetAttribute receives the plain value.
					val = ((IObjectField)val).Value;
				}
				// The attribute name text is parsed into a path on the route map record.
				this.RouteMapF131u.SetAttribute(LexemProcessor.ParseToPath(examinationAttribute.AttributeName.Value), val);
			}

			foreach (EXAMINATION_TYPE_ROUTE examinationTypeRoute in e5surveyResultData.ExaminationType.ExaminationTypeRoutes)
			{
				if (!examinationTypeRoute.Condition.IsNull)
				{
					ILexem lexem = (ILexem)XmlHRSerializer.ReadString(examinationTypeRoute.Condition.Value);
					// The condition result is cast to bool. addRouteNext skips routes that are
					// already present, so clicking again does not add the same route twice.
					if ((bool)lexem.Evaluate(e5surveyResultData, null))
					{
						addRouteNext(examinationTypeRoute);
					}
				}
			}
			this.SetDirty();
			RefreshData();
		}

		/// <summary>
		/// Clears the tree and adds the three fixed group nodes, then one node for each diagnostics
		/// result among the examination's ambulance records, with its analysis tree beneath.
		/// Records of other types are skipped. Each result node's Tag is the result object, which
		/// the double-click handler opens.
		/// </summary>
		private void refreshResultsTree()
		{
			ResultsTreeView.Nodes.Clear();
			addHardcodeNodes();
			foreach (BaseObject baseObject in ((EXAMINATION_BASE)((AMBULANCE_CARD_RECORD)this.RouteMapF131u).AmbulanceEvent).AmbulanceRecords)
			{
				DIAGNOSTICS_RESULTS diagnosticResults = baseObject as DIAGNOSTICS_RESULTS;
				if (diagnosticResults != null)
				{
					TreeNode node = new TreeNode(diagnosticResults.Research.Name.Value);
					if (diagnosticResults.AnalysisDiagnosticResultLink != null && diagnosticResults.AnalysisDiagnosticResultLink.Analysis != null)
					{
						addAnalysisNode(node, diagnosticResults.AnalysisDiagnosticResultLink.Analysis);
					}
					
					node.Tag = diagnosticResults;
					node.ExpandAll();
					ResultsTreeView.Nodes.Add(node);
				}
			}
		}

		/// <summary>
		/// Recursive: each node's Tag is its ANALYSIS, which refreshSurmisedAnalysisNode relies on.
		/// Abnormal results are shown in red. Children are sorted in place by tab order before
		/// recursing, so the order of analysis.Children itself changes.
		/// </summary>
		private static void addAnalysisNode(TreeNode node, ANALYSIS analysis)
		{
			TreeNode subNode = new TreeNode();
			bool isAbnormal;
			subNode.Text = analysis.GetFullResultString(out isAbnormal);
			subNode.Tag = analysis;
			if (isAbnormal)
			{
				subNode.ForeColor = Color.Red;
			}
			node.Nodes.Add(subNode);

			if (analysis.Children.Count > 0)
			{
				analysis.Children.Sort(new PathsList(ANALYSIS.siaTabOrder));
				foreach (ANALYSIS childAnalysis in analysis.Children)
				{
					addAnalysisNode(subNode, childAnalysis);
				}
			}
		}

		/// <summary>
		/// Builds the questionnaire, anthropometry and blood pressure group nodes. A line is added
		/// only for a non-null field, and the mass index only when its string form is not null; a
		/// group node is added even when it has no lines.
		/// </summary>
		private void addHardcodeNodes()
		{
			TreeNode node = new TreeNode("Анкета");
			if (!this.RouteMapF131u.Smoking.IsNull)
			{
				node.Nodes.Add(string.Format("Курение: {0}", this.RouteMapF131u.Smoking.ToString(null, null)));
			}
			node.Expand();
			ResultsTreeView.Nodes.Add(node);

			node = new TreeNode("Антропометрия");
			if (!this.RouteMapF131u.Height.IsNull)
			{
				node.Nodes.Add(string.Format("Рост стоя: {0} см", this.RouteMapF131u.Height.Value));
			}
			if (!this.RouteMapF131u.Waist.IsNull)
			{
				node.Nodes.Add(string.Format("Окружность талии: {0} см", this.RouteMapF131u.Waist.Value));
			}
			if (!this.RouteMapF131u.Weight.IsNull)
			{
				node.Nodes.Add(string.Format("Масса тела: {0} кг", this.RouteMapF131u.Weight.Value));
			}
			string str = RouteMapF131u.GetAttributeAsString(ROUTE_MAP_F131U.siacMassIndex);
			if (str != null)
			{
				node.Nodes.Add(string.Format("Индекс массы тела: {0}", str));
			}
			node.Expand();
			ResultsTreeView.Nodes.Add(node);

			node = new TreeNode("Измерение артериального давления");
			if (!this.RouteMapF131u.Pulse.IsNull)
			{
				node.Nodes.Add(string.Format("Пульс: {0} уд/мин", this.RouteMapF131u.Pulse.Value));
			}
			if (!this.RouteMapF131u.PressureUpper.IsNull)
			{
				node.Nodes.Add(string.Format("Артериальное даление верхнее: {0} мм.рт.ст.", this.RouteMapF131u.PressureUpper.Value));
			}
			if (!this.RouteMapF131u.PressureLower.IsNull)
			{
				node.Nodes.Add(string.Format("Артериальное даление нижнее: {0} мм.рт.ст.", this.RouteMapF131u.PressureLower.Value));
			}
			node.Expand();
			ResultsTreeView.Nodes.Add(node);
		}

		private void ResultsTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// The flag is set when a double-click opens a diagnostics form. It cancels exactly one
			// following expand or collapse and is then cleared, so the double-click does not also
			// toggle the node.
			if (diagnosticsOpenned)
			{
				e.Cancel = true;
				diagnosticsOpenned = false;
			}
		}

		private void ResultsTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			if (diagnosticsOpenned)
			{
				e.Cancel = true;
				diagnosticsOpenned = false;
			}
		}

		private void ResultsTreeView_MouseDown(object sender, MouseEventArgs e)
		{
			// Clicks > 1 detects a double-click. Only nodes tagged with a diagnostics result open
			// a form, and the form works on a clone.
			if (e.Clicks > 1 && ResultsTreeView.SelectedNode != null)
			{
				DIAGNOSTICS_RESULTS diagnosticsResul = ResultsTreeView.SelectedNode.Tag as DIAGNOSTICS_RESULTS;
				if (diagnosticsResul != null)
				{
					OpenFormProcess.Run(diagnosticsResul.Clone(), true, this.Context, this, null);
					diagnosticsOpenned = true;
				}
			}
		}

		private void DiseasesDataGridView_SelectionChanged(object sender, EventArgs e)
		{
			if (DiseasesDataGridView.SelectedRows.Count > 0)
			{
				// The selected row's second-cell tag is cast to a list of analyses. With no
				// selection, null is passed, which turns every analysis node white.
				List<ANALYSIS> list = (List<ANALYSIS>)DiseasesDataGridView.SelectedRows[0].Cells[1].Tag;
				refreshSurmisedAnalysis(list);
			}
			else
			{
				refreshSurmisedAnalysis(null);
			}
		}

		private void refreshSurmisedAnalysis(List<ANALYSIS> list)
		{
			foreach (TreeNode node in ResultsTreeView.Nodes)
			{
				refreshSurmisedAnalysisNode(list, node);
			}
		}

		/// <summary>
		/// Walks the whole subtree. Nodes not tagged with an ANALYSIS keep their colour, but their
		/// children are still visited. An analysis found in the list by Equals turns light red and
		/// all others turn white; for a one-item list, only that analysis's nodes are coloured.
		/// </summary>
		private void refreshSurmisedAnalysisNode(List<ANALYSIS> list, TreeNode node)
		{
			ANALYSIS analysis = node.Tag as ANALYSIS;
			if (analysis != null)
			{
				if (list != null)
				{
					bool inList = false;
					foreach (ANALYSIS l in list)
					{
						if (l.Equals(analysis))
						{
							inList = true;
							break;
						}
					}
					if (inList)
					{
						node.BackColor = Color.FromArgb(250, 200, 200);
					}
					else
					{
						node.BackColor = Color.White;
					}
				}
				else
				{
					node.BackColor = Color.White;
				}
			}

			foreach (TreeNode subNode in node.Nodes)
			{
				refreshSurmisedAnalysisNode(list, subNode);
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The tree is rebuilt only when the diseases tab is opened while the form is dirty; on
			// a clean form the existing tree stays.
			if (tabControl1.SelectedTab == DiseasesTabPage)
			{
				if (this.IsDirty)
				{
					refreshResultsTree();
				}
			}
		}

		/// <summary>
		/// Replaces the questionnaire with a new surveys object unless it already is one, sets
		/// Question8 to 0, then refreshes and marks the form dirty. Exceptions go to
		/// ExceptionHandler.
		/// </summary>
		private void Create_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				if (!(RouteMapF131u.ClinicalExaminationBase is CLINICAL_EXAMINATION_SURVEYS))
				{
					CLINICAL_EXAMINATION_SURVEYS data = (CLINICAL_EXAMINATION_SURVEYS)this.RouteMapF131u.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_SURVEYS", true);
					RouteMapF131u.ClinicalExaminationBase = data;
					data.Question8.Value = 0;
				}

				RefreshData();

				this.SetDirty();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Requests questionnaire data for the patient through a process and reads two possible
		/// result types from its output. The request button is disabled after any request.
		/// </summary>
		private void requestPortal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CLINICAL_EXAMINATION_SURVEYS_V2 oldData = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_SURVEYS_V2;
			CLINICAL_EXAMINATION_OVER75_V2 oldData3 = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_OVER75_V2;

			PATIENT Patient = ((AMBULANCE_CARD_RECORD)RouteMapF131u).AmbulanceEvent.AmbulanceCard.Patient;
			Process command = new Process("DORVEZORequestClinicalExaminationProfile", Patient);
			ProcessOutput outputProfile = command.Run();
			CLINICAL_EXAMINATION_SURVEYS_V2 newData = outputProfile["CLINICAL_EXAMINATION_SURVEYS_V2"] as CLINICAL_EXAMINATION_SURVEYS_V2;
			CLINICAL_EXAMINATION_OVER75_V2 newData3 = outputProfile["CLINICAL_EXAMINATION_OVER75_V2"] as CLINICAL_EXAMINATION_OVER75_V2;
			requestPortal.Enabled = false;
			// A birthday later than the date 75 years before today means the patient is under 75,
			// so the V2 survey is used; otherwise the over-75 questionnaire is used.
			if (((AMBULANCE_CARD_RECORD)RouteMapF131u).AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value > DateTime.Today.AddYears(-75))
			{
				if (newData != null)
				{
					if (oldData != null)
					{
						// An existing questionnaire of the same type is replaced only after
						// confirmation; declining disables the V2 link.
						if (MessageBox.Show("Заменить результаты анкеты на данные с портала?", "Замена анкеты", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							RouteMapF131u.ClinicalExaminationBase = newData;
							RefreshData();
						}
						else
						{
							RequestPortalV2linkLabel.Enabled = false;
						}

					}
					else
					{
						RouteMapF131u.ClinicalExaminationBase = newData;
						RefreshData();
					}
				}
				else
				{
					RequestPortalV2linkLabel.Enabled = false;
					// With no data returned, the link is disabled and a notice is shown in the
					// label for this age group.
					label84.Text = "На портале нет заполненных или начатых анкет";
				}
			}
			else
			{
				if (newData3 != null)
				{
					if (oldData3 != null)
					{
						if (MessageBox.Show("Заменить результаты анкеты на данные с портала?", "Замена анкеты", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							RouteMapF131u.ClinicalExaminationBase = newData3;
							RefreshData();
						}
						else
						{
							RequestPortalV2linkLabel.Enabled = false;
						}

					}
					else
					{
						RouteMapF131u.ClinicalExaminationBase = newData3;
						RefreshData();
					}
				}
				else
				{
					RequestPortalV2linkLabel.Enabled = false;
					label32.Text = "На портале нет заполненных или начатых анкет";
				}
			}
		}

		/// <summary>
		/// Unchecking question 13 clears question 14 and disables its list, refreshing it only when
		/// a value was actually removed.
		/// </summary>
		private void Question13DbcCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			CLINICAL_EXAMINATION_SURVEYS clinicalData = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_SURVEYS;
			if (!Question13DbcCheckBox.Checked)
			{
				if (!clinicalData.Question14.IsNull)
				{
					clinicalData.Question14.IsNull = true;
					Question14DbcBitCheckedListBox.RefreshData();
				}
				Question14DbcBitCheckedListBox.Enabled = false;
			}
			else
			{
				Question14DbcBitCheckedListBox.Enabled = true;
			}
		}

		/// <summary>
		/// Checking question 8 makes the continuation list editable. Unchecking resets Question8 to
		/// 0 and makes the list read-only. The list is refreshed in both cases.
		/// </summary>
		private void checkBoxQuestion8_CheckedChanged(object sender, EventArgs e)
		{
			CLINICAL_EXAMINATION_SURVEYS clinicalData = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_SURVEYS;
			if (checkBoxQuestion8.Checked == true)
			{
				ContinuationQuestion8DbcBitCheckedListBox.Enabled = true;
				ContinuationQuestion8DbcBitCheckedListBox.ForceReadOnly = false;
			}
			else
			{
				clinicalData.Question8.Value = 0;
				ContinuationQuestion8DbcBitCheckedListBox.ForceReadOnly = true;
			}
			ContinuationQuestion8DbcBitCheckedListBox.RefreshData();
		}

		/// <summary>
		/// The over-75 counterpart of Create_LinkClicked: it clears the no-data label, creates the
		/// questionnaire when the current one is of another type, and sets Question1 to 0.
		/// </summary>
		private void Create2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				if (!(RouteMapF131u.ClinicalExaminationBase is CLINICAL_EXAMINATION_OVER75))
				{
					NoDatalabel.Text = "";
					CLINICAL_EXAMINATION_OVER75 data = (CLINICAL_EXAMINATION_OVER75)this.RouteMapF131u.Apartment.GetInstance("AKUZ.CLINICAL_EXAMINATION_OVER75", true);
					RouteMapF131u.ClinicalExaminationBase = data;
					data.Question1.Value = 0;
				}

				RefreshData();

				this.SetDirty();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Unchecking question 44 sets Question44_1 to null and makes its combo box read-only.
		/// </summary>
		private void Question44dbcCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			CLINICAL_EXAMINATION_SURVEYS clinicalData = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_SURVEYS;
			if (Question44dbcCheckBox.Checked == true)
			{
				Question44_1dbcComboBoxTbl1.ForceReadOnly = false;
				Question44_1dbcComboBoxTbl1.Enabled = true;
			}
			else
			{
				Question44_1dbcComboBoxTbl1.ForceReadOnly = true;
				clinicalData.Question44_1.IsNull = true;
			}
			Question44_1dbcComboBoxTbl1.RefreshData();
		}

		/// <summary>
		/// Shows a single-choice list of routes limited to the current examination type. Service
		/// and speciality are fetched because addRouteNext compares them.
		/// </summary>
		private void routesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.MultiSelect = false;
			((EntityContextProcessObject)parameters).Entity = "AKUZ.EXAMINATION_TYPE_ROUTE";
			parameters.Caption = "Выберите услугу или специалиста";
			parameters.FetchAttributes = new PathsCollection(EXAMINATION_TYPE_ROUTE.sipMedicalService);
			parameters.FetchAttributes.Add(EXAMINATION_TYPE_ROUTE.sipSpeciality);
			parameters.HiddenFilterLexem = new Criterion(
				EXAMINATION_TYPE_ROUTE.sipExaminationType, new BaseObjectOperand(((EXAMINATION_BASE)((AMBULANCE_CARD_RECORD)this.RouteMapF131u).AmbulanceEvent).ExaminationType)
				);
			EXAMINATION_TYPE_ROUTE result = OpenListProcess.OpenListModal(parameters) as EXAMINATION_TYPE_ROUTE;
			if (result != null)
			{
				addRouteNext(result);
				routesListView.RefreshData();
			}
		}

		/// <summary>
		/// A route counts as present when an existing entry has a non-null speciality equal to the
		/// route's speciality, or a non-null service equal to its service (&amp;&amp; binds tighter
		/// than ||). For example, an entry with speciality X and no service matches any route with
		/// speciality X. Only new routes get a child entry.
		/// </summary>
		private void addRouteNext(EXAMINATION_TYPE_ROUTE result)
		{
			bool exists = false;
			foreach (EXAMINATION_ROUTE_NEXT item in ((EXAMINATION_BASE)this.RouteMapF131u.AmbulanceEvent).ExaminationRouteNexts)
			{
				if (item.Speciality != null && item.Speciality.Equals(result.Speciality) || item.MedicalService != null && item.MedicalService.Equals(result.MedicalService))
				{
					exists = true;
					break;
				}
			}
			if (!exists)
			{
				EXAMINATION_ROUTE_NEXT examinationRouteNext = (EXAMINATION_ROUTE_NEXT)((EXAMINATION_BASE)((AMBULANCE_CARD_RECORD)this.RouteMapF131u).AmbulanceEvent).ExaminationRouteNexts.AddNewChild();
				examinationRouteNext.Speciality = result.Speciality;
				examinationRouteNext.MedicalService = result.MedicalService;
			}
		}

		/// <summary>
		/// Builds a document from the current questionnaire, choosing the over-75 template when the
		/// questionnaire is of that type and the surveys template otherwise, with NEED_FETCH set.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CLINICAL_EXAMINATION_OVER75 clinicalData = RouteMapF131u.ClinicalExaminationBase as CLINICAL_EXAMINATION_OVER75;
			Process proc = new Process("CREATE_DOCUMENT", RouteMapF131u.ClinicalExaminationBase);
			proc.SetParameterValue("Template", clinicalData != null ? "ClinicalExaminationOver75" : "ClinicalExaminationSueveys");
			proc.SetParameterValue("NEED_FETCH", true);
			// The process output is indexed by the process itself, and only the first report
			// result is opened.
			ReportResults ress = (ReportResults)proc.Run()[proc];
			VCLib.Common.Collections.ReportResult res = ress[0];
			Utils.OpenFile(res, false);
		}
	}
}
