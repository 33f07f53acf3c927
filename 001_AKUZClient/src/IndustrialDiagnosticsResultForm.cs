/*
 * Edits one diagnostic research result inside a data-bound form: header fields, a results grid,
 * attached files, research protocols and an optional medicament write-off. GetRequiredAttributes
 * lists the paths requested with the result, CustomInitControls binds the controls to those paths,
 * and RefreshData builds the grid on its first run. The grid rows come either from the result's
 * stored parameter rows or from an analysis tree built from a template. RefreshData then locks the
 * form when the current user may not edit the result. Grid edits flow back through
 * parmsDataGridView_CellEndEdit into the parameter or analysis object kept in each cell's Tag, and
 * changes mark the form dirty via SetDirty. Protocol creation and medicament write-off work on
 * clones of the result and merge or refresh back only when the opened form returns a value.
 */
namespace AKUZ.Client
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using AKUZ.Entities;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Controls;
	using PriteTra.Expression;
	using PriteTra.Processes.UI;
	using PriteTra.UI;
	using PriteTra.Common.UI;
	using VCLib.Common;
	using VCLib.Crypto;
	using VCLib.Extensions.BaseObject;
	using VCLib.Entities;
	using STOR.Entities;
	using STOR.Client.WriteOff;
	using System.Collections.Generic;
	using VCLib.Common.Collections;
	using VCLib.VarConsts;
	using PriteTra.UI.Print;
	using PriteTra.Design;
	using PriteTra.UI.PrintDocument;
	using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
	using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
	using POST = AKUZ.Entities.POST;

	/// <summary>
	/// Form for a DIAGNOSTICS_RESULTS data object. When it is opened for an ENTRY_AMBULANCE, it
	/// also takes its ID from that entry and, on save and close, pushes the result's date and post
	/// back to it.
	/// </summary>
	public class IndustrialDiagnosticsResultForm : AKUZDataForm
	{
		/// <summary>
		/// Designer constructor; Entry stays null, so FormID, Save and CanClose fall back to their
		/// base behaviour.
		/// </summary>
		public IndustrialDiagnosticsResultForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Opens the form tied to an entry; the entry is used by FormID, by Save through
		/// ChangeEntry, and by CanClose, which writes the result's posting date and post into it.
		/// </summary>
		public IndustrialDiagnosticsResultForm(ENTRY_AMBULANCE entry)
			:this()
		{
			this.Entry = entry;
		}


		/// <summary>
		/// The form's bound object cast with as, so it is null when the data object is of another
		/// type; most methods below expect it to be set.
		/// </summary>
		private DIAGNOSTICS_RESULTS DiagnosticsResult
		{
			get
			{
				return this.DataObjectAtPath as DIAGNOSTICS_RESULTS;
			}
		}
		/// <summary>
		/// Entry the result belongs to, or null when the designer constructor was used.
		/// </summary>
		private ENTRY_AMBULANCE Entry;

		/// <summary>
		/// Event service of the entry; filled by GetInformation when Entry is an
		/// ENTRY_TO_MEDSERVICE, or from outside through OurEventService.
		/// </summary>
		private EVENT_SERVICE ourEventService;
		/// <summary>
		/// First ROUTE_TO_DIAGNOSTICS found among the result's relationships, set by GetInformation
		/// on the first refresh.
		/// </summary>
		private ROUTE_TO_DIAGNOSTICS route;
		/// <summary>
		/// True until the first RefreshData. Grid rows and protocol menu items are appended without
		/// clearing, so that work must run once.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// Lets a caller supply the event service; GetInformation may overwrite it on the first
		/// refresh.
		/// </summary>
		public EVENT_SERVICE OurEventService
		{
			set
			{
				ourEventService = value;
			}
		}
		/// <summary>
		/// Uses the entry's KernelId when an entry is set, so forms opened for the same entry share
		/// one ID; otherwise the base ID.
		/// </summary>
		public override string FormID
		{
			get
			{
				if (this.Entry != null)
					return this.Entry.KernelId.ToString();
				return base.FormID;
			}
		}

		/// <summary>
		/// Binds each control to a path on the result and then connects it; SetDataPath comes
		/// before Connect in every pair.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.ResearchNameTextBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch, DIAGNOSTICS_RESULTS.SSDisplayName);
			this.Connect(this.ResearchNameTextBox);

			this.ResultDescriptionTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaResultDescription);
			this.Connect(this.ResultDescriptionTextBox);

			this.DecisionTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDecision);
			this.Connect(this.DecisionTextBox);

			this.MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
			this.MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			this.Connect(this.MkbLinkBox);

			this.DiagnosisTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
			this.Connect(this.DiagnosisTextBox);

			// Date and researcher are read from the AMBULANCE_CARD_RECORD and MEDICAL_RECORD
			// attributes of the result.
			this.ExecuteDateDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			this.Connect(this.ExecuteDateDateBox);

			this.ResearcherLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(this.ResearcherLinkBox);

			// The template control starts bound to the stored template selection; SetEnabled later
			// switches its connection to the analysis link once an analysis exists.
			this.TemplateSelectionControl.SetDataPath(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink);
			this.TemplateSelectionControl.ConnectionPath = new Path(ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection);
			// Path from the link back to its result, then to the research and its analysis
			// template, which supplies the fields the control renders.
			this.TemplateSelectionControl.TemplatePath = new Path(
				ANALYSIS_DIAGNOSTIC_RESULT_LINK.sipDiagnosticsResult, DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate);
			this.Connect(this.TemplateSelectionControl);

			// The files subform is bound to the result itself, the current object, not to a child
			// path.
			this.FilesForm.SetDataPath(Step.CurrentObject);
			this.Connect(this.FilesForm);

			this.ProtocolListView.SetDataPath(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols);
			// Columns are posting date, post and the protocol definition's name, in the order of
			// the list's three headers.
			PathsList pl = new PathsList();
			pl.Add(BASE_RESEARCH_PROTOCOL.siaPostingDate);
			pl.Add(BASE_RESEARCH_PROTOCOL.sipPost);
			pl.Add(new Path(BASE_RESEARCH_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.siaProtocolName));
			this.ProtocolListView.Attributes = pl;
			this.Connect(this.ProtocolListView);
		}
		/// <summary>
		/// Runs on every refresh. Visibility, locking and the analysis-info panel are recomputed
		/// each time, while the grid and the protocol menu are built only while firstRefresh is
		/// true. Access rules are applied after the data is shown and before base.RefreshData.
		/// </summary>
		public override void RefreshData()
		{
			// The medicament button appears only when local storage is configured, the storage
			// client module is loaded and write-off of diagnostic results is on. In that case, an
			// appointment execution already tied to an invoice item locks the execution date; the
			// loop stops at the first one.
			if (!(LocalConfiguration.Storage == null || !AKUZStorageClientModule.IsLoaded || !AKUZStorageClientModule.WriteOffDiagnosticsResults))
			{
				MedicamentsButton.Visible = true;
				foreach (PATIENT_APPOINTMENT_EXECUTION pae in DiagnosticsResult.PatientAppointmentExecutions)
				{
					if (pae.InvoiceItem != null)
					{
						ExecuteDateDateBox.ForceReadOnly = true;
						break;
					}
				}
			}
			else
				MedicamentsButton.Visible = false;

			// The analysis-info panel starts hidden and is shown below only when a route with
			// analysis info is found.
			this.AnalysisInfoGroupBox.Visible = false;

			// Параметры результата в таблице
			if (DiagnosticsResult.Parameters.Count > 0)
			{
				this.AnalysisInfoGroupBox.Visible = false;
			}

			// Результат итнсрумнетального исследования
			this.AnalysisResultLinkLabel.Visible = false;
			this.DeleteAnalysisLinkLabel.Visible = false;
			// Row 1, the template selection control, collapses to zero height, and row 2, the
			// grid, takes the whole table.
			this.tableLayoutPanel1.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
			this.tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Percent, 100);

			// Finds the first relationship linking to a ROUTE_TO_DIAGNOSTICS. index counts the
			// relationships before it, so the StepIndex path below addresses that same
			// relationship; a route in third position gives index 2.
			ROUTE_TO_DIAGNOSTICS route = null;
			int index = 0;
			foreach (MEDICAL_RECORD_RELATIONSHIP ls in this.DiagnosticsResult.Relationships)
			{
				if (ls.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
				{
					// The null checks run on a clone. If the route carries no analysis info, the
					// loop stops and the panel stays hidden.
					route = (ROUTE_TO_DIAGNOSTICS)ls.MedicalRecordLink.Clone();
					if (route == null || route.AnalysisInfoRouteLink == null || route.AnalysisInfoRouteLink.Analysis == null)
						break;
					this.AnalysisInfoGroupBox.Visible = true;
					// The panel is bound through the live result rather than the clone:
					// relationship[index], cast to ROUTE_TO_DIAGNOSTICS, then its analysis-info
					// link.
					this.AnalysisInfoSelectionControl.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships, new StepIndex(index), MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink));
					this.AnalysisInfoSelectionControl.ConnectionPath = new Path(ANALYSIS_INFO_ROUTE_LINK.sipAnalysis);
					this.Connect(this.AnalysisInfoSelectionControl);
					// InitControls with the link's description and NeedMoreData follow Connect, so
					// the read-only control renders the route's analysis fields.
					this.AnalysisInfoSelectionControl.InitControls(BaseObject.GetObjectDescription("AKUZ.ANALYSIS_INFO_ROUTE_LINK"));
					this.AnalysisInfoSelectionControl.NeedMoreData();
					break;
				}
				index++;
			}
			// One-time setup: route and event service lookup, the protocol menu and the grid rows.
			if (firstRefresh)
			{
				firstRefresh = false;
				GetInformation();
				GenerateProtocolMenu();
				// Without a research, or with a research that has neither parameters nor an
				// analysis link, page 0 is shown and the grid stays empty.
				if (DiagnosticsResult.Research != null)
				{
					// Таблица с параметрами
					if (DiagnosticsResult.Research.Parameters.Count > 0 || DiagnosticsResult.Research.AnalysisMedicalServiceLink != null)
					{
						// Parameter mode applies when the result has DIAGNOSTIC_PARAMS rows;
						// otherwise template mode builds the rows from an ANALYSIS tree.
						this.vcPageControl1.ActivatePage(1);
						if (DiagnosticsResult.Parameters.Count > 0)
						{
							foreach (DIAGNOSTIC_PARAMS param in DiagnosticsResult.Parameters)
							{
								// Parameters without a ResearchParam produce no row. Each row gets
								// five cells matching the columns: name, unit, norm, value and
								// deviation.
								if (param.Parameter.ResearchParam != null)
								{
									DataGridViewRow r = new DataGridViewRow();

									DataGridViewTextBoxCell tbc = new DataGridViewTextBoxCell();
									tbc.Value = param.Parameter.ResearchParam.Name.Value;
									r.Cells.Add(tbc);

									DataGridViewCell dgvc = new DataGridViewTextBoxCell();
									dgvc.Value = param.Parameter.ResearchParam.UnitMeasure != null ? param.Parameter.ResearchParam.UnitMeasure.Name.Value : null;
									r.Cells.Add(dgvc);

									dgvc = new DataGridViewTextBoxCell();
									dgvc.Value = param.Parameter.ResearchParam.GetAttributeAsString(RESEARCH_PARAM.siaNorma);
									r.Cells.Add(dgvc);

									DataGridViewTextBoxCell dgvcDate;
									// A non-empty ParamValues list makes the value cell a combo
									// box.
									if (!param.Parameter.ResearchParam.ParamValues.IsEmpty)
									{
										dgvc = new DataGridViewComboBoxCell();
										// Variants are split on ';', so "norm;low;high" gives
										// three items. A null value is set to the first item,
										// which changes the stored parameter. A stored value
										// missing from the list is appended, since a combo cell's
										// value has to be one of its items.
										List<string> ParamValues = new List<string>(param.Parameter.ResearchParam.ParamValues.Value.Split(';'));
										((DataGridViewComboBoxCell)dgvc).Tag = param;
										if (param.ParamValue.IsNull)
											param.ParamValue.Value = ParamValues[0];
										else if (!ParamValues.Contains(param.ParamValue.Value))
											ParamValues.Add(param.ParamValue.Value);
										((DataGridViewComboBoxCell)dgvc).DataSource = ParamValues;
										((DataGridViewComboBoxCell)dgvc).Value = param.ParamValue.Value;
										r.Cells.Add(dgvc);
									}
									else
									{
										// Otherwise the value cell is a text cell tagged with the
										// parameter.
										dgvc = new DataGridViewTextBoxCell();
										((DataGridViewTextBoxCell)dgvc).Tag = param;
										// A parameter with a MinValue or MaxValue is numeric, and
										// its DecimalValue is shown with Parts decimals for Parts
										// 1 to 4; 5.5 with Parts 2 shows "5.50". Other Parts
										// values keep decimal.ToString, and a null DecimalValue
										// leaves the cell empty. Non-numeric parameters show
										// ParamValue.
										if (!(param.Parameter.ResearchParam.MinValue.IsNull && param.Parameter.ResearchParam.MaxValue.IsNull))
										{
											if (!param.DecimalValue.IsNull)
											{
												string sValue = param.DecimalValue.Value.ToString();
												if (!param.Parameter.ResearchParam.Parts.IsNull)
												{
													switch (param.Parameter.ResearchParam.Parts.Value)
													{
														case 1:
															sValue = String.Format("{0:F1}", param.DecimalValue.Value);
															break;
														case 2:
															sValue = String.Format("{0:F2}", param.DecimalValue.Value);
															break;
														case 3:
															sValue = String.Format("{0:F3}", param.DecimalValue.Value);
															break;
														case 4:
															sValue = String.Format("{0:F4}", param.DecimalValue.Value);
															break;
													}
												}
												((DataGridViewTextBoxCell)dgvc).Value = sValue;
											}
										}
										else
											((DataGridViewTextBoxCell)dgvc).Value = param.ParamValue.Value;
										// Colours the value text by the stored deviation code: 1
										// red, 2 yellow, 3 green, anything else the default text
										// colour. If the attribute is null or not a decimal, the
										// cast throws and the catch leaves the style untouched.
										// Combo cells do not get this colouring.
										try
										{
											Decimal val = (Decimal)param.GetAttribute(AKUZ.Entities.DIAGNOSTIC_PARAMS.siaCalculateDevColor);
											if (val == 1)
												dgvc.Style.ForeColor = System.Drawing.Color.Red;
											else
												if (val == 2)
													dgvc.Style.ForeColor = System.Drawing.Color.Yellow;
												else
													if (val == 3)
														dgvc.Style.ForeColor = System.Drawing.Color.Green;
													else
														dgvc.Style.ForeColor = System.Drawing.SystemColors.ControlText;
										}
										catch
										{
										}
										r.Cells.Add(dgvc);
									}

									// Fifth cell: the deviation text, shown in DevColumn.
									dgvcDate = new DataGridViewTextBoxCell();
									dgvcDate.Value = param.GetAttributeAsString(AKUZ.Entities.DIAGNOSTIC_PARAMS.siaCalculateDerivation);
									r.Cells.Add(dgvcDate);

									this.parmsDataGridView.Rows.Add(r);
								}
							}
							// Rows are sorted by parameter name, and the name column is narrowed
							// to 200 pixels.
							this.parmsDataGridView.Sort(this.parmsDataGridView.Columns[0], ListSortDirection.Ascending);
							this.parmsDataGridView.Columns[0].Width = 200;
							this.parmsDataGridView.RowHeadersVisible = false;
						}
						else
						{
							// Template mode: rows have four cells, so the deviation column is
							// removed by name before any row is added.
							this.parmsDataGridView.Columns.Remove("DevColumn");

							// A result with no analysis yet gets one built from the research's
							// template, and the form is marked dirty because the result changed. A
							// result that already has an analysis fetches the extra attributes
							// instead.
							if (DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis == null)
							{
								if (DiagnosticsResult.Research.AnalysisMedicalServiceLink != null)
								{
									VCLib.SDProcessing.DataObject xmlAnalisis = null;
									if (!DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.IsEmpty)
									{
										// TemplateSelection holds XML in the V1 format; when it is
										// empty, null is passed to CreateAnalysisFromTemplate.
										xmlAnalisis = VCLib.SDProcessing.DataObject.Deserialize(DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1);
									}
									DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis = ANALYSIS.CreateAnalysisFromTemplate(DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate.GetTheSame(DiagnosticsResult.Apartment), xmlAnalisis);
									SetDirty();
								}
							}
							else
							{
								// Верхний узел определяет какие атрибуты нужны для проверки (подстановки)
								((BaseObject)DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis).FetchAttributes.Add(ANALYSIS.PrepareRequiredAttrs(null));
								((BaseObject)DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis).Fetch(false);
							}
							// Flattens the analysis tree into rows, one per leaf.
							GenerateRowByTemplate(DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis);

							this.parmsDataGridView.Sort(this.parmsDataGridView.Columns[0], ListSortDirection.Ascending);
							this.parmsDataGridView.Columns[0].Width = 200;
							this.parmsDataGridView.RowHeadersVisible = false;
						}
					}
					else
						vcPageControl1.ActivatePage(0);
				}
				else
					vcPageControl1.ActivatePage(0);
			}
			// The current user counts as the researcher when the result has no post yet, or when
			// the current post's worker equals the result's worker.
			bool Researcher = DiagnosticsResult.Post == null 
				|| (LocalConfiguration.CurrentPost != null 
				&& BaseObject.Equals(DiagnosticsResult.Post.Worker, LocalConfiguration.CurrentPost.Worker));
			// Locks the form when, outside the Kareliya region and without the local admin module,
			// a saved result belongs to another user and the current user is not its researcher.
			// Otherwise, a result with a research LPU is still locked if the current main LPU
			// differs from the card's LPU.
			if (LocalConfiguration.LpuSettings.Region != (int)Regions.Kareliya && !LocalAdminClientModule.IsLoaded
				&& !DiagnosticsResult.IsNew && !BaseObject.Equals(DiagnosticsResult.Users, LocalConfiguration.CurrentUser) && !Researcher)
				DisableForm();
			else if(DiagnosticsResult.ResearchLpu != null && !BaseObject.Equals(LocalConfiguration.LpuMain, DiagnosticsResult.AmbulanceCard.CardLpu))
				DisableForm();

			base.RefreshData();
		}

		/// <summary>
		/// Adds one grid row per leaf of the analysis tree, depth first in child order; Komplex and
		/// Clinical nodes are groups and only recurse. Each leaf row has name, measurement,
		/// normative text and a value cell whose kind follows ValueType. A ValueType outside the
		/// five handled cases gets only the first three cells. The value cell's Tag is the ANALYSIS
		/// node, which CellEndEdit and CellContentClick read back.
		/// </summary>
		private void GenerateRowByTemplate(ANALYSIS analis)
		{
			if (analis.ValueType.Value == (int)AnalysistValueType.Komplex
				|| analis.ValueType.Value == (int)AnalysistValueType.Clinical)
			{
				foreach (ANALYSIS child in analis.Children)
				{
					GenerateRowByTemplate(child);
				}
				return;
			}

			DataGridViewRow r = new DataGridViewRow();

			DataGridViewTextBoxCell tbc = new DataGridViewTextBoxCell();
			tbc.Value = analis.Name.Value;
			r.Cells.Add(tbc);

			DataGridViewCell dgvc = new DataGridViewTextBoxCell();
			dgvc.Value = !analis.Measurement.IsEmpty ? analis.Measurement.Value : null;
			r.Cells.Add(dgvc);

			dgvc = new DataGridViewTextBoxCell();
			if (!analis.NormativText.IsEmpty)
				dgvc.Value = analis.NormativText.Value;
			r.Cells.Add(dgvc);

			// Each value cell takes its ReadOnly flag from CalcReadOnly.
			switch (analis.ValueType.Value)
			{
				case (int)AnalysistValueType.Textbox:
					DataGridViewTextBoxCell dgvtxt = new DataGridViewTextBoxCell();
					dgvtxt.Tag = analis;
					if (!analis.Value.IsEmpty)
						dgvtxt.Value = analis.Value.Value;

					dgvtxt.ReadOnly = analis.CalcReadOnly.Value;

					r.Cells.Add(dgvtxt);
					break;
				case (int)AnalysistValueType.Choice:
					DataGridViewComboBoxCell dgvcb = new DataGridViewComboBoxCell();
					dgvcb.Tag = analis;
					dgvcb.ReadOnly = analis.CalcReadOnly.Value;

					// Choice cells list the dictionary entries sharing the node's TemplateGuid;
					// this runs one query per choice row.
					Query query = new Query(ANALYSIS_DICTIONARY._Entity);
					query.Condition = new Criterion(ANALYSIS_DICTIONARY.siaTemplateGuid, new ConstOperand(analis.TemplateGuid.Value));
					query.ReturnAttributes.Add(ANALYSIS_DICTIONARY.siaName);
					QueryResult qrs = query.Run();

					string answer = GetStringAnswer(analis);
					string content = String.Empty;

					// The leading empty item lets the user clear the choice. The current answer is
					// selected only if its name matches an entry; otherwise the cell starts empty.
					List<string> variants = new List<string>();
					variants.Add("");
					foreach (ANALYSIS_DICTIONARY ansvar in qrs)
					{
						variants.Add(ansvar.Name.Value);
						if (!String.IsNullOrEmpty(answer) && answer == ansvar.Name.Value)
						{
							content = ansvar.Name.Value;
						}
					}
					dgvcb.DataSource = variants;
					if (!String.IsNullOrEmpty(content))
						dgvcb.Value = content;
					else
						dgvcb.Value = null;

					r.Cells.Add(dgvcb);
					break;
				case (int)AnalysistValueType.Checkbox:
					DataGridViewCheckBoxCell dgvcbc = new DataGridViewCheckBoxCell();
					dgvcbc.Tag = analis;
					dgvcbc.ReadOnly = analis.CalcReadOnly.Value;
					if (!analis.CheckBoxValue.IsNull)
						dgvcbc.Value = analis.CheckBoxValue.Value;
					r.Cells.Add(dgvcbc);
					break;
				case (int)AnalysistValueType.Date:
					DataGridViewTextBoxCell dgvcd = new DataGridViewTextBoxCell();
					dgvcd.Tag = analis;
					dgvcd.ReadOnly = analis.CalcReadOnly.Value;
					// The cell is typed as DateTime but holds the short date string; CellEndEdit
					// converts it back with Convert.ToDateTime.
					dgvcd.ValueType = typeof(DateTime);
					if (!analis.Date.IsNull)
						dgvcd.Value = analis.Date.Value.ToShortDateString();
					r.Cells.Add(dgvcd);
					break;
				case (int)AnalysistValueType.MultilineText:
					DataGridViewTextBoxCell dgvtxtml = new DataGridViewTextBoxCell();
					dgvtxtml.Tag = analis;
					dgvtxtml.ReadOnly = analis.CalcReadOnly.Value;
					if (!analis.MultilineText.IsEmpty)
						dgvtxtml.Value = analis.MultilineText.Value;
					r.Cells.Add(dgvtxtml);
					break;
			}
			this.parmsDataGridView.Rows.Add(r);
		}
		///<inheritdoc/>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);

			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, new StepAs("AKUZ.RESEARCH"), RESEARCH.sicParameters));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService));
			pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
			pc.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker));
			pc.Add(new Path(MEDICAL_RECORD.sipUsers));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
			pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS")));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResultPrintTemplate, FILE.siaName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResultPrintTemplate, FILE.sichFileNameForm));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sipParentID));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaTemplateGuid));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sichValueType));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaValue));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaMeasurement));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sipAnalysisDictionary, ANALYSIS_DICTIONARY.siaName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaMultilineText));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaCheckBoxValue));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaDate));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaCalcLexem));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaCalcReadOnly));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaValidateLexem));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaNormativText));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.siaNormativLexem));
			// Only the analysis node and its direct children are listed here; RefreshData fetches
			// more for an existing analysis through PrepareRequiredAttrs.
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.sichValueType));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaNormativText));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaValue));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaMeasurement));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.sipAnalysisDictionary, ANALYSIS_DICTIONARY.siaName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaMultilineText));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaCheckBoxValue));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaDate));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaTemplateGuid));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaCalcLexem));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaCalcReadOnly));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaValidateLexem));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicChildren, ANALYSIS.siaNormativLexem));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms,V006_MEDICAL_TERMS.siaIDUMP));
			pc.Add(DIAGNOSTICS_RESULTS.sipDivision);
			// The examination type is requested in three cases: the result is not known yet, its
			// event is not loaded, or the event is an EXAMINATION_BASE.
			if (DiagnosticsResult == null 
				|| !DiagnosticsResult.Fields[AMBULANCE_CARD_RECORD.sipAmbulanceEvent].HasValue || DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
				pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaNorma));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParamValues));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParts));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaDecimalValue));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaCalculateDerivation));
			pc.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaCalculateDevColor));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL"), DIAGNOSTICS_RESULTS_HISTOLOGICAL.sipMkbo));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),ROUTE_RECORD.sipPointExchangeClinicaldocument,POINT_EXCHANGE_CLINICALDOCUMENT.siaCodeSystem));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipResearchType));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, FILE.siaName));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, ROUTE_TO_DIAGNOSTICS_FILE.sichFileType));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink, ANALYSIS_INFO_ROUTE_LINK.sipAnalysis));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss));
			pc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance));
			// Extends the sub-collection under the analysis template path with the template's own
			// required attributes, so the template is loaded when RefreshData or
			// InitDiagnosticResult build from it.
			pc.GetCollection(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));

			// Invoice items of appointment executions are requested only when write-off is on,
			// matching the check in RefreshData.
			if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffDiagnosticsResults)
			{
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem));
			}
			return pc;
		}
		/// <summary>
		/// Moves the result to the form's entry before the base save, so that change is saved with
		/// it.
		/// </summary>
		protected override void Save()
		{
			if (this.Entry != null)
				this.DiagnosticsResult.ChangeEntry(this.Entry);
			base.Save();
		}
		/// <summary>
		/// Makes the form, the files subform, both analysis links and the grid read-only or
		/// disabled.
		/// </summary>
		private void DisableForm()
		{
			this.ForceReadOnly = true;
			this.FilesForm.ForceReadOnly = true;
			this.AnalysisResultLinkLabel.Enabled = false;
			this.DeleteAnalysisLinkLabel.Enabled = false;
			this.parmsDataGridView.Enabled = false;
		}
		/// <summary>
		/// Opens the analysis for editing. Without an analysis, a new one is built from the
		/// research template and the stored selection, then opened. With an analysis, a clone is
		/// opened, so edits reach the result only through the merge below. A non-null return
		/// becomes the result's analysis or is merged into the existing one, keeping existing
		/// values, and the form is marked dirty. The template control is rewired and refreshed
		/// either way.
		/// </summary>
		private void AnalysisResultLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ANALYSIS analis = null;
			if (DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis == null)
			{
				if (DiagnosticsResult.Research.AnalysisMedicalServiceLink != null)
				{
					VCLib.SDProcessing.DataObject xmlAnalisis = null;
					if (!DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.IsEmpty)
					{
						xmlAnalisis = VCLib.SDProcessing.DataObject.Deserialize(DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1);
					}
					analis = ANALYSIS.CreateAnalysisFromTemplate(DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate.GetTheSame(), xmlAnalisis);
					if (analis != null)
					{
						analis = OpenFormProcess.Run(analis, true, this.Context, this, null) as ANALYSIS;
					}
				}
			}
			else
			{
				analis = OpenFormProcess.Run(DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis.Clone(), 
					true, this.Context, this, new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis)) as ANALYSIS;
			}
			if (analis != null)
			{
				if (DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis == null)
				{
					DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis = analis;
				}
				else
				{
					DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis.MergeFrom(analis,MergeOverwriteMode.KeepExisting, null);
				}
				DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis = DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis;
				this.SetDirty();
			}
			SetEnabled();
			TemplateSelectionControl.RefreshData();
		}
		/// <summary>
		/// Drops the analysis, switches the template control back to the template selection and
		/// marks the form dirty.
		/// </summary>
		private void DeleteAnalysisLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis = null;
			SetEnabled();
			TemplateSelectionControl.RefreshData();
			this.SetDirty();
		}
		/// <summary>
		/// Rebinds the template control: to the stored selection while no analysis exists, and to
		/// the analysis link once one does. Connect, InitControls and NeedMoreData follow the path
		/// change. With an analysis, deleting is enabled and the template control becomes
		/// read-only.
		/// </summary>
		private void SetEnabled()
		{
			if (DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis == null)
			{
				TemplateSelectionControl.ConnectionPath = new Path(ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection);
			}
			else
			{
				TemplateSelectionControl.ConnectionPath = new Path(ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis);
			}
			this.Connect(this.TemplateSelectionControl);
			this.TemplateSelectionControl.InitControls(BaseObject.GetObjectDescription("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK"));
			this.TemplateSelectionControl.NeedMoreData();
			DeleteAnalysisLinkLabel.Enabled = DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis != null ? true : false;
			TemplateSelectionControl.ForceReadOnly = DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis != null;
		}
		/// <summary>
		/// Picking an MKB code copies its name into the diagnosis text; clearing the code leaves
		/// the diagnosis as it is.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				DiagnosticsResult.Diagnosis.Value = mkb.Name.Value;
				DiagnosisTextBox.RefreshData();
			}
		}
		/// <summary>
		/// Appends "№" with the card number, then the patient's last, first and father's names
		/// separated by spaces, to the base caption.
		/// </summary>
		public override string Caption
		{
			get
			{
				if (this.DiagnosticsResult != null)
					return String.Format(
						"{0} - №{1} {2} {3} {4}", base.Caption, DiagnosticsResult.AmbulanceCard.Number.Value,
						DiagnosticsResult.AmbulanceCard.Patient.LastName.Value, DiagnosticsResult.AmbulanceCard.Patient.FirstName.Value,
						DiagnosticsResult.AmbulanceCard.Patient.FatherName.Value);
				return base.Caption;
			}
		}

		/// <summary>
		/// Set while CellEndEdit writes back to the grid, so an end-edit raised during that work
		/// returns at once.
		/// </summary>
		private bool internalRefresh;
		/// <summary>
		/// Writes an edited cell back to the object in its Tag: a DIAGNOSTIC_PARAMS in parameter
		/// mode, or an ANALYSIS node in template mode.
		/// </summary>
		private void parmsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (internalRefresh)
				return;
			internalRefresh = true;
			DataGridViewCell cell = this.parmsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
			AKUZ.Entities.DIAGNOSTIC_PARAMS dp = cell.Tag as AKUZ.Entities.DIAGNOSTIC_PARAMS;
			if (dp != null)
			{
				if (dp != null)
				{
					decimal d;
					d = 0;
					bool parsed = false;
					// A non-null value of a numeric parameter is parsed as a decimal after '.'
					// becomes ',', so "5.5" is parsed as "5,5" under the current culture. On
					// success, DecimalValue is set, ParamValue is cleared and the cell is
					// reformatted to Parts decimals; 5.5 with Parts 3 shows "5.500".
					if (cell.Value != null)
						if (dp.Parameter.ResearchParam.MinValue.IsNull == false || dp.Parameter.ResearchParam.MaxValue.IsNull == false)
							if (decimal.TryParse(((String)cell.Value).Replace('.', ','), out d))
							{
								parsed = true;
								dp.DecimalValue.Value = d;
								dp.ParamValue.IsNull = true;
								if (!dp.Parameter.ResearchParam.Parts.IsNull)
								{
									string sValue = d.ToString();
									switch (dp.Parameter.ResearchParam.Parts.Value)
									{
										case 1:
											sValue = String.Format("{0:F1}", d);
											break;
										case 2:
											sValue = String.Format("{0:F2}", d);
											break;
										case 3:
											sValue = String.Format("{0:F3}", d);
											break;
										case 4:
											sValue = String.Format("{0:F4}", d);
											break;
									}
									cell.Value = sValue;
								}
							}
					// Anything not parsed, including non-numeric parameters and null, is stored as
					// text in ParamValue, and DecimalValue is cleared.
					if (!parsed)
					{
						dp.ParamValue.Value = (String)cell.Value;
						dp.DecimalValue.IsNull = true;
					}
					//Раскрашивание по норме
					try
					{
						Decimal val = (Decimal)dp.GetAttribute(AKUZ.Entities.DIAGNOSTIC_PARAMS.siaCalculateDevColor);
						if (val == 1)
							cell.Style.ForeColor = System.Drawing.Color.Red;
						else
							if (val == 2)
								cell.Style.ForeColor = System.Drawing.Color.Yellow;
							else
								if (val == 3)
									cell.Style.ForeColor = System.Drawing.Color.Green;
								else
									cell.Style.ForeColor = System.Drawing.SystemColors.ControlText;
					}
					catch { }

					//Trektovka
					DataGridViewTextBoxCell dgvcDev = this.parmsDataGridView.Rows[e.RowIndex].Cells[4] as DataGridViewTextBoxCell;
					// Cells[4] is the deviation cell. The parameter fetches its calculated
					// deviation again after the change, and the cell shows the new text.
					if (dgvcDev != null)
					{
						//Перелученное значение отсылаем на трактовку
						dp.FetchAttributes.Add(AKUZ.Entities.DIAGNOSTIC_PARAMS.siaCalculateDerivation);
						dp.Fetch(false);
						dgvcDev.Value = (string)dp.GetAttributeAsString(AKUZ.Entities.DIAGNOSTIC_PARAMS.siaCalculateDerivation);
					}
					// Marks the form dirty and repaints the grid so the new colours show.
					SetDirty();
					this.parmsDataGridView.Refresh();
				}
			}
			else
			{
				// Template mode: each ValueType writes to its own attribute, and a null cell
				// clears it. Otherwise the value is stored and checked: a non-null
				// ValidateCondition result rejects it, clearing value and cell with a message. A
				// calculation formula may then replace the value. Finally, a non-null
				// NormativCondition result paints the cell red, and any other outcome gives it the
				// control colour.
				ANALYSIS analis = cell.Tag as ANALYSIS;
				if (analis != null)
				{
					switch (analis.ValueType.Value)
					{
						case (int)AnalysistValueType.Textbox:
							if (((DataGridViewTextBoxCell)cell).Value == null)
							{
								analis.Value.IsNull = true;
							}
							else
							{
								analis.Value.Value = ((DataGridViewTextBoxCell)cell).Value.ToString();
								if (!analis.Value.IsNull)
								{
									if (analis.ValidateCondition != null)
									{
										if (analis.ValidateCondition.Evaluate(analis) != null)
										{
											analis.Value.IsNull = true;
											cell.Value = null;
											MessageBox.Show("Введено неправильное значение");
										}
									}
								}
								if (analis.CalcCompiledLexem != null && !analis.Value.IsNull)
								{
									try
									{
										string val = analis.GetCalculatedValue().ToString();
										analis.Value.Value = val;
										cell.Value = val;
									}
									catch (Exception exp)
									{
										MessageBox.Show(String.Format("Ошибка применения формулы: {0}", exp.ToString()));
									}
								}
								if (analis.NormativCondition != null && !analis.Value.IsNull)
								{
									if (analis.NormativCondition.Evaluate(analis) != null)
										cell.Style.BackColor = System.Drawing.Color.Red;
									else
										cell.Style.BackColor = System.Drawing.SystemColors.Control;
								}
								else
									cell.Style.BackColor = System.Drawing.SystemColors.Control;
							}
							break;
						// Choice cells store the dictionary entry matching the chosen name within
						// the node's TemplateGuid; an empty or null choice clears the link.
						case (int)AnalysistValueType.Choice:
							if (cell.Value == null || String.IsNullOrEmpty(cell.Value.ToString()))
							{
								analis.AnalysisDictionary = null;
							}
							else
							{
								analis.AnalysisDictionary = GetDictionaryAnswer(analis, cell.Value.ToString());
							}
							break;
						case (int)AnalysistValueType.Checkbox:
							if (((DataGridViewCheckBoxCell)cell).Value == null)
							{
								analis.CheckBoxValue.IsNull = true;
							}
							else
							{
								analis.CheckBoxValue.Value = (bool)((DataGridViewCheckBoxCell)cell).Value;
								if (!analis.CheckBoxValue.IsNull)
								{
									if (analis.ValidateCondition != null)
									{
										if (analis.ValidateCondition.Evaluate(analis) != null)
										{
											analis.CheckBoxValue.IsNull = true;
											cell.Value = null;
											MessageBox.Show("Введено неправильное значение");
										}
									}
								}
								if (analis.CalcCompiledLexem != null && !analis.CheckBoxValue.IsNull)
								{
									try
									{
										bool val = (bool)(analis.GetCalculatedValue());
										analis.CheckBoxValue.Value = val;
										cell.Value = val;
									}
									catch (Exception exp)
									{
										MessageBox.Show(String.Format("Ошибка применения формулы: {0}", exp.ToString()));
									}
								}
								if (analis.NormativCondition != null && !analis.CheckBoxValue.IsNull)
								{
									if (analis.NormativCondition.Evaluate(analis) != null)
										cell.Style.BackColor = System.Drawing.Color.Red;
									else
										cell.Style.BackColor = System.Drawing.SystemColors.Control;
								}
								else
									cell.Style.BackColor = System.Drawing.SystemColors.Control;
							}
							break;
						case (int)AnalysistValueType.Date:
							if (((DataGridViewTextBoxCell)cell).Value == null)
							{
								analis.Date.IsNull = true;
							}
							else
							{
								// The cell content is converted with Convert.ToDateTime.
								analis.Date.Value = Convert.ToDateTime(((DataGridViewTextBoxCell)cell).Value);
								if (!analis.Date.IsNull)
								{
									if (analis.ValidateCondition != null)
									{
										if (analis.ValidateCondition.Evaluate(analis) != null)
										{
											analis.Date.IsNull = true;
											cell.Value = null;
											MessageBox.Show("Введено неправильное значение");
										}
									}
								}
								if (analis.CalcCompiledLexem != null && !analis.Date.IsNull)
								{
									try
									{
										DateTime val = (DateTime)analis.GetCalculatedValue();
										analis.Date.Value = val;
										cell.Value = val;
									}
									catch (Exception exp)
									{
										MessageBox.Show(String.Format("Ошибка применения формулы: {0}", exp.ToString()));
									}
								}
								if (analis.NormativCondition != null && !analis.Date.IsNull)
								{
									if (analis.NormativCondition.Evaluate(analis) != null)
										cell.Style.BackColor = System.Drawing.Color.Red;
									else
										cell.Style.BackColor = System.Drawing.SystemColors.Control;
								}
								else
									cell.Style.BackColor = System.Drawing.SystemColors.Control;
							}
							break;
						case (int)AnalysistValueType.MultilineText:
							if (((DataGridViewTextBoxCell)cell).Value == null)
							{
								analis.MultilineText.IsNull = true;
							}
							else
							{
								analis.MultilineText.Value = ((DataGridViewTextBoxCell)cell).Value.ToString();
								if (!analis.MultilineText.IsNull)
								{
									if (analis.ValidateCondition != null)
									{
										if (analis.ValidateCondition.Evaluate(analis) != null)
										{
											analis.MultilineText.IsNull = true;
											cell.Value = null;
											MessageBox.Show("Введено неправильное значение");
										}
									}
								}
								if (analis.CalcCompiledLexem != null && !analis.MultilineText.IsNull)
								{
									try
									{
										string val = analis.GetCalculatedValue().ToString();
										analis.MultilineText.Value = val;
										cell.Value = val;
									}
									catch (Exception exp)
									{
										MessageBox.Show(String.Format("Ошибка применения формулы: {0}", exp.ToString()));
									}
								}
								if (analis.NormativCondition != null && !analis.MultilineText.IsNull)
								{
									if (analis.NormativCondition.Evaluate(analis) != null)
										cell.Style.BackColor = System.Drawing.Color.Red;
									else
										cell.Style.BackColor = System.Drawing.SystemColors.Control;
								}
								else
									cell.Style.BackColor = System.Drawing.SystemColors.Control;
							}
							break;
					}
				}
				// Marks the form dirty even when the cell has no ANALYSIS tag.
				SetDirty();
				DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis = DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis;
			}
			internalRefresh = false;
		}
		/// <summary>
		/// Called once from the first RefreshData. It loads the event service of an
		/// ENTRY_TO_MEDSERVICE entry into ourEventService and stores the first route relationship
		/// in route; other entry types leave ourEventService as it was.
		/// </summary>
		private void GetInformation()
		{
			if (Entry != null)
			{
				ENTRY_TO_MEDSERVICE entry = Entry as ENTRY_TO_MEDSERVICE;
				if (entry != null)
				{
					entry.FetchAttributes.Add(ENTRY_TO_MEDSERVICE.sipEventService);
					entry.Fetch(false);
					this.ourEventService = entry.EventService;
				}
			}
			foreach (MEDICAL_RECORD_RELATIONSHIP ls in this.DiagnosticsResult.Relationships)
			{
				if (ls.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
				{
					this.route = ls.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
					break;
				}
			}
		}
		/// <summary>
		/// Returns the first related DIAGNOSTICS_RESULTS whose research is es's medical service and
		/// whose posting date equals this result's, or null when none matches.
		/// </summary>
		private DIAGNOSTICS_RESULTS GetDiagnosticResult(EVENT_SERVICE es)
		{
			foreach (MEDICAL_RECORD_RELATIONSHIP ls in this.DiagnosticsResult.Relationships)
			{
				DIAGNOSTICS_RESULTS dr = ls.MedicalRecordLink as DIAGNOSTICS_RESULTS;
				if (dr != null
					&& BaseObject.Equals(dr.Research, es.MedicalService)
					&& dr.PostingDate.Value == this.DiagnosticsResult.PostingDate.Value)
				{
					return dr;
				}
			}
			return null;
		}
		/// <summary>
		/// Fills dr from this result: diagnosis and MKB when set, plus card, event, the post's
		/// division, research LPU and posting date, moving each into dr's apartment with
		/// GetTheSame. When the research has an analysis link, dr also gets a new analysis link
		/// whose template selection is a clean context of the fetched template.
		/// </summary>
		private void InitDiagnosticResult(RESEARCH research, DIAGNOSTICS_RESULTS dr)
		{
			if (!this.DiagnosticsResult.Diagnosis.IsNull)
				dr.Diagnosis.Value = this.DiagnosticsResult.Diagnosis.Value;
			if (!this.DiagnosticsResult.Mkb.IsNull)
				dr.Mkb.Value = this.DiagnosticsResult.Mkb.Value;
			dr.AmbulanceCard = this.DiagnosticsResult.AmbulanceCard.GetTheSame(dr.Apartment);
			dr.AmbulanceEvent = this.DiagnosticsResult.AmbulanceEvent.GetTheSame(dr.Apartment);
			dr.Research = research;
			dr.Division = ((RESOURCE)this.DiagnosticsResult.Post).Division.GetTheSame(dr.Apartment);
			if (research.ResearchType != null)
				dr.Research.ResearchType = research.ResearchType;
			if (research.AnalysisMedicalServiceLink != null)
			{
				ANALYSIS_DIAGNOSTIC_RESULT_LINK adpl = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)dr.Apartment.GetInstance(ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity, true);
				research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false);
				research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch(false);
				adpl.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(research.AnalysisMedicalServiceLink.AnalysisTemplate);
				dr.AnalysisDiagnosticResultLink = adpl;
			}
			if (this.DiagnosticsResult.ResearchLpu != null)
			{
				dr.ResearchLpu = this.DiagnosticsResult.ResearchLpu.GetTheSame(dr.Apartment);
			}
			dr.PostingDate.Value = DiagnosticsResult.PostingDate.Value;
		}
		/// <summary>
		/// Once the base allows closing, copies the result's posting date and post into the entry
		/// instance in the result's apartment, found by the entry's data index and key. A refused
		/// close changes nothing.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
			bool ret = base.CanClose(discardData);
			if (ret && this.Entry != null)
			{
				ENTRY_BASE entry = (ENTRY_AMBULANCE)this.DiagnosticsResult.Apartment.GetInstance(this.Entry.DataIndex, this.Entry.PrimaryKey);
				entry.EntryDate.Value = this.DiagnosticsResult.PostingDate.Value;
				entry.Resource = (RESOURCE)this.DiagnosticsResult.Post;
			}
			return ret;
		}

		/// <summary>
		/// For examination events, limits the researcher choice to resources that have a
		/// RESOURCE_SERVICE row for this research's MedicalServiceID with the Permission choice
		/// numbered 1 set.
		/// </summary>
		private void ResearcherLinkBox_OnSelecting(object sender, EventArgs e)
		{
			if (DiagnosticsResult.AmbulanceEvent is AKUZ.Entities.EXAMINATION_BASE)
			{
				CriterionExists ce = new CriterionExists();
				ce.EntityName = AKUZ.Entities.RESOURCE_SERVICE._Entity;
				Criteria criteria = new Criteria();
				MathOperator mo = new MathOperator();
				// Permission is masked with the choice and compared to it, so the flag has to be
				// set whatever other flags are present.
				mo.Sign = "&";
				mo.Operand1 = new Path(AKUZ.Entities.RESOURCE_SERVICE.sichPermission);
				mo.Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission");
				criteria.Add(new Criterion(mo, new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")));
				criteria.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaMedicalServiceID),
					new ConstOperand(DiagnosticsResult.Research.MedicalServiceID.Value)));
				// OwnerQueryLevel 1 ties the subquery's resource to the resource row of the outer
				// list query.
				criteria.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE_SERVICE.sipResource, AKUZ.Entities.RESOURCE.siaResourceID),
					new Path(AKUZ.Entities.RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));
				ce.Condition = criteria;
				this.ResearcherLinkBox.PreferredFilter = ce;
			}
		}

		/// <summary>
		/// Drops the protocol menu just below the label: (0, Height) in label coordinates is
		/// converted to screen coordinates.
		/// </summary>
		private void AddProtocolLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Control c = ((Control)sender);
			Point p = new Point(0, c.Height);
			p = c.PointToScreen(p);
			this.ProtocolMenuStrip.Show(p);
		}
		/// <summary>
		/// Adds a protocol of the clicked definition. The work happens on a clone of the result, so
		/// edits reach the real result only through the merge after a non-null return. The new
		/// protocol's entity comes from the definition's Entities.EntityID, and the protocol is
		/// linked to the clone both ways. Its post is the result's post, or the current post when
		/// the result has none.
		/// </summary>
		private void toolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
			DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)this.DiagnosticsResult.Clone();
			PROPERTY_PROTOCOL_DR ppd = (PROPERTY_PROTOCOL_DR)tsi.Tag;
			ppd.FetchAttributes.Add(PROPERTY_PROTOCOL_BASE.siaDesigner);
			ppd.Fetch(false);
			BASE_RESEARCH_PROTOCOL d = dr.Apartment.GetInstance(ppd.Entities.EntityID.Value, true) as BASE_RESEARCH_PROTOCOL;
			dr.BaseResearchProtocols.Add(d);
			d.DiagnosticsResult = dr;
			d.PropertyProtocolBase = ppd;
			if (this.DiagnosticsResult.Post != null)
				d.Post = dr.Post;
			else
				d.Post = LocalConfiguration.CurrentPost;
			// The protocol takes the result's date, or today when the result has none.
			if (!this.DiagnosticsResult.PostingDate.IsNull)
				d.PostingDate.Value = dr.PostingDate.Value;
			else
				d.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

			// On a non-null return, the clone is merged back keeping existing values, and the form
			// is marked dirty and refreshed.
			d = (BASE_RESEARCH_PROTOCOL)OpenFormProcess.Run(d, true, null, this, new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));
			if (d != null)
			{
				this.DiagnosticsResult.MergeFrom(dr, MergeOverwriteMode.KeepExisting, null);
				SetDirty();
				this.RefreshData();
			}
		}
		/// <summary>
		/// Builds the add-protocol menu from definitions for this research's ICM service that are
		/// filtered on Designer, belong to the current main LPU or to none, and have not ended.
		/// Without a research or an ICM service, the protocol page's controls are disabled.
		/// </summary>
		private void GenerateProtocolMenu()
		{
			if (DiagnosticsResult.Research == null)
			{
				foreach (Control c in this.vcPage5.Controls)
					c.Enabled = false;
				return;
			}
			ICM_SERVICE icmService = DiagnosticsResult.Research.IcmService;
			if (icmService == null)
			{
				foreach (Control c in this.vcPage5.Controls)
					c.Enabled = false;
				return;
			}
			Query q = new Query(PROPERTY_PROTOCOL_DR._Entity);

			Criteria c1 = new Criteria();
			c1.Add(new Criterion(new Path(PROPERTY_PROTOCOL_DR.sipIcmService), new BaseObjectOperand(icmService)));
			c1.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaDesigner), new ConstOperand(null), true));
			Criteria c2 = new Criteria(ConditionType.Or);
			c2.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			c2.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new ConstOperand(null)));
			Criteria c3 = new Criteria(ConditionType.Or);
			// EndDate must be later than today's date, or empty.
			c3.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
			c3.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand(null)));
			c1.Add(c2);
			c1.Add(c3);
			q.Condition = c1;
			q.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
			q.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaLexem);
			q.ReturnAttributes.Add(new Path(PROPERTY_PROTOCOL_BASE.sipEntities));
			QueryResult qr = q.Run();
			// With no definitions, the add link is hidden, and the page's controls are disabled
			// unless the result already has protocols.
			if (qr.Count == 0)
			{
				this.AddProtocolLabel.Visible = false;
				if (DiagnosticsResult.BaseResearchProtocols.Count == 0)
					foreach (Control c in this.vcPage5.Controls)
						c.Enabled = false;
				return;
			}

			foreach (Control c in this.vcPage5.Controls)
				c.Enabled = true;
			// Each menu item carries its definition in Tag for toolStripMenuItem_Click.
			foreach (PROPERTY_PROTOCOL_DR ppd in qr)
			{
				ToolStripItem tsi = this.ProtocolMenuStrip.Items.Add(ppd.ProtocolName.Value);
				tsi.Tag = ppd;
				tsi.Click += new EventHandler(toolStripMenuItem_Click);
			}
		}

		/// <summary>
		/// A right click on a list item with a Tag opens a one-item context menu for printing that
		/// protocol. The menu is created per click and disposed after it closes; BeginInvoke defers
		/// Dispose until the Closed handler has returned.
		/// </summary>
		private void ProtocolListView_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ListViewItem lvi = ((ListView)ProtocolListView).HitTest(e.Location).Item;
				if (lvi != null && lvi.Tag != null)
				{
					ContextMenuStrip cms = new ContextMenuStrip();
					ToolStripItem tsi = cms.Items.Add("Печать протокола");
					tsi.Tag = lvi.Tag;
					tsi.Click += new EventHandler(Tsi_Click);
					Point p = lvi.ListView.PointToScreen(e.Location);
					cms.Closed += delegate { this.BeginInvoke((MethodInvoker)cms.Dispose); };
					cms.Show(p);
				}
			}
		}
		/// <summary>
		/// Prints a protocol. It fetches the definition's template file name and content, and stops
		/// with a message when the definition has no file. Otherwise it runs
		/// CREATE_DOCUMENT_FROM_MEMORY with server-side generation and opens the first generated
		/// report, if there is one.
		/// </summary>
		private void Tsi_Click(object sender, EventArgs e)
		{
			BASE_RESEARCH_PROTOCOL brp = (BASE_RESEARCH_PROTOCOL)((ToolStripItem)sender).Tag;
			brp.FetchAttributes.Add(new Path(BASE_RESEARCH_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, FILE.siaName));
			brp.FetchAttributes.Add(new Path(BASE_RESEARCH_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, FILE.sichFileNameForm));
			brp.Fetch(true);
			if (brp.PropertyProtocolBase.File == null)
			{
				MessageBox.Show("Не задан шаблон для печати протокола");
				return;
			}
			VCLib.Common.Process p = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", brp);
			p.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
			p.SetParameterValue("TemplateName", brp.PropertyProtocolBase.File.Name.Value);
			p.SetParameterValue("TemplateContent", brp.PropertyProtocolBase.File.Content.Value);
			ReportResults reports = (ReportResults)p.Run()[p];

			if (reports != null && reports.Count > 0)
				Utils.OpenFile(reports[0], false);
		}
		// Открытие формы выбора варианта
		private void ParmsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicking a choice cell opens a single-select list of dictionary entries for the
			// node's TemplateGuid. A selection is stored in the node, shown in the cell and marks
			// the form dirty; a null return changes nothing.
			DataGridViewCell cell = this.parmsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
			ANALYSIS analis = cell.Tag as ANALYSIS;
			if (analis != null)
				if (analis.ValueType.Value == (int)AnalysistValueType.Choice)
				{
					StandardListFormParameters parm = new StandardListFormParameters();
					parm.Caption = "Варианты значения параметра";
					parm.Entity = ANALYSIS_DICTIONARY._Entity;
					parm.HiddenFilterLexem = new Criterion(ANALYSIS_DICTIONARY.siaTemplateGuid, new ConstOperand(analis.TemplateGuid.Value));
					parm.FetchAttributes.Add(ANALYSIS_DICTIONARY.siaName);
					parm.SaveListState = false;
					parm.MultiSelect = false;
					object retval = OpenListProcess.Run(parm, true);
					if (retval != null)
					{
						analis.AnalysisDictionary = (ANALYSIS_DICTIONARY)retval;
						cell.Value = analis.AnalysisDictionary.Name.Value;
						SetDirty();
					}
				}
		}
		/// <summary>
		/// Name of the node's chosen dictionary entry, or an empty string when none is chosen.
		/// </summary>
		private string GetStringAnswer(ANALYSIS analis)
		{
			if (analis.AnalysisDictionary != null)
				return analis.AnalysisDictionary.Name.Value;
			else
				return String.Empty;
		}
		/// <summary>
		/// Looks up at most one dictionary entry by the node's TemplateGuid and exact name; returns
		/// null for an empty name or no match.
		/// </summary>
		private ANALYSIS_DICTIONARY GetDictionaryAnswer(ANALYSIS analis, string answer)
		{
			if (String.IsNullOrEmpty(answer))
				return null;
			Query q = new Query(ANALYSIS_DICTIONARY._Entity);
			Criteria c = new Criteria();
			c.Add(new Criterion(ANALYSIS_DICTIONARY.siaTemplateGuid, new ConstOperand(analis.TemplateGuid.Value)));
			c.Add(new Criterion(ANALYSIS_DICTIONARY.siaName, new ConstOperand(answer)));
			q.ReturnAttributes.Add(ANALYSIS_DICTIONARY.siaName);
			q.Condition = c;
			q.Top = 1;
			QueryResult qr = q.Run();
			if (qr.Count > 0)
				return (ANALYSIS_DICTIONARY)qr[0];
			return null;
		}
		private void ParmsDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
		}
		/// <summary>
		/// Opens the medicament write-off for this result. Unsaved changes must be saved first;
		/// declining or a failed save aborts.
		/// </summary>
		private void MedicamentsButton_Click(object sender, EventArgs e)
		{
			if (DiagnosticsResult.IsModified(true) || this._IsDirty)
			{
				if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?",
					 "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (!DoSave())
						return;
				}
				else
					return;
			}
			// Replaces FetchAttributes with just the names and numbers the caption needs, then
			// fetches them.
			DiagnosticsResult.FetchAttributes = new PathsCollection();
			DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
			DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
			DiagnosticsResult.Fetch(false);
			string write_off_item_caption = string.Empty;
			// The caption uses the medical card number for an emergency event that has one, and
			// the ambulance card number otherwise.
			EMERGENCY_EVENT ee = DiagnosticsResult.AmbulanceEvent as EMERGENCY_EVENT;
			if (ee != null && ee.MedicalcardRegistration != null && !ee.MedicalcardRegistration.MedCardNumber.IsNull)
				write_off_item_caption = string.Format("{0}(ИБ номер №{1})", DiagnosticsResult.AmbulanceCard.Patient.FIO.Value, ee.MedicalcardRegistration.MedCardNumber.Value);
			else
				write_off_item_caption = string.Format("{0}(АК номер №{1})", DiagnosticsResult.AmbulanceCard.Patient.FIO.Value, DiagnosticsResult.AmbulanceCard.Number.Value);
			// The write-off runs on a clone with paths to the date, research consumables,
			// appointment executions, patient and payment type; a non-null result reloads the
			// form.
			Process rp = OpenFormProcess.Create(DiagnosticsResult.Clone(), true, "WriteOffPatientContext", null, null);
			rp.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			rp.SetParameterValue("MedicamentsPath", new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
			rp.SetParameterValue("ItemsPath", new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions));
			rp.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			rp.SetParameterValue("PaymentTypePath", new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
			rp.SetParameterValue("Caption", write_off_item_caption);
			if (rp.Run() != null)
				DoRefresh();
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.VCLibDateBox ExecuteDateDateBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.PostLinkBox ResearcherLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ContextMenuStrip ProtocolMenuStrip;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip toolTip;
		private PriteTra.UI.DbcTextBox ResearchNameTextBox;
		private PriteTra.UI.VCMultiLineTextBoxTT DecisionTextBox;
		private PriteTra.UI.VCPageControl vcPageControl1;
		private PriteTra.UI.VCPage vcPage1;
		private PriteTra.UI.VCMultiLineTextBoxTT ResultDescriptionTextBox;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ErrorProvider WarningErrorProvider;
		private PriteTra.UI.VCPage vcPage2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.LinkLabel DeleteAnalysisLinkLabel;
		private AnalysisTemplateControl TemplateSelectionControl;
		private System.Windows.Forms.LinkLabel AnalysisResultLinkLabel;
		/// <summary>
		/// Holds parameter rows or analysis rows depending on the mode; the value cell of each row
		/// carries its source object in Tag.
		/// </summary>
		private PriteTra.Controls.SimpleControls.SmartDataGridView parmsDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamMeasureColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ParamNormColumn;
		/// <summary>
		/// The column type is combo, but RefreshData and GenerateRowByTemplate put their own cell
		/// type in each row.
		/// </summary>
		private System.Windows.Forms.DataGridViewComboBoxColumn ParamValueColumn;
		/// <summary>
		/// Removed by name in template mode, leaving four columns.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn DevColumn;
		private System.Windows.Forms.GroupBox AnalysisInfoGroupBox;
		private AnalysisTemplateControl AnalysisInfoSelectionControl;
		private PriteTra.UI.VCPage vcPage5;
		private PriteTra.UI.VCLibListView ProtocolListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.LinkLabel AddProtocolLabel;
		private PriteTra.UI.VCPage vcPage4;
		private DiagnosticsResultFilesForm FilesForm;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCPage vcPage3;
		private System.Windows.Forms.Button MedicamentsButton;

		/// <summary>
		/// Disposes the designer components before the base dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid's five columns are added in the order name, unit, norm, value,
		/// deviation; RefreshData's sort on Columns[0] and CellEndEdit's Cells[4] rely on that
		/// order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndustrialDiagnosticsResultForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label6 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.ResearcherLinkBox = new PriteTra.UI.PostLinkBox();
			this.ExecuteDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label17 = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.ProtocolMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ResearchNameTextBox = new PriteTra.UI.DbcTextBox();
			this.DecisionTextBox = new PriteTra.UI.VCMultiLineTextBoxTT();
			this.vcPageControl1 = new PriteTra.UI.VCPageControl();
			this.vcPage2 = new PriteTra.UI.VCPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.DeleteAnalysisLinkLabel = new System.Windows.Forms.LinkLabel();
			this.TemplateSelectionControl = new AnalysisTemplateControl();
			this.AnalysisResultLinkLabel = new System.Windows.Forms.LinkLabel();
			this.parmsDataGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
			this.ParamNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParamMeasureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParamNormColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParamValueColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.DevColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AnalysisInfoGroupBox = new System.Windows.Forms.GroupBox();
			this.AnalysisInfoSelectionControl = new AnalysisTemplateControl();
			this.vcPage1 = new PriteTra.UI.VCPage();
			this.ResultDescriptionTextBox = new PriteTra.UI.VCMultiLineTextBoxTT();
			this.vcPage5 = new PriteTra.UI.VCPage();
			this.ProtocolListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.AddProtocolLabel = new System.Windows.Forms.LinkLabel();
			this.vcPage4 = new PriteTra.UI.VCPage();
			this.FilesForm = new DiagnosticsResultFilesForm();
			this.label3 = new System.Windows.Forms.Label();
			this.vcPage3 = new PriteTra.UI.VCPage();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.WarningErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.MedicamentsButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.vcPageControl1.SuspendLayout();
			this.vcPage2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.parmsDataGridView)).BeginInit();
			this.AnalysisInfoGroupBox.SuspendLayout();
			this.vcPage1.SuspendLayout();
			this.vcPage5.SuspendLayout();
			this.vcPage4.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 429);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Код МКБ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.DiagnosisTextBox.Location = new System.Drawing.Point(92, 452);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisTextBox.Size = new System.Drawing.Size(547, 41);
			this.DiagnosisTextBox.TabIndex = 5;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(92, 426);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(143, 20);
			this.MkbLinkBox.TabIndex = 3;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 455);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = "Диагноз";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 502);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 13);
			this.label8.TabIndex = 13;
			this.label8.Text = "Врач";
			// 
			// ResearcherLinkBox
			// 
			this.ResearcherLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResearcherLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearcherLinkBox.EnteredText = "";
			this.ResearcherLinkBox.Location = new System.Drawing.Point(92, 497);
			this.ResearcherLinkBox.Name = "ResearcherLinkBox";
			this.ResearcherLinkBox.Size = new System.Drawing.Size(547, 20);
			this.ResearcherLinkBox.TabIndex = 14;
			this.ResearcherLinkBox.OnSelecting += new System.EventHandler(this.ResearcherLinkBox_OnSelecting);
			// 
			// ExecuteDateDateBox
			// 
			this.ExecuteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExecuteDateDateBox.EditTextInShortDateFromat = true;
			this.ExecuteDateDateBox.Location = new System.Drawing.Point(115, 4);
			this.ExecuteDateDateBox.Name = "ExecuteDateDateBox";
			this.ExecuteDateDateBox.Size = new System.Drawing.Size(295, 20);
			this.ExecuteDateDateBox.TabIndex = 9;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(4, 7);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(98, 13);
			this.label17.TabIndex = 8;
			this.label17.Text = "Дата выполнения";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "Help.bmp");
			// 
			// toolTip
			// 
			this.toolTip.IsBalloon = true;
			this.toolTip.ShowAlways = true;
			this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip.ToolTipTitle = "Изменения согласно новому регламенту.";
			// 
			// ProtocolMenuStrip
			// 
			this.ProtocolMenuStrip.Name = "ProtocolMenuStrip";
			this.ProtocolMenuStrip.Size = new System.Drawing.Size(61, 4);
			// 
			// ResearchNameTextBox
			// 
			this.ResearchNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResearchNameTextBox.ForceReadOnly = true;
			this.ResearchNameTextBox.Location = new System.Drawing.Point(5, 31);
			this.ResearchNameTextBox.Name = "ResearchNameTextBox";
			this.ResearchNameTextBox.Size = new System.Drawing.Size(634, 20);
			this.ResearchNameTextBox.TabIndex = 10;
			// 
			// DecisionTextBox
			// 
			this.DecisionTextBox.BackTitleColor = System.Drawing.SystemColors.InactiveCaption;
			this.DecisionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DecisionTextBox.Description = "Заключение";
			this.DecisionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DecisionTextBox.Location = new System.Drawing.Point(0, 0);
			this.DecisionTextBox.Name = "DecisionTextBox";
			this.DecisionTextBox.Size = new System.Drawing.Size(633, 71);
			this.DecisionTextBox.TabIndex = 12;
			this.DecisionTextBox.ToolTipBackColor = System.Drawing.Color.Yellow;
			this.DecisionTextBox.ToolTipText = null;
			this.DecisionTextBox.UnderlinedSections = ((System.Collections.Generic.Dictionary<int, int>)(resources.GetObject("DecisionTextBox.UnderlinedSections")));
			// 
			// vcPageControl1
			// 
			this.vcPageControl1.Controls.Add(this.vcPage2);
			this.vcPageControl1.Controls.Add(this.vcPage1);
			this.vcPageControl1.Controls.Add(this.vcPage5);
			this.vcPageControl1.Controls.Add(this.vcPage4);
			this.vcPageControl1.Controls.Add(this.vcPage3);
			this.vcPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vcPageControl1.Location = new System.Drawing.Point(0, 0);
			this.vcPageControl1.Name = "vcPageControl1";
			this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.vcPage1});
			this.vcPageControl1.Size = new System.Drawing.Size(633, 281);
			this.vcPageControl1.TabIndex = 15;
			this.vcPageControl1.VCPage = this.vcPage2;
			// 
			// vcPage2
			// 
			this.vcPage2.Controls.Add(this.tableLayoutPanel1);
			this.vcPage2.Controls.Add(this.AnalysisInfoGroupBox);
			this.vcPage2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcPage2.Location = new System.Drawing.Point(0, 0);
			this.vcPage2.Name = "vcPage2";
			this.vcPage2.Size = new System.Drawing.Size(633, 281);
			this.vcPage2.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.DeleteAnalysisLinkLabel, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.TemplateSelectionControl, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.AnalysisResultLinkLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.parmsDataGridView, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(417, 281);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// DeleteAnalysisLinkLabel
			// 
			this.DeleteAnalysisLinkLabel.AutoSize = true;
			this.DeleteAnalysisLinkLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DeleteAnalysisLinkLabel.Location = new System.Drawing.Point(211, 0);
			this.DeleteAnalysisLinkLabel.Name = "DeleteAnalysisLinkLabel";
			this.DeleteAnalysisLinkLabel.Size = new System.Drawing.Size(203, 13);
			this.DeleteAnalysisLinkLabel.TabIndex = 1;
			this.DeleteAnalysisLinkLabel.TabStop = true;
			this.DeleteAnalysisLinkLabel.Text = "Удалить анализ";
			this.DeleteAnalysisLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DeleteAnalysisLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteAnalysisLinkLabel_LinkClicked);
			// 
			// TemplateSelectionControl
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.TemplateSelectionControl, 2);
			this.TemplateSelectionControl.DisplayAttributes = null;
			this.TemplateSelectionControl.DisplayFormat = null;
			this.TemplateSelectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TemplateSelectionControl.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.TemplateSelectionControl.Location = new System.Drawing.Point(3, 16);
			this.TemplateSelectionControl.Name = "TemplateSelectionControl";
			this.TemplateSelectionControl.ShowErrorsForm = true;
			this.TemplateSelectionControl.Size = new System.Drawing.Size(411, 128);
			this.TemplateSelectionControl.TabIndex = 2;
			// 
			// AnalysisResultLinkLabel
			// 
			this.AnalysisResultLinkLabel.AutoSize = true;
			this.AnalysisResultLinkLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AnalysisResultLinkLabel.Location = new System.Drawing.Point(3, 0);
			this.AnalysisResultLinkLabel.Name = "AnalysisResultLinkLabel";
			this.AnalysisResultLinkLabel.Size = new System.Drawing.Size(202, 13);
			this.AnalysisResultLinkLabel.TabIndex = 0;
			this.AnalysisResultLinkLabel.TabStop = true;
			this.AnalysisResultLinkLabel.Text = "Результаты анализа";
			this.AnalysisResultLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AnalysisResultLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AnalysisResultLinkLabel_LinkClicked);
			// 
			// parmsDataGridView
			// 
			this.parmsDataGridView.AllowUserToAddRows = false;
			this.parmsDataGridView.AllowUserToDeleteRows = false;
			this.parmsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.parmsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ParamNameColumn,
            this.ParamMeasureColumn,
            this.ParamNormColumn,
            this.ParamValueColumn,
            this.DevColumn});
			this.tableLayoutPanel1.SetColumnSpan(this.parmsDataGridView, 2);
			this.parmsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parmsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.parmsDataGridView.Location = new System.Drawing.Point(3, 150);
			this.parmsDataGridView.MultiSelect = false;
			this.parmsDataGridView.Name = "parmsDataGridView";
			this.parmsDataGridView.Size = new System.Drawing.Size(411, 128);
			this.parmsDataGridView.TabIndex = 3;
			this.parmsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ParmsDataGridView_CellContentClick);
			this.parmsDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.parmsDataGridView_CellEndEdit);
			this.parmsDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ParmsDataGridView_EditingControlShowing);
			// 
			// ParamNameColumn
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ParamNameColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.ParamNameColumn.HeaderText = "Параметр";
			this.ParamNameColumn.Name = "ParamNameColumn";
			this.ParamNameColumn.ReadOnly = true;
			this.ParamNameColumn.Width = 470;
			// 
			// ParamMeasureColumn
			// 
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ParamMeasureColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.ParamMeasureColumn.HeaderText = "Ед.изм.";
			this.ParamMeasureColumn.Name = "ParamMeasureColumn";
			this.ParamMeasureColumn.ReadOnly = true;
			// 
			// ParamNormColumn
			// 
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ParamNormColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.ParamNormColumn.HeaderText = "Допустимо";
			this.ParamNormColumn.Name = "ParamNormColumn";
			this.ParamNormColumn.ReadOnly = true;
			this.ParamNormColumn.Width = 150;
			// 
			// ParamValueColumn
			// 
			this.ParamValueColumn.HeaderText = "Значение";
			this.ParamValueColumn.Name = "ParamValueColumn";
			this.ParamValueColumn.Width = 160;
			// 
			// DevColumn
			// 
			this.DevColumn.HeaderText = "Трактовка";
			this.DevColumn.Name = "DevColumn";
			this.DevColumn.ReadOnly = true;
			this.DevColumn.Width = 150;
			// 
			// AnalysisInfoGroupBox
			// 
			this.AnalysisInfoGroupBox.Controls.Add(this.AnalysisInfoSelectionControl);
			this.AnalysisInfoGroupBox.Dock = System.Windows.Forms.DockStyle.Right;
			this.AnalysisInfoGroupBox.Location = new System.Drawing.Point(417, 0);
			this.AnalysisInfoGroupBox.Name = "AnalysisInfoGroupBox";
			this.AnalysisInfoGroupBox.Size = new System.Drawing.Size(216, 281);
			this.AnalysisInfoGroupBox.TabIndex = 2;
			this.AnalysisInfoGroupBox.TabStop = false;
			this.AnalysisInfoGroupBox.Text = "Дополнительная информация";
			// 
			// AnalysisInfoSelectionControl
			// 
			this.AnalysisInfoSelectionControl.DisplayAttributes = null;
			this.AnalysisInfoSelectionControl.DisplayFormat = null;
			this.AnalysisInfoSelectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AnalysisInfoSelectionControl.ForceReadOnly = true;
			this.AnalysisInfoSelectionControl.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.AnalysisInfoSelectionControl.Location = new System.Drawing.Point(3, 17);
			this.AnalysisInfoSelectionControl.Name = "AnalysisInfoSelectionControl";
			this.AnalysisInfoSelectionControl.ShowErrorsForm = true;
			this.AnalysisInfoSelectionControl.Size = new System.Drawing.Size(210, 261);
			this.AnalysisInfoSelectionControl.TabIndex = 1;
			// 
			// vcPage1
			// 
			this.vcPage1.Controls.Add(this.ResultDescriptionTextBox);
			this.vcPage1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcPage1.Location = new System.Drawing.Point(0, 0);
			this.vcPage1.Name = "vcPage1";
			this.vcPage1.Size = new System.Drawing.Size(632, 265);
			this.vcPage1.TabIndex = 0;
			// 
			// ResultDescriptionTextBox
			// 
			this.ResultDescriptionTextBox.BackTitleColor = System.Drawing.SystemColors.InactiveCaption;
			this.ResultDescriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResultDescriptionTextBox.Description = "Результаты";
			this.ResultDescriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResultDescriptionTextBox.Location = new System.Drawing.Point(0, 0);
			this.ResultDescriptionTextBox.Name = "ResultDescriptionTextBox";
			this.ResultDescriptionTextBox.Size = new System.Drawing.Size(632, 265);
			this.ResultDescriptionTextBox.TabIndex = 0;
			this.ResultDescriptionTextBox.ToolTipBackColor = System.Drawing.Color.Yellow;
			this.ResultDescriptionTextBox.ToolTipText = null;
			this.ResultDescriptionTextBox.UnderlinedSections = ((System.Collections.Generic.Dictionary<int, int>)(resources.GetObject("ResultDescriptionTextBox.UnderlinedSections")));
			// 
			// vcPage5
			// 
			this.vcPage5.Controls.Add(this.ProtocolListView);
			this.vcPage5.Controls.Add(this.AddProtocolLabel);
			this.vcPage5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcPage5.Location = new System.Drawing.Point(0, 0);
			this.vcPage5.Name = "vcPage5";
			this.vcPage5.Size = new System.Drawing.Size(633, 281);
			this.vcPage5.TabIndex = 4;
			// 
			// ProtocolListView
			// 
			this.ProtocolListView.CanAddObjects = false;
			this.ProtocolListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader14});
			this.ProtocolListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProtocolListView.FullRowSelect = true;
			this.ProtocolListView.GridLines = true;
			this.ProtocolListView.HideSelection = false;
			this.ProtocolListView.Location = new System.Drawing.Point(0, 17);
			this.ProtocolListView.MultiSelect = false;
			this.ProtocolListView.Name = "ProtocolListView";
			this.ProtocolListView.SelectedObject = null;
			this.ProtocolListView.ShowItemToolTips = true;
			this.ProtocolListView.Size = new System.Drawing.Size(633, 264);
			this.ProtocolListView.StyleType = null;
			this.ProtocolListView.TabIndex = 0;
			this.ProtocolListView.UseCompatibleStateImageBehavior = false;
			this.ProtocolListView.View = System.Windows.Forms.View.Details;
			this.ProtocolListView.ViewFilter = null;
			this.ProtocolListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ProtocolListView_MouseClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Врач";
			this.columnHeader2.Width = 206;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Заключение";
			this.columnHeader14.Width = 658;
			// 
			// AddProtocolLabel
			// 
			this.AddProtocolLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.AddProtocolLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.AddProtocolLabel.Location = new System.Drawing.Point(0, 0);
			this.AddProtocolLabel.Name = "AddProtocolLabel";
			this.AddProtocolLabel.Size = new System.Drawing.Size(633, 17);
			this.AddProtocolLabel.TabIndex = 1;
			this.AddProtocolLabel.TabStop = true;
			this.AddProtocolLabel.Text = "Добавить протокол исследования";
			this.AddProtocolLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddProtocolLabel_LinkClicked);
			// 
			// vcPage4
			// 
			this.vcPage4.Controls.Add(this.FilesForm);
			this.vcPage4.Controls.Add(this.label3);
			this.vcPage4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcPage4.Location = new System.Drawing.Point(0, 0);
			this.vcPage4.Name = "vcPage4";
			this.vcPage4.Size = new System.Drawing.Size(633, 281);
			this.vcPage4.TabIndex = 3;
			// 
			// FilesForm
			// 
			this.FilesForm.DisplayAttributes = null;
			this.FilesForm.DisplayFormat = null;
			this.FilesForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FilesForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.FilesForm.Location = new System.Drawing.Point(0, 17);
			this.FilesForm.Name = "FilesForm";
			this.FilesForm.ShowErrorsForm = true;
			this.FilesForm.Size = new System.Drawing.Size(633, 264);
			this.FilesForm.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(633, 17);
			this.label3.TabIndex = 0;
			this.label3.Text = "Прикрепленные файлы";
			// 
			// vcPage3
			// 
			this.vcPage3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vcPage3.Location = new System.Drawing.Point(0, 0);
			this.vcPage3.Name = "vcPage3";
			this.vcPage3.Size = new System.Drawing.Size(633, 281);
			this.vcPage3.TabIndex = 2;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(5, 57);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.vcPageControl1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.DecisionTextBox);
			this.splitContainer1.Size = new System.Drawing.Size(633, 362);
			this.splitContainer1.SplitterDistance = 281;
			this.splitContainer1.SplitterWidth = 10;
			this.splitContainer1.TabIndex = 16;
			// 
			// WarningErrorProvider
			// 
			this.WarningErrorProvider.ContainerControl = this;
			this.WarningErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("WarningErrorProvider.Icon")));
			// 
			// MedicamentsButton
			// 
			this.MedicamentsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MedicamentsButton.Location = new System.Drawing.Point(457, 4);
			this.MedicamentsButton.Name = "MedicamentsButton";
			this.MedicamentsButton.Size = new System.Drawing.Size(182, 23);
			this.MedicamentsButton.TabIndex = 27;
			this.MedicamentsButton.Text = "Медикаменты";
			this.MedicamentsButton.UseVisualStyleBackColor = true;
			this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
			// 
			// IndustrialDiagnosticsResultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MedicamentsButton);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ResearcherLinkBox);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.MkbLinkBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.ResearchNameTextBox);
			this.Controls.Add(this.ExecuteDateDateBox);
			this.Controls.Add(this.label17);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(644, 523);
			this.Name = "IndustrialDiagnosticsResultForm";
			this.Size = new System.Drawing.Size(644, 523);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.vcPageControl1.ResumeLayout(false);
			this.vcPage2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.parmsDataGridView)).EndInit();
			this.AnalysisInfoGroupBox.ResumeLayout(false);
			this.vcPage1.ResumeLayout(false);
			this.vcPage5.ResumeLayout(false);
			this.vcPage4.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
