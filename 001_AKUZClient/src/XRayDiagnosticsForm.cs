/*
 * Edits one diagnostics results record, the form's DataObjectAtPath, together with a list of extra
 * services that are turned into sibling records when the form closes. CustomInitControls binds
 * each control to a data path and sets its fixed filters. The OnSelecting handlers rebuild date-
 * and type-dependent lookup filters just before a lookup opens. RefreshData decides which controls
 * are read-only. Services is kept in step with ServicesListView by UpdateServicesListView. On a
 * non-discarding close, CreateDr copies the shared fields into one new record per service.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System.Collections.Generic;
using AKUZ.Entities;
using STOR.Client;
using VCLib.Common;
using VCLib.Entities;
using STOR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Services entered here are not saved on this record: each one becomes its own
	/// DIAGNOSTICS_RESULTS in Closing.
	/// </summary>
	public class XRayDiagnosticsForm : AKUZDataForm
	{
		/// <summary>
		/// Extra services; never null after the constructor. Each entry yields one new record in
		/// Closing, so a duplicate entry yields a duplicate record.
		/// </summary>
		List<RESEARCH> Services;
        /// <summary>
        /// Background read from MedicalServiceVCLibLinkBox after the designer has run; it restores
        /// the highlighted fields once Services is empty.
        /// </summary>
        private Color defaultColor;

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox VisitDateDTP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox TypeLinkBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.VCLibLinkBox ResultLinkBox;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.VCLibLinkBox IshodLinkBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage InfoTabPage;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcNumericUpDown QuantityNumBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox ResearchGroupBox;
        private PriteTra.UI.MedicalServiceLinkBox MedicalServiceVCLibLinkBox;
        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label label4;
        private PriteTra.Controls.SimpleControls.SmartListView ServicesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel HelpPanel;
        private System.Windows.Forms.Button MedicamentsButton;
		
		/// <summary>
		/// Re-reads DataObjectAtPath on every access, so it always reflects the currently bound
		/// object; the cast throws if that object is not a DIAGNOSTICS_RESULTS.
		/// </summary>
		private DIAGNOSTICS_RESULTS DiagnosticsResults {
			get {return (DIAGNOSTICS_RESULTS)DataObjectAtPath;} }

        /// <summary>
        /// Marks the controls whose values CreateDr copies into every extra record: date,
        /// specialist, quantity, MKB, diagnosis and the medical-terms type.
        /// </summary>
        private Color copyColor = Color.PapayaWhip;

		/// <summary>
		/// The caller's list is kept by reference, so services added or removed here also change
		/// the caller's list; null becomes a private empty list. InitializeComponent must run
		/// first, because the BackColor read and the list refresh both need the controls it
		/// creates.
		/// </summary>
		public XRayDiagnosticsForm(List<RESEARCH> services)
		{
			Services = services == null ? new List<RESEARCH>() : services;
			InitializeComponent();
            defaultColor = MedicalServiceVCLibLinkBox.BackColor;
            UpdateServicesListView();
        }

		protected override void CustomInitControls()
		{
			VisitDateDTP.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			Connect(VisitDateDTP);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            MedicalServiceVCLibLinkBox.SetDataPath(
                new Path(DIAGNOSTICS_RESULTS.sipResearch));
			// crit2 is an Or group: a service qualifies if its research type's entity id equals
			// this record's DataIndex or the index of AKUZ.PRG_DIAGNOSTICS.
			Criteria crit1, crit2 = new Criteria(ConditionType.Or);
			crit2.Add(new Criterion(
				new Path(MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID),
				new ConstOperand(DiagnosticsResults.DataIndex)));
            crit2.Add(new Criterion(
                new Path(MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID),
                new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_DIAGNOSTICS").Index)));
            // crit1 is the same object as crit2, not a copy. The code criterion below therefore
            // joins the Or group as a third branch and widens the choice instead of narrowing it.
            // For example, Custom "Researches" = "A;B" also admits services with code A or B of
            // any type.
            crit1 = crit2;
            string cs = DiagnosticsResults.Description.Custom["Researches"];
			if (!string.IsNullOrEmpty(cs))
			{
				string[] array = cs.Split(new char[] { ';' });
				if (array.Length > 0)
				{
					crit1.Add(new Criterion(
						new Path(MEDICAL_SERVICE.siaCode),
						new ConstOperand(array),
						CriterionOperator.In));
				}
			}
			// Only the preferred filter is fixed here. The hidden filter depends on the posting
			// date and is rebuilt in ServiceLinkBox_OnSelecting each time the lookup opens.
			MedicalServiceVCLibLinkBox.PreferredFilter = crit1;
			Connect(MedicalServiceVCLibLinkBox);

			MkbLinkBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaMkb));
			// MKB name is fetched so MkbLinkBox_OnEdited can copy it into the diagnosis text
			// without another round trip.
			MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(MkbLinkBox);

			DiagnosisTextBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaDiagnosis));
			Connect(DiagnosisTextBox);

            DivisionLinkBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipDivision));
            DivisionLinkBox.SetSearchPath(new Path[] {
                    new Path(DIVISION.siaCode),
                    new Path(DIVISION.siaName)});
            // Limits referring divisions to those whose branch belongs to the locally configured
            // LpuMain.
            DivisionLinkBox.HiddenFilter = new Criterion(
                    new Path(DIVISION.sipBranch,BRANCH.sipLpuMain), 
                    new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            Connect(DivisionLinkBox);

            // Result and outcome choices below depend on this medical-terms type; see
            // TypeLinkBox_OnEdited and ResultLinkBox_OnSelecting.
            TypeLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV006MedicalTerms);
			TypeLinkBox.SetSearchPath(new Path[] { 
				new Path(V006_MEDICAL_TERMS.siaUMPNAME),
				new Path(V006_MEDICAL_TERMS.siaIDUMP),
			});
            Connect(TypeLinkBox);

            ResultLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV009Result);
			ResultLinkBox.SetSearchPath(new Path[] { 
				new Path(V009_RESULT.siaRMPNAME),
				new Path(V009_RESULT.siaIDRMP),
			});
            Connect(ResultLinkBox);

            IshodLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV012Outcome);
			IshodLinkBox.SetSearchPath(new Path[] { 
				new Path(V012_OUTCOME.siaIZNAME),
				new Path(V012_OUTCOME.siaIDIZ),
			});
            Connect(IshodLinkBox);

            PaymentTypeComboBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
            Connect(PaymentTypeComboBox);

            // The designer limits quantity to 1..99 and defaults it to 1.
            QuantityNumBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            Connect(QuantityNumBox);
		}


        /// <summary>
        /// The medicaments button shows only when a storage is configured, the storage module is
        /// loaded and diagnostics write-off is on. GetRequiredAttributes fetches InvoiceItem under
        /// the same condition. If any execution already has an invoice item, the main service and
        /// date are locked; the loop stops at the first such execution.
        /// </summary>
        public override void RefreshData()
        {
            if ((LocalConfiguration.Storage == null)
                || (!AKUZStorageClientModule.IsLoaded)
                || (!AKUZStorageClientModule.WriteOffDiagnosticsResults))
                this.MedicamentsButton.Visible = false;
            else
            {
                foreach (PATIENT_APPOINTMENT_EXECUTION pae in DiagnosticsResults.PatientAppointmentExecutions)
                    if (((PATIENT_DRUG_DELIVERY)pae).InvoiceItem != null)
                    {
                        MedicalServiceVCLibLinkBox.ForceReadOnly = true;
                        VisitDateDTP.ForceReadOnly = true;
                        break;
                    }
            }

            // Result and outcome stay locked until a type is chosen; TypeLinkBox_OnEdited unlocks
            // them.
            if (DiagnosticsResults.V006MedicalTerms == null)
            {
                ResultLinkBox.ForceReadOnly = true;
                IshodLinkBox.ForceReadOnly = true;
            }
            // A saved record whose runtime type is X_RAY_DIAGNOSTICS opens read-only. New records
            // and other DIAGNOSTICS_RESULTS types stay editable. This is set before
            // base.RefreshData so the base pass sees it.
            ForceReadOnly = (!DiagnosticsResults.IsNew) && (DiagnosticsResults is X_RAY_DIAGNOSTICS);
            base.RefreshData();            
        }

        /// <summary>
        /// Adds the invoice-item path that RefreshData reads, only when the write-off feature is
        /// active, so the extra fetch is skipped otherwise.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);
            if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffDiagnosticsResults)
            {
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem));
            }
            return pc;
        }

		/// <summary>
		/// Discarding skips record creation entirely. Otherwise the new records are added to the
		/// ambulance event before the base close runs, so they are part of whatever the base close
		/// persists.
		/// </summary>
		public override void Closing(bool discardData)
		{
			if(!discardData)
				foreach (RESEARCH service in Services)
					DiagnosticsResults.AmbulanceEvent.AmbulanceRecords.Add(CreateDr(service));
			base.Closing(discardData);
		}

		/// <summary>
		/// Remembers the last posting date in a module-wide static; getHidServicesFilter later uses
		/// it to prefill undated records.
		/// </summary>
		private void VisitDateDTP_OnEdited(object sender, System.EventArgs e)
		{
			try
			{
                // Remembers the last entered date module-wide; other forms give it to the records
                // they create. Errors go to ExceptionHandler instead of escaping the event.
                if (!DiagnosticsResults.PostingDate.IsNull)
                    XRayDiagnosticsClientModule.CurrentInputDate = DiagnosticsResults.PostingDate.Value;
			}
			catch (System.Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Overwrites any typed diagnosis with the chosen MKB name. Clearing the MKB (null
		/// selection) leaves the text as it is.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				DiagnosticsResults.Diagnosis.Value = mkb.Name.Value;
				DiagnosisTextBox.RefreshData();
			}
		}
		/// <summary>
		/// Hidden filter: no performer LPU, DateBegin &lt;= day, and DateEnd &gt;= day or DateEnd
		/// empty. The day is the posting date, or today if the date is unset. For example, with day
		/// 10 a service beginning on day 1 passes if it has no end or ends on day 12, and is
		/// excluded if it ends on day 5.
		/// </summary>
		private void ServiceLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			DateTime serviceDate = LocalConfiguration.GetDateTime().Date;
			if (!DiagnosticsResults.PostingDate.IsNull)
				serviceDate = DiagnosticsResults.PostingDate.Value;
			Criteria cr = new Criteria();
			cr.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu,
				new ConstOperand(null)));
			cr.Add(new Criterion(
				new Path(MEDICAL_SERVICE.siaDateBegin),
				new ConstOperand(serviceDate),
				CriterionOperator.LessOrEqual));
            Criteria ccr = new Criteria(ConditionType.Or);
			ccr.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd),
				new ConstOperand(serviceDate), CriterionOperator.GreaterOrEqual));
			ccr.Add(new Criterion(
				new Path(MEDICAL_SERVICE.siaDateEnd),
				new ConstOperand(null)));
            cr.Add(ccr);
            MedicalServiceVCLibLinkBox.HiddenFilter = cr;
		}

		/// <summary>
		/// Moves focus to the next tab stop after label13 (TabIndex 11), which is ResultLinkBox
		/// (TabIndex 12), without wrapping.
		/// </summary>
		private void TypeLinkBox_Leave(object sender, System.EventArgs e)
		{
			SelectNextControl(label13, true, true, true, false);
		}

		/// <summary>
		/// Result and outcome are filtered by the type, so both are cleared on every edit, even
		/// when the same type is picked again, and both boxes are redrawn to show the cleared
		/// values.
		/// </summary>
		private void TypeLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			if (DiagnosticsResults.V006MedicalTerms == null)
			{
                ResultLinkBox.ForceReadOnly = true;
                IshodLinkBox.ForceReadOnly = true;
			}
			else
            {
                ResultLinkBox.ForceReadOnly = false;
                IshodLinkBox.ForceReadOnly = false;
            }
			DiagnosticsResults.V009Result = null;
			DiagnosticsResults.V012Outcome = null;
            ResultLinkBox.RefreshData();
            IshodLinkBox.RefreshData();
		}

		/// <summary>
		/// The designer wires this handler to both ResultLinkBox and IshodLinkBox, so each lookup
		/// rebuilds both hidden filters. With a type set, each filter requires its DL_USLOV IDUMP
		/// to equal the type's IDUMP; with no type, both start empty.
		/// </summary>
		private void ResultLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			Criteria criteriaRes = new Criteria();
			Criteria criteriaIsh = new Criteria();
            DateTime serviceDate = (!DiagnosticsResults.PostingDate.IsNull)
					? DiagnosticsResults.PostingDate.Value
					: LocalConfiguration.GetDateTime().Date;

			if (DiagnosticsResults.V006MedicalTerms != null)
			{
				criteriaRes.Add(new Criterion(
						new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
						new ConstOperand(DiagnosticsResults.V006MedicalTerms.IDUMP.Value)));
				criteriaIsh.Add(new Criterion(
						new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
						new ConstOperand(DiagnosticsResults.V006MedicalTerms.IDUMP.Value)));
			}
			// Both criteria and the service day are passed to DoctorClientModule.RsltIshodCriteria
			// before being applied, so any conditions it adds are in effect.
			DoctorClientModule.RsltIshodCriteria(criteriaRes, criteriaIsh, serviceDate);
			ResultLinkBox.HiddenFilter = criteriaRes;
			IshodLinkBox.HiddenFilter = criteriaIsh;

		}

        /// <summary>
        /// Insert opens the service picker; Delete removes every selected row's RESEARCH (first
        /// matching entry each) and redraws. Other keys are left unhandled for the list view.
        /// </summary>
        private void ServicesListView_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Insert:
                    this.AddOperations();
                    break;
                case System.Windows.Forms.Keys.Delete:
                    foreach (ListViewItem lvi in this.ServicesListView.SelectedItems)
                        this.Services.Remove((RESEARCH)lvi.Tag);
                    this.UpdateServicesListView();
                    break;
                default:
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// Adding requires a specialist and a posting date, because the hidden filter's date window
        /// is built from that date.
        /// </summary>
        private void AddOperations()
        {
            if (DiagnosticsResults.Post == null || DiagnosticsResults.PostingDate.IsNull)
            {
                MessageBox.Show(this, "Не выбран врач или дата посещения", "Добавление услуги",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            StandardListFormParameters slfp = new StandardListFormParameters();
            slfp.Entity = "AKUZ.RESEARCH";
            slfp.MultiSelect = true;
            slfp.ShowFilterBar = true;
            // Hidden and preferred filters are built the same way as in CustomInitControls and
            // ServiceLinkBox_OnSelecting, except that here the code list is combined with And
            // (hidden filter) rather than Or.
            slfp.HiddenFilterLexem = getHidServicesFilter(DiagnosticsResults);
            slfp.PreferedFilterLexem = getPrefServicesFilter(DiagnosticsResults);
            // Starts from this form's required attributes found under the event's
            // surgical-operation medical-service path, then adds code and name (shown in the list)
            // and the cost fields.
            slfp.FetchAttributes = GetRequiredAttributes(null).GetCollection(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"),
                AMBULANCE_SURGICAL_OPERATION.sipMedicalService
                ));
            slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
            slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
            slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            slfp.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));

            // With MultiSelect the picker returns either one RESEARCH or a QueryResult of several.
            // Both cases append to Services and mark the form dirty.
            object obj = OpenListProcess.Run(slfp, true);
            if (obj != null)
            {
                if (obj is RESEARCH)
                    this.Services.Add((RESEARCH)obj);
                else
                    foreach (RESEARCH service in (QueryResult)obj)
                        this.Services.Add(service);
                this.UpdateServicesListView();
                SetDirty();
            }
        }

        /// <summary>
        /// The service's medicament links, performer LPU and cost data are fetched first. A new
        /// record of the same entity type as this one is then created in the same apartment and
        /// linked to the same ambulance event. Date, record date, quantity, specialist, MKB with
        /// diagnosis, and type are copied. Division, payment type, result and outcome are left
        /// unset.
        /// </summary>
        private DIAGNOSTICS_RESULTS CreateDr(RESEARCH service)
        {
            service.FetchAttributes = new PathsCollection();
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServiceLinkMedicaments,
                MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
            service.Fetch(false);
            DIAGNOSTICS_RESULTS result = (DIAGNOSTICS_RESULTS)DiagnosticsResults.Apartment.GetInstance(DiagnosticsResults.Description.Name, true);
            result.AmbulanceEvent = DiagnosticsResults.AmbulanceEvent;
            result.Research = service;
            result.Post = DiagnosticsResults.Post;
            if (!DiagnosticsResults.PostingDate.IsNull)
                result.PostingDate.Value = DiagnosticsResults.PostingDate.Value;
            if (!DiagnosticsResults.RecordDate.IsNull)
                result.RecordDate.Value = DiagnosticsResults.RecordDate.Value;
            if (!DiagnosticsResults.Quantity.IsNull)
                result.Quantity.Value = DiagnosticsResults.Quantity.Value;
            // The diagnosis text is copied only together with a non-empty MKB, so free text
            // without an MKB code is not carried over.
            if (!DiagnosticsResults.Mkb.IsEmpty)
            {
                result.Mkb.Value = DiagnosticsResults.Mkb.Value;
                result.Diagnosis.Value = DiagnosticsResults.Diagnosis.Value;
            }
            if (DiagnosticsResults.V006MedicalTerms != null)
            {
                result.V006MedicalTerms = DiagnosticsResults.V006MedicalTerms;
            }
            return result;
        }

        /// <summary>
        /// Rows are rebuilt from scratch; each row's Tag holds its service so Delete can remove it
        /// from Services. A non-empty list shows HelpPanel and tints the copied fields with
        /// copyColor; an empty list restores defaultColor.
        /// </summary>
        private void UpdateServicesListView()
        {
            this.ServicesListView.Items.Clear();
            foreach (MEDICAL_SERVICE ms in Services)
            {
                ListViewItem lvi = new ListViewItem(new string[]{ms.Code.Value, ms.Name.Value});
                lvi.Tag = ms;
                this.ServicesListView.Items.Add(lvi);
            }
            if (Services.Count > 0)
            {
                this.HelpPanel.Visible = true;
                this.VisitDateDTP.BackColor = this.copyColor;
                this.PostLinkBox.BackColor = this.copyColor;
                this.QuantityNumBox.BackColor = this.copyColor;
                this.MkbLinkBox.BackColor = this.copyColor;
                this.DiagnosisTextBox.BackColor = this.copyColor;
                this.TypeLinkBox.BackColor = this.copyColor;
            }
            else
            {
                this.HelpPanel.Visible = false;
                this.VisitDateDTP.BackColor = this.defaultColor;
                this.PostLinkBox.BackColor = this.defaultColor;
                this.QuantityNumBox.BackColor = this.defaultColor;
                this.MkbLinkBox.BackColor = this.defaultColor;
                this.DiagnosisTextBox.BackColor = this.defaultColor;
                this.TypeLinkBox.BackColor = this.defaultColor;
            }
            this.Refresh(); VisitDateDTP.Refresh();
        }

        /// <summary>
        /// Same research-type Or group as crit2 in CustomInitControls, but without the code list;
        /// used as the picker's preferred filter.
        /// </summary>
        private Lexem getPrefServicesFilter(DIAGNOSTICS_RESULTS diagnostics_results)
        {
            Criteria crit = new Criteria(ConditionType.Or);
            crit.Add(new Criterion(
                        new Path(MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID),
                        new ConstOperand(diagnostics_results.DataIndex)));
            crit.Add(new Criterion(
                        new Path(MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID),
                        new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_DIAGNOSTICS").Index)));
                return crit;
        }

        /// <summary>
        /// Combines the Custom "Researches" code list with the performer/date window from
        /// ServiceLinkBox_OnSelecting. Here all parts are joined with And, so only listed codes
        /// valid on the day pass.
        /// </summary>
        private Criteria getHidServicesFilter(DIAGNOSTICS_RESULTS diagnostics_results)
        {
            Criteria crit = new Criteria();

            string cs = diagnostics_results.Description.Custom["Researches"];
            if (!string.IsNullOrEmpty(cs))
            {
                string[] array = cs.Split(new char[] { ';' });
                if (array.Length > 0)
                {
                    crit.Add(new Criterion(
                        new Path(MEDICAL_SERVICE.siaCode),
                        new ConstOperand(array),
                        CriterionOperator.In));
                }
            }

            DateTime serviceDate = LocalConfiguration.GetDateTime().Date;
            // This writes the remembered date into the record's PostingDate only when the record
            // has no date yet.
            if (XRayDiagnosticsClientModule.CurrentInputDate != DateTime.MinValue
                && diagnostics_results.PostingDate.IsNull)
                diagnostics_results.PostingDate.Value = XRayDiagnosticsClientModule.CurrentInputDate;
            // The window day is the (possibly just prefilled) posting date, else today.
            if (!diagnostics_results.PostingDate.IsNull)
                serviceDate = diagnostics_results.PostingDate.Value;
            crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu,
                new ConstOperand(null)));
            crit.Add(new Criterion(
                new Path(MEDICAL_SERVICE.siaDateBegin),
                new ConstOperand(serviceDate),
                CriterionOperator.LessOrEqual));
            Criteria ccrit = new Criteria(ConditionType.Or);
            ccrit.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(serviceDate), CriterionOperator.GreaterOrEqual));
            ccrit.Add(new Criterion(
                new Path(MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(null)));
            crit.Add(ccrit);

            return crit;
        }

        /// <summary>
        /// Write-off works on saved data. A modified or dirty form asks to save first, and a No
        /// answer or a failed DoSave aborts. The patient name, card number and med-card number are
        /// then fetched for the caption.
        /// </summary>
        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            if (DiagnosticsResults.IsModified(true) || _IsDirty)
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
            DiagnosticsResults.FetchAttributes = new PathsCollection();
            DiagnosticsResults.FetchAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            DiagnosticsResults.FetchAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            DiagnosticsResults.FetchAttributes.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            
            DiagnosticsResults.Fetch(false);

            string title = string.Empty;
            EMERGENCY_EVENT ee = DiagnosticsResults.AmbulanceEvent as EMERGENCY_EVENT;
            // The caption uses the ИБ number only when the event is an EMERGENCY_EVENT with a
            // registered med-card number; otherwise it uses the ambulance card number.
            if (ee != null && ee.MedicalcardRegistration != null && !ee.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                title = string.Format("{0}(ИБ номер №{1})",
                    DiagnosticsResults.AmbulanceCard.Patient.FIO.Value,
                    ee.MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                title = string.Format("{0}(АК номер №{1})",
                    DiagnosticsResults.AmbulanceCard.Patient.FIO.Value,
                    DiagnosticsResults.AmbulanceCard.Number.Value);
            }

            // The process receives a clone and the paths it reads date, medicaments, items,
            // patient and payment type from. A non-null return triggers DoRefresh so new
            // executions and invoice items reach RefreshData.
            Process p = OpenFormProcess.Create(
                DiagnosticsResults.Clone(),
                true, "WriteOffPatientContext", null, null);
            p.SetParameterValue("DatePath",
                    new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            p.SetParameterValue("MedicamentsPath",
                new Path(DIAGNOSTICS_RESULTS.sipResearch,
                    MEDICAL_SERVICE.sipMedicalServiceLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
            p.SetParameterValue("ItemsPath",
                new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions));
            p.SetParameterValue("PatientPath",
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient));
            p.SetParameterValue("PaymentTypePath",
                new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
            p.SetParameterValue("Caption", title);
            if (p.Run() != null)
                base.DoRefresh();
        }

        /// <summary>
        /// Releases designer components before the base disposal.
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
        /// Designer layout. Besides placing controls, it wires the edit, selecting, leave, key and
        /// click events used above, including IshodLinkBox sharing ResultLinkBox_OnSelecting.
        /// </summary>
        private void InitializeComponent()
        {
            this.VisitDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ResultLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label14 = new System.Windows.Forms.Label();
            this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            this.MedicamentsButton = new System.Windows.Forms.Button();
            this.ResearchGroupBox = new System.Windows.Forms.GroupBox();
            this.HelpPanel = new System.Windows.Forms.Panel();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label16 = new System.Windows.Forms.Label();
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.QuantityNumBox = new PriteTra.UI.DbcNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ServicesListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.ResearchGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityNumBox)).BeginInit();
            this.SuspendLayout();
            // 
            // VisitDateDTP
            // 
            this.VisitDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitDateDTP.EditTextInShortDateFromat = true;
            this.VisitDateDTP.Location = new System.Drawing.Point(111, 6);
            this.VisitDateDTP.Name = "VisitDateDTP";
            this.VisitDateDTP.Size = new System.Drawing.Size(125, 20);
            this.VisitDateDTP.TabIndex = 3;
            this.VisitDateDTP.OnEdited += new System.EventHandler(this.VisitDateDTP_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Дата проведения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Специалист";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(111, 59);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(362, 20);
            this.PostLinkBox.TabIndex = 6;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.DiagnosisTextBox);
            this.groupBox5.Controls.Add(this.MkbLinkBox);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Location = new System.Drawing.Point(3, 265);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(471, 132);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Диагноз";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(6, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "МКБ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.ForceEditable = true;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(64, 40);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(398, 86);
            this.DiagnosisTextBox.TabIndex = 3;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.ForceEditable = true;
            this.MkbLinkBox.Location = new System.Drawing.Point(64, 13);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(141, 21);
            this.MkbLinkBox.TabIndex = 1;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 2;
            this.label7.Text = "Диагноз";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Направитель";
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Location = new System.Drawing.Point(111, 32);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(362, 20);
            this.DivisionLinkBox.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 407);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Условие МП:";
            // 
            // TypeLinkBox
            // 
            this.TypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TypeLinkBox.EnteredText = "";
            this.TypeLinkBox.Location = new System.Drawing.Point(116, 403);
            this.TypeLinkBox.Name = "TypeLinkBox";
            this.TypeLinkBox.Size = new System.Drawing.Size(357, 20);
            this.TypeLinkBox.TabIndex = 10;
            this.TypeLinkBox.OnEdited += new System.EventHandler(this.TypeLinkBox_OnEdited);
            this.TypeLinkBox.Leave += new System.EventHandler(this.TypeLinkBox_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 433);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Результат:";
            // 
            // ResultLinkBox
            // 
            this.ResultLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultLinkBox.EnteredText = "";
            this.ResultLinkBox.Location = new System.Drawing.Point(116, 429);
            this.ResultLinkBox.Name = "ResultLinkBox";
            this.ResultLinkBox.Size = new System.Drawing.Size(357, 20);
            this.ResultLinkBox.TabIndex = 12;
            this.ResultLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 459);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Исход:";
            // 
            // IshodLinkBox
            // 
            this.IshodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IshodLinkBox.EnteredText = "";
            this.IshodLinkBox.Location = new System.Drawing.Point(116, 455);
            this.IshodLinkBox.Name = "IshodLinkBox";
            this.IshodLinkBox.Size = new System.Drawing.Size(357, 20);
            this.IshodLinkBox.TabIndex = 14;
            this.IshodLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.InfoTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(485, 507);
            this.MainTabControl.TabIndex = 0;
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.MedicamentsButton);
            this.InfoTabPage.Controls.Add(this.ResearchGroupBox);
            this.InfoTabPage.Controls.Add(this.DivisionLinkBox);
            this.InfoTabPage.Controls.Add(this.label14);
            this.InfoTabPage.Controls.Add(this.PostLinkBox);
            this.InfoTabPage.Controls.Add(this.IshodLinkBox);
            this.InfoTabPage.Controls.Add(this.label13);
            this.InfoTabPage.Controls.Add(this.label5);
            this.InfoTabPage.Controls.Add(this.ResultLinkBox);
            this.InfoTabPage.Controls.Add(this.label3);
            this.InfoTabPage.Controls.Add(this.label9);
            this.InfoTabPage.Controls.Add(this.label2);
            this.InfoTabPage.Controls.Add(this.TypeLinkBox);
            this.InfoTabPage.Controls.Add(this.VisitDateDTP);
            this.InfoTabPage.Controls.Add(this.groupBox5);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(477, 481);
            this.InfoTabPage.TabIndex = 0;
            this.InfoTabPage.Text = "Общая информация";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicamentsButton
            // 
            this.MedicamentsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicamentsButton.Location = new System.Drawing.Point(290, 4);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new System.Drawing.Size(182, 23);
            this.MedicamentsButton.TabIndex = 27;
            this.MedicamentsButton.Text = "Медикаменты";
            this.MedicamentsButton.UseVisualStyleBackColor = true;
            this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
            // 
            // ResearchGroupBox
            // 
            this.ResearchGroupBox.Controls.Add(this.HelpPanel);
            this.ResearchGroupBox.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.ResearchGroupBox.Controls.Add(this.PaymentTypeComboBox);
            this.ResearchGroupBox.Controls.Add(this.label16);
            this.ResearchGroupBox.Controls.Add(this.MedicalServiceLabel);
            this.ResearchGroupBox.Controls.Add(this.QuantityNumBox);
            this.ResearchGroupBox.Controls.Add(this.label4);
            this.ResearchGroupBox.Controls.Add(this.label12);
            this.ResearchGroupBox.Controls.Add(this.ServicesListView);
            this.ResearchGroupBox.Location = new System.Drawing.Point(3, 85);
            this.ResearchGroupBox.Name = "ResearchGroupBox";
            this.ResearchGroupBox.Size = new System.Drawing.Size(471, 174);
            this.ResearchGroupBox.TabIndex = 7;
            this.ResearchGroupBox.TabStop = false;
            this.ResearchGroupBox.Text = "Услуги";
            // 
            // HelpPanel
            // 
            this.HelpPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.HelpPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.HelpPanel.Location = new System.Drawing.Point(448, 45);
            this.HelpPanel.Name = "HelpPanel";
            this.HelpPanel.Size = new System.Drawing.Size(16, 16);
            this.HelpPanel.TabIndex = 8;
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(108, 14);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(362, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 1;
            this.MedicalServiceVCLibLinkBox.OnSelecting += new System.EventHandler(this.ServiceLinkBox_OnSelecting);
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(356, 148);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(114, 21);
            this.PaymentTypeComboBox.TabIndex = 7;
            this.PaymentTypeComboBox.TabStop = false;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(281, 151);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Вид оплаты";
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.Location = new System.Drawing.Point(6, 40);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(96, 29);
            this.MedicalServiceLabel.TabIndex = 2;
            this.MedicalServiceLabel.Text = "Дополнительные услуги";
            // 
            // QuantityNumBox
            // 
            this.QuantityNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.QuantityNumBox.Location = new System.Drawing.Point(233, 149);
            this.QuantityNumBox.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.QuantityNumBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.QuantityNumBox.Name = "QuantityNumBox";
            this.QuantityNumBox.Size = new System.Drawing.Size(42, 20);
            this.QuantityNumBox.TabIndex = 5;
            this.QuantityNumBox.TabStop = false;
            this.QuantityNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityNumBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Основная услуга";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(167, 151);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Кратность";
            // 
            // ServicesListView
            // 
            this.ServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new System.Drawing.Point(108, 40);
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.Size = new System.Drawing.Size(362, 102);
            this.ServicesListView.TabIndex = 3;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.Details;
            this.ServicesListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ServicesListView_KeyUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Название";
            this.columnHeader2.Width = 300;
            // 
            // XRayDiagnosticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 513);
            this.MinimumSize = new System.Drawing.Size(490, 513);
            this.Name = "XRayDiagnosticsForm";
            this.Size = new System.Drawing.Size(490, 513);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.ResearchGroupBox.ResumeLayout(false);
            this.ResearchGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityNumBox)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
