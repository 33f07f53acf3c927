/*
 * Event handlers of the diagnostics result form, a partial class. They filter the researcher
 * picker, remove linked records, and open child forms for paid services, research protocols, the
 * oncology treatment case, medicament write-off and ICL input. They also print protocols and keep
 * the research division in step with the chosen researcher. Most child-form handlers work on a
 * clone of DiagnosticsResult or its event, run an OpenFormProcess, and merge the returned copy
 * back with Overwrite only when the process returns an object; otherwise the form's object is left
 * as it was. GenerateProtocolMenu fills ProtocolMenuStrip with items tagged by protocol templates,
 * which toolStripMenuItem_Click later reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.WinForms;
using VCLib.WinForms.Controls;
using VMP.Entities;
using VCLib.Entities;

namespace AKUZ.Client {
    // Форма исследования
    public partial class DiagnosticsResultForm : AKUZDataForm {

        /// <summary>
        /// Обработка события выбора ответственного лица
        /// </summary>
        void ResearcherLinkBox_OnSelecting(object sender, EventArgs e) {

            // для текущего скриннинга
            if (DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE) {
                // The picker gets an EXISTS filter only when the event is an EXAMINATION_BASE; for
                // other events PreferredFilter keeps its previous value. Reading
                // MedicalServiceID.Value needs Research to be set.
                CriterionExists qw = new CriterionExists();
                qw.EntityName = "AKUZ.RESOURCE_SERVICE";
                Criteria wh = new Criteria();
                // The first criterion ties the RESOURCE_SERVICE row to this research's medical
                // service. The second compares the row's resource ID with a resource ID path
                // marked OwnerQueryLevel 1.
                wh.Add(new Criterion(
                    new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                    new ConstOperand(DiagnosticsResult.Research.MedicalServiceID.Value)));
                wh.Add(new Criterion(
                    new Path(RESOURCE_SERVICE.sipResource, RESOURCE.siaResourceID),
                    new Path(RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));
                qw.Condition = wh;
                ResearcherLinkBox.PreferredFilter = qw;
            }
        }// ResearcherLinkBox_OnSelecting

        /// <summary>
        /// Обработка удаления записей МЗ из списка
        /// </summary>
        void DResultListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            // Only relationships whose linked record is a DIAGNOSTICS_RESULTS are handled: the
            // record leaves the event's ambulance records and the relationship leaves this
            // result's relationships. Other selected rows are skipped, and the form is marked
            // dirty and refreshed even when nothing was removed.
            foreach (MEDICAL_RECORD_RELATIONSHIP rel in e.DataObjects) {
                if (rel.MedicalRecordLink is DIAGNOSTICS_RESULTS) {
                    this.DiagnosticsResult.AmbulanceEvent.AmbulanceRecords.Remove(rel.MedicalRecordLink);
                    this.DiagnosticsResult.Relationships.Remove(rel);
                }
            }
            this.SetDirty();
            this.RefreshData();
        }

		// Обработка кнопки на добавлениее\редактирования услуг
		private void ServiceAddlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// In the paid-service doctor context the whole flow goes to Service_Click, and none of
			// the checks below are made.
			if (Context == "paid_service_doctor")
			{
				Service_Click();
				return;
			}
			// A non-null close date on the event means the case is closed, so adding services is
			// refused.
			if (!this.DiagnosticsResult.AmbulanceEvent.CloseDate.IsNull)
			{
				MessageBox.Show(this,"Добавление услуги запрещено.Случай закрыт",
					"Информация", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Unsaved changes are saved first because the child form edits a copy of the event.
			// Pressing Cancel, or a DoSave that returns false, stops the handler here.
			if (this.IsDirty)
			{
				if (DialogResult.Cancel == MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel))
					return;

				if (!DoSave())
					return;
			}

			// The paid-service form edits a detached clone, so the form's own event changes only
			// through the merge below.
			AMBULANCE_EVENT editEvent = (AMBULANCE_EVENT)this.DiagnosticsResult.AmbulanceEvent.Clone();

			Process proc = OpenFormProcess.Create(editEvent, true, "paid_service");
			// The cast with as yields null when the process returns no event; then neither the
			// merge nor DoRefresh runs.
			editEvent = proc.Run()[proc] as AMBULANCE_EVENT;
			if (editEvent != null)
			{
				this.DiagnosticsResult.AmbulanceEvent.MergeFrom(editEvent, MergeOverwriteMode.Overwrite);
				DoRefresh();
			}
			// Controls that are not data-bound are refreshed on every path that reaches this
			// point.
			RefreshNoDbcControls();
		}// ServiceAddlinkLabel_LinkClicked

		// Обработка кнопки на добавлениее\редактирования протоколов исследования
		private void AddProtocolLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The menu opens at the bottom-left corner of the clicked link: (0, Height) in its
			// client coordinates is converted to the screen. For a link 20 pixels high, that is 20
			// pixels below its top-left corner.
			Control cc = (Control)sender;
			Point p = new Point(0, cc.Height);
			p = cc.PointToScreen(p);
			ProtocolMenuStrip.Show(p);
		}// AddProtocolLabel_LinkClicked

		private void toolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Tag holds the protocol template that GenerateProtocolMenu attached. All edits go to
			// a clone of the result, so the form's object changes only if the protocol form
			// returns a value.
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			DIAGNOSTICS_RESULTS dResult = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();
			PROPERTY_PROTOCOL_DR proptDR = (PROPERTY_PROTOCOL_DR)item.Tag;
			// The designer attribute is added before Fetch so that the template's designer is
			// loaded with it.
			proptDR.FetchAttributes.Add(PROPERTY_PROTOCOL_BASE.siaDesigner);
			proptDR.Fetch();
			IProtocolDesigner designer = proptDR.Designer.Value;
			// The protocol is created in the clone's apartment as the entity the template points
			// to. It is then added to the clone's protocols and linked back to the clone and to
			// the template.
			BASE_RESEARCH_PROTOCOL bResearchPro = dResult.Apartment.GetInstance(proptDR.Entities.EntityID.Value, true) as BASE_RESEARCH_PROTOCOL;
			dResult.BaseResearchProtocols.Add(bResearchPro);
			bResearchPro.DiagnosticsResult = dResult;
			bResearchPro.PropertyProtocolBase = proptDR;

			// The new protocol takes the result's post when there is one, otherwise the post from
			// the local configuration.
			if (DiagnosticsResult.Post != null)
			{
				bResearchPro.Post = dResult.Post;
			}
			else
			{
				bResearchPro.Post = LocalConfiguration.CurrentPost;
			}

			// The posting date is copied from the result, or set to today's date with the time
			// part dropped when the result has none.
			if (!DiagnosticsResult.PostingDate.IsNull)
			{
				bResearchPro.PostingDate.Value = dResult.PostingDate.Value;
			}
			else
			{
                bResearchPro.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			}
			// The protocol form opens as a child along the protocols collection path. A null
			// return skips the merge, so the clone and its new protocol are dropped.
			bResearchPro = (BASE_RESEARCH_PROTOCOL)OpenFormProcess.Run(bResearchPro, true, null, this, new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));
			if (bResearchPro != null)
			{
				DiagnosticsResult.MergeFrom(dResult, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}// toolStripMenuItem_Click

        private void GenMenuIcmNull(bool icmYes)
        {
            // Each Add appends one menu line, so the message spans two items when icmYes is true
            // and four items otherwise.
            if (icmYes)
            {
                ProtocolMenuStrip.Items.Add("В системе не заданы");
                ProtocolMenuStrip.Items.Add("шаблоны протоколов исследования");
            }
            else
            {
                ProtocolMenuStrip.Items.Add("Исследование не зарегистрировано");
                ProtocolMenuStrip.Items.Add("в всероссийском классификаторе");
                ProtocolMenuStrip.Items.Add("медицинских услуг.");
                ProtocolMenuStrip.Items.Add("Создание протокола невозможно");
            }
        }
		private void GenerateProtocolMenu()
		{
			// If there is no research, or the research has no ICM service, every control on the
			// protocol tab is disabled and no menu is built.
			if (DiagnosticsResult.Research == null)
			{
				foreach (Control c in ProtocolTab.Controls)
				{
					c.Enabled = false;
				}
				return;
			}
			ICM_SERVICE icmService = DiagnosticsResult.Research.IcmService;
			if (icmService == null)
			{
				foreach (Control c in ProtocolTab.Controls)
				{
					c.Enabled = false;
				}
				return;
			}
			// Templates must match the research's ICM service and pass a criterion on the
			// designer. They must also have the current main LPU or none, and an end date of today
			// or later, or none. A template that ended yesterday is left out, while one ending
			// today is still offered.
			Query q = new Query("AKUZ.PROPERTY_PROTOCOL_DR");
			Criteria w = new Criteria();
			w.Add(new Criterion(new Path(PROPERTY_PROTOCOL_DR.sipIcmService), new BaseObjectOperand(icmService, null)));
			w.Add(new Criterion(new Path(PROPERTY_PROTOCOL_DR.siaDesigner), new ConstOperand(null), true));

            Criteria osrCriteria = new Criteria(ConditionType.Or);
            osrCriteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_DR.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            osrCriteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_DR.sipLpuMain), new ConstOperand(null)));

            Criteria datesCriteria = new Criteria(ConditionType.Or);
            datesCriteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_DR.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            datesCriteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_DR.siaEndDate), new ConstOperand(null)));

            w.Add(osrCriteria);
            w.Add(datesCriteria);
            q.Condition = w;

			// Only the name, lexem and entities link are returned; the designer is fetched later,
			// in toolStripMenuItem_Click.
			q.ReturnAttributes.Add(PROPERTY_PROTOCOL_DR.siaProtocolName);
			q.ReturnAttributes.Add(PROPERTY_PROTOCOL_DR.siaLexem);
			q.ReturnAttributes.Add(new Path(PROPERTY_PROTOCOL_DR.sipEntities));

			QueryResult qr = q.Run();
			// When no template matches, the add link is hidden. The tab's controls are disabled
			// only if the result has no protocols yet, so existing protocols stay usable.
			if (qr.Count == 0)
			{
				AddProtocolLabel.Visible = false;
				if (DiagnosticsResult.BaseResearchProtocols.Count == 0)
				{
					foreach (Control c in ProtocolTab.Controls)
					{
						c.Enabled = false;
					}
				}
				return;
			}
			else
			{
				foreach (Control c in ProtocolTab.Controls)
				{
					c.Enabled = true;
				}
			}
			// Each template becomes a menu item showing its name, with the template kept in Tag
			// for the click handler.
			foreach (PROPERTY_PROTOCOL_DR br in qr)
			{
				ToolStripItem tsi = ProtocolMenuStrip.Items.Add(br.ProtocolName.Value);
				tsi.Tag = br;
				tsi.Click += new EventHandler(toolStripMenuItem_Click);
			}
		}// GenerateProtocolMenu

		// печать протокола
		void ProtocolListView_MouseClick(object sender, MouseEventArgs e)
		{
			// Only a right click on a list item carrying a protocol in Tag opens a one-off context
			// menu with a print entry.
			if (e.Button == MouseButtons.Right)
			{
				ListViewItem item = ProtocolListView.HitTest(e.Location).Item;
				if (item != null && item.Tag != null)
				{
					ContextMenuStrip cms = new ContextMenuStrip();
					// Disposal goes through BeginInvoke, so it runs from the message queue after
					// the Closed event has finished rather than inside it.
					cms.Closed += delegate { this.BeginInvoke((MethodInvoker)cms.Dispose); };
					ToolStripItem tsi = cms.Items.Add("Печать протокола");
					tsi.Tag = item.Tag;
					tsi.Click += new EventHandler(Tsi_Click);
					// e.Location is in list view coordinates, so it is converted to screen
					// coordinates before Show.
					Point p = item.ListView.PointToScreen(e.Location);
					cms.Show(p);
				}
			}
		}// ProtocolListView_MouseClick

		/// <summary>
		/// Печать протокола
		/// </summary>
		void Tsi_Click(object sender, EventArgs e)
		{
			// The fetch list is extended with the template file's name and form-file-name paths,
			// and fetched before the file is checked.
			BASE_RESEARCH_PROTOCOL proto = (BASE_RESEARCH_PROTOCOL)((ToolStripItem)sender).Tag;
			proto.FetchAttributes.Add(new Path(BASE_RESEARCH_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, VCLib.Entities.FILE.siaName));
			proto.FetchAttributes.Add(new Path(BASE_RESEARCH_PROTOCOL.sipPropertyProtocolBase, PROPERTY_PROTOCOL_BASE.sipFile, VCLib.Entities.FILE.sichFileNameForm));
			proto.Fetch(true);
			// A template without a file cannot be printed; the user is told and nothing is
			// generated.
			if (proto.PropertyProtocolBase.File == null)
			{
				MessageBox.Show("Не задан шаблон для печати протокола");
				return;
			}
			// The document is generated server side by CREATE_DOCUMENT_FROM_MEMORY from the file's
			// name and content. Only the first result, if any, is opened.
			Process proc = new Process("CREATE_DOCUMENT_FROM_MEMORY", proto);
			proc.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
			proc.SetParameterValue("TemplateName", proto.PropertyProtocolBase.File.Name.Value);
			proc.SetParameterValue("TemplateContent", proto.PropertyProtocolBase.File.Content.Value);
			ReportResults resultArray = (ReportResults)proc.Run()[proc];
			if (resultArray != null && resultArray.Count > 0)
			{
				Utils.OpenFile(resultArray[0], false);
			}
		}// Tsi_Click;

		// Обработка кнопки для онкологических диагнозов
		// Ответ на замечание №391 «Корректировка гиперссылки раздела «Случай (онко)» на вкладке «Исследование»»
		private void ONKLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{

			// The oncology case form works on a clone. If the result has no treatment case yet, a
			// new one is created in the clone's apartment so the form has an object to edit.
			DIAGNOSTICS_RESULTS dResult = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();

			if (dResult.OnkTreatmentCase == null)
			{
				// Передаем в процесс диагноз, для проверки на онкологию (в процессе ходит и ищет C)
				dResult.OnkTreatmentCase = (ONK_TREATMENT_CASE)dResult.Apartment.GetInstance("AKUZ.ONK_TREATMENT_CASE", true);
			}

			Process process = OpenFormProcess.Create(dResult.OnkTreatmentCase, true, null, this, new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase));
			// The mkb data value gives the form a path from the treatment case back to the
			// result's MKB attribute.
			process.SetDataValue("mkb", new Path(ONK_TREATMENT_CASE.sipDiagnosticsResults, DIAGNOSTICS_RESULTS.siaMkb));
			// Only a returned ONK_TREATMENT_CASE counts as success. Then the clone is merged back,
			// the delete button shown, the diagnosis check rerun, the form marked dirty and the
			// MKB box refreshed.
			if (process.Run()[process] is ONK_TREATMENT_CASE)
			{
				this.DiagnosticsResult.MergeFrom(dResult, MergeOverwriteMode.Overwrite);
				DelOnkTretCaseButton.Visible = true;
				//Для диагноза
				IsThisOnkoDiagnosis();
				SetDirty();
				MkbLinkBox.RefreshData();
			}

		}// ONKLinkLabel_LinkClicked

		//Кнопка удаления связи  с случаем (онко)
		private void DelOnkTretCaseButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Вы действительно хотите удалить случай лечения онкологического заболевания?",
				"Удаление случая лечения онко", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{

				// After Yes only the result's link to the case is cleared and the delete button
				// hidden; No leaves everything unchanged.
				DiagnosticsResult.OnkTreatmentCase = null;
				//  Помечаем форму как измененную
				SetDirty();
				DelOnkTretCaseButton.Visible = false;

			}

		}// DelOnkTretCaseButton_Click

		// Обработка инфо-лейбла
		private void InfolabelPost_Click(object sender, EventArgs e)
		{
			// The label's tooltip text serves as the message body. When the result has no onko
			// service, the message is only shown for information.
			if (DiagnosticsResult.OnkoService == null)
			{
				MessageBox.Show(toolTip.GetToolTip(InfolabelPost), "Изменения согласно новому регламенту.",
						   MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// On Yes the onko service moves into the treatment case's service list and is cleared
			// on the result. This needs an existing treatment case; otherwise a warning is shown
			// and nothing changes. No and Cancel do nothing.
			if (MessageBox.Show(string.Format("{0}\n\n  {1}", toolTip.GetToolTip(InfolabelPost),
					"Перенести сведения об услуге?"), "Изменения согласно новому регламенту.",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if (DiagnosticsResult.OnkTreatmentCase != null)
				{
					DiagnosticsResult.OnkTreatmentCase.OnkoServices.Add(DiagnosticsResult.OnkoService);
					DiagnosticsResult.OnkoService = null;
					MessageBox.Show("Перенос успешно завершен.", "Перенос сведений об услуге (онко).", MessageBoxButtons.OK, MessageBoxIcon.Information);
					SetDirty();
				}
				else
				{
					MessageBox.Show("Для переноса сведений об услуге (онко), сначала создайте сведения о случае (онко)!",
						"Перенос сведений об услуге (онко).", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}// InfolabelPost_Click

		// Обработка кнопки списания медикаментов
		private void MedicamentsButton_Click(object sender, EventArgs e)
		{
			// Write-off needs the saved state, so a modified result or a dirty form must be saved
			// first. No, or a failed save, stops the handler.
			if (DiagnosticsResult.IsModified(true) || _IsDirty)
			{
				if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (!DoSave())
						return;
				}
				else
				{
					return;
				}
			}
            
            // FetchAttributes is replaced, not extended. It gets the patient name, the ambulance
            // card number and, through a cast step to EMERGENCY_EVENT, the medical card number the
            // caption needs.
            DiagnosticsResult.FetchAttributes = new PathsCollection();
            DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            DiagnosticsResult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            DiagnosticsResult.Fetch();
            
            string caption = string.Empty;
            EMERGENCY_EVENT em_event = DiagnosticsResult.AmbulanceEvent as EMERGENCY_EVENT;
            // The caption uses the medical card number only for an emergency event whose
            // registration has a number. Any other event uses the ambulance card number.
            if (em_event != null && em_event.MedicalcardRegistration != null && !em_event.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                caption = string.Format("{0}(ИБ номер №{1})", DiagnosticsResult.AmbulanceCard.Patient.FIO.Value, ((EMERGENCY_EVENT)DiagnosticsResult.AmbulanceEvent).MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                caption = string.Format("{0}(АК номер №{1})", DiagnosticsResult.AmbulanceCard.Patient.FIO.Value, DiagnosticsResult.AmbulanceCard.Number.Value);
            }
			// The write-off form gets a clone of the result plus paths, relative to it, for the
			// posting date, the service's consumables, the appointment executions, the patient and
			// the payment type.
			Process process = OpenFormProcess.Create(DiagnosticsResult.Clone(), true, "WriteOffPatientContext", null, null);
			process.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			process.SetParameterValue("MedicamentsPath", new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
			process.SetParameterValue("ItemsPath", new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions));
			process.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			process.SetParameterValue("PaymentTypePath", new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
			process.SetParameterValue("Caption", caption);

			// Any non-null result from Run triggers DoRefresh; nothing is merged here.
			if (process.Run() != null)
				DoRefresh();

		}// MedicamentsButton_Click

		/// <summary>
		/// Обработка кнопки ICL
		/// Формирование кода ICL-10 для диагнозов
		/// </summary>
		private void IclInputLinkLabel_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
		{
            // The ICL input object is filled from the patient on the event's ambulance card.
            ICL_DEVICE_INPUT icl_input = (ICL_DEVICE_INPUT)BaseObject.GetInstance("AKUZ.ICL_DEVICE_INPUT", true);
			icl_input.PatientID.Value = DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value;
			icl_input.FirstName.Value = DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient.FirstName.Value;
			icl_input.LastName.Value = DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient.LastName.Value;
			icl_input.FatherName.Value = DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient.FatherName.Value;
			icl_input.Birthday.Value = DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value;
			// Sex code 2 maps to Gender 0 and every other code to 1; for example, code 1 gives 1.
			if (DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient.Sex.Code.Value == 2)
			{
				icl_input.Gender.Value = 0;
			}
			else
			{
				icl_input.Gender.Value = 1;
			}
			//заполнение результа испытаний
			DIAGNOSTICS_RESULTS iclDiagnosticsResults = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();
			icl_input.DiagnosticsResults = iclDiagnosticsResults;

			VCLib.SDProcessing.DataObject templateSelection = null;

			// Without an analysis link on the result there is nothing to build the analysis on, so
			// the handler stops.
			if (icl_input.DiagnosticsResults.AnalysisDiagnosticResultLink == null)
			{
				System.Windows.Forms.MessageBox.Show("В текущем исследовании отсутствует шаблон анализа!", "В текущем исследовании отсутствует шаблон анализа",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			// Template codes whose system is ICL and whose value parses as an integer set
			// ProcedureCode when that integer is among the choice values. For example, "17" sets
			// 17 if 17 is listed. Other systems and non-numeric codes are skipped, a later valid
			// code overwrites an earlier one, and an unlisted one aborts with an error.
			foreach (ANALYSIS_CODES code in DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
			{
				int icl;
				if (code.CodeSystem.Value == "ICL" && Int32.TryParse(code.Code.Value, out icl))
				{
					if (((PriteTra.Description.Realization.ChoiceAttributeDescription)icl_input.ProcedureCode.Description).ContainsIndex(icl))
					{
						icl_input.ProcedureCode.Value = icl;
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Неизвестный код исследования ICL: " + icl, "Неизвестный код исследования ICL",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}
				}
			}
			// A stored template selection is deserialized as XML version V1; when it is empty,
			// null is passed to CreateAnalysisFromTemplate.
			if (!icl_input.DiagnosticsResults.AnalysisDiagnosticResultLink.TemplateSelection.IsEmpty)
			{
				templateSelection = VCLib.SDProcessing.DataObject.Deserialize(DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1);
			}
			
			// The new analysis is set on the clone's analysis link, so the ICL form edits it
			// without touching the form's own analysis until the merge.
			ANALYSIS anal = ANALYSIS.CreateAnalysisFromTemplate(
				icl_input.DiagnosticsResults.Research.AnalysisMedicalServiceLink.AnalysisTemplate.GetTheSame<ANALYSIS_TEMPLATE>(),
				templateSelection);
			icl_input.DiagnosticsResults.AnalysisDiagnosticResultLink.Analysis = anal;

			Process process = OpenFormProcess.Create(icl_input, true, Context);
			// A non-null process result merges the clone back, marks the form dirty, updates
			// enabled states and refreshes the template selection control.
			if (process.Run()[process] != null)
			{
				this.DiagnosticsResult.MergeFrom(icl_input.DiagnosticsResults, MergeOverwriteMode.Overwrite);
				SetDirty();
				SetEnabled();
				TemplateSelectionControl.RefreshData();
			}
		}

        private void ResearcherLinkBox_OnEdited(object sender, EventArgs e) {
            //Меняем и подразделение на случае, что бы было правильное отображение подразделения в УП
            RESOURCE resource = ResearcherLinkBox.SelectedObject as RESOURCE;
            // The result's research division follows the chosen researcher's division and is
            // cleared when no resource is selected.
            if (resource != null){
                DiagnosticsResult.ResearchDivision = resource.Division;
            }else{
                DiagnosticsResult.ResearchDivision = null;
            }
            SetDirty();
            RefreshData();
        }
	}//DiagnosticsResultForm
}// namespace AKUZ.Client
