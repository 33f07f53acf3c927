/*
 * Binds the examination event form's controls to paths in the event's object model, and builds the
 * appointments grid, whose cells are computed per EXAMINATION_TYPE_LINK row by Case expressions.
 * CustomInitControls configures each control, with its data path, fetch and search paths, and
 * read-only flags, and then passes it to Connect. The appointments grid gets all its columns
 * before it is connected. The status and position columns attach event handlers when their cell
 * editor is initialized and remove the same handlers in the matching detach callback.
 * TemplateApplied resets the BunchID of every examination type link once a template has been
 * applied.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Client {
    public partial class ExaminationEventForm: AKUZDataForm {
        #region Инициализация контролов

        protected override void CustomInitControls() {
            // A two-step path: it follows the event's direction reference and then reads that
            // direction's date, so the picker shows a value of a related object rather than one of
            // the event itself.
            DirectionDateDTP.SetDataPath(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate));
            Connect(DirectionDateDTP);

            CardNotesDbcListView2.SetDataPath(new Path(EXAMINATION_BASE.silRouteMap, AMBULANCE_CARD_RECORD.sicCardNotes));
            CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            Connect(CardNotesDbcListView2);


            EventPerposeComboBox.SetDataPath(EVENT_BASE.sipEventPerpose);
            Connect(EventPerposeComboBox);

            EventDateDTP.SetDataPath(EVENT_BASE.siaEventDate);
            Connect(EventDateDTP);

            ConsentOfRepresentativeСheckBox.SetDataPath(EXAMINATION_BASE.siaConsentOfRepresentative);
            Connect(ConsentOfRepresentativeСheckBox);

            // Each fetch path below starts at the examination type's bundle collection. It asks
            // for the bundles' speciality and service codes and names, type, condition and
            // analysis template to be loaded together with the chosen type.
            ExaminationViewLinkBox.SetDataPath(EXAMINATION_BASE.sipExaminationType);
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipSpeciality,
                SPECIALITY.siaCode
            ));
            fetchAttributes.Add(new Path(
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipSpeciality,
                SPECIALITY.siaName
            ));
            fetchAttributes.Add(new Path(
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipMedicalService,
                MEDICAL_SERVICE.siaCode
            ));
            fetchAttributes.Add(new Path(
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipMedicalService,
                MEDICAL_SERVICE.siaName
            ));
            // StepAs narrows the medical service to AKUZ.RESEARCH before the analysis-service link
            // and its template are followed.
            fetchAttributes.Add(new Path(
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sipMedicalService,
                new StepAs("AKUZ.RESEARCH"),
                MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate
            ));
            fetchAttributes.Add(new Path(
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sichType
            ));
            fetchAttributes.Add(new Path(
                EXAMINATION_TYPE.sicBundleMedicalExaminations,
                BUNDLE_MEDICAL_EXAMINATION.sichCondition
            ));
            ExaminationViewLinkBox.FetchAttributes = fetchAttributes;
            // The examination type can be searched by either its code or its name.
            ExaminationViewLinkBox.SetSearchPath(
                new Path(EXAMINATION_TYPE.siaCode),
                new Path(EXAMINATION_TYPE.siaName)
            );
            // The read-only flag is computed once, here, from the current Event; examination types
            // cannot be changed on EXAMINATION_PRO events.
            ExaminationViewLinkBox.ForceReadOnly = (Event is EXAMINATION_PRO);
            Connect(ExaminationViewLinkBox);

            DispResultVCLibLinkBox.SetDataPath(EXAMINATION_BASE.sipV017DispResult);
            Connect(DispResultVCLibLinkBox);

            ClinicalExaminationItemLinkBox.SetDataPath(EXAMINATION_BASE.sipClinicExaminationItem);
            // This starts a new fetch collection with the item's clinical examination base, and
            // the next statement adds the examination base link to it. The box is searched by
            // display name and is always read-only.
            ClinicalExaminationItemLinkBox.FetchAttributes = new PathsCollection(
                CLINIC_EXAMINATION_ITEM.sipClinicalExaminationBase);
            ClinicalExaminationItemLinkBox.FetchAttributes
                .Add(new Path(CLINIC_EXAMINATION_ITEM.silExaminationBase));
            ClinicalExaminationItemLinkBox.SetSearchPath(
                new Path(BaseObject.SSDisplayName));
            ClinicalExaminationItemLinkBox.ForceReadOnly = true;
            Connect(ClinicalExaminationItemLinkBox);

            #region AppointmentsDataGridView
            AppointmentsDataGridView.SetDataPath(new Path(EXAMINATION_BASE.sicExaminationTypeLinks));

            // The code column prefers the medical service: if the link's service is set, its code
            // is shown. Only when the service is empty is the speciality's code shown. For
            // example, a row with no service and speciality code "27" shows "27".
            Case colCode = new Case();
            colCode.If(new Criterion(EXAMINATION_TYPE_LINK.sipMedicalService, new ConstOperand(null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode))
                .Else(new Case().If(new Criterion(EXAMINATION_TYPE_LINK.sipSpeciality, new ConstOperand(null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaCode)));

            AppointmentsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                colCode,
                null,
                typeof(DbcTextBox)) {
                HeaderText = "Код",
                MinimumWidth = 80,
                Width = 80,
                ReadOnly = true
            });

            // Same fallback as the code column, but it yields the service name or the speciality
            // name.
            Case colName = new Case();
            colName.If(new Criterion(EXAMINATION_TYPE_LINK.sipMedicalService, new ConstOperand(null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName))
                .Else(new Case().If(new Criterion(EXAMINATION_TYPE_LINK.sipSpeciality, new ConstOperand(null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaName)));

            AppointmentsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                colName,
                null,
                typeof(DbcTextBox)) {
                HeaderText = "Наименование",
                MinimumWidth = 440,
                ReadOnly = true
            });

            // Both criteria must match: status is choice 0 of EXAMINATION_TYPE_LINK.Status, and
            // BunchID is null.
            Criteria medMedCriteria = new Criteria();
            medMedCriteria.Add(new Criterion(new Path(EXAMINATION_TYPE_LINK.sichStatus),
                new ChoiceOperand(0, "AKUZ.EXAMINATION_TYPE_LINK", "Status")));
            medMedCriteria.Add(new Criterion(new Path(EXAMINATION_TYPE_LINK.siaBunchID), new ConstOperand(null), false));

            // For such rows the cell displays an empty string. Otherwise it shows the status.
            // Edits always go through the sichStatus path given as the column's edit path.
            Case colMedMed = new Case()
                .If(medMedCriteria, new ConstOperand(""))
                .Else(new Path(EXAMINATION_TYPE_LINK.sichStatus));

            AppointmentsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                colMedMed,
                new Path(EXAMINATION_TYPE_LINK.sichStatus),
                typeof(DbcComboBoxTbl),
                (DbcDataGridView.InitializeDataControl)delegate(IDataControl dc) {
                    DbcComboBoxTbl ecbt = (DbcComboBoxTbl)dc;
                    ecbt.OnEdited += status_OnEdited;
                },
                (DbcDataGridView.DetachDataControl)delegate(IDataControl dc) {
                    DbcComboBoxTbl ecbt = (DbcComboBoxTbl)dc;
                    ecbt.OnEdited -= status_OnEdited;
                }
                ) {
                HeaderText = "Состояние",
                MinimumWidth = 100
            });

            // The date column uses the same path for display and for editing, so values are
            // written straight back to ExecutionDate.
            AppointmentsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(EXAMINATION_TYPE_LINK.siaExecutionDate),
                new Path(EXAMINATION_TYPE_LINK.siaExecutionDate),
                typeof(VCLibDateBox)) {
                HeaderText = "Дата",
                MinimumWidth = 70
            });

            // The position text is chosen in this order: an explicit performer post; then a fixed
            // "other organisation employee" label when a performer LPU is set; then the post of
            // the linked doctor inspection, diagnostics result or procedure record. It falls back
            // to an empty string.
            Case colPost = new Case()
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost), new ConstOperand(null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, BaseObject.SSDisplayName))
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu), new ConstOperand(null), true),
                    new ConstOperand("Сотрудник другой МО"))
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipcBunchVisit), new BaseObjectOperand("AKUZ.DOCTOR_INSPECTION", null, null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipPost, BaseObject.SSDisplayName))
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipcBunchService), new BaseObjectOperand("AKUZ.DIAGNOSTICS_RESULTS", null, null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipcBunchService, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName))
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipcProcedure), new BaseObjectOperand("AKUZ.PROCEDURE_TREATMENT_RECORD", null, null), true),
                    new Path(EXAMINATION_TYPE_LINK.sipcProcedure, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName))
                .Else(new ConstOperand(""));

            // This column has only a display expression and no edit path. Choices made in the
            // combo box reach the data only through AppointmentBunch_SelectedIndexChanged and
            // AppointmentBunch_DropDown, which the delegates attach and detach.
            AppointmentsDataGridView.Columns.Add(new CustomDataGridViewColumn(
                colPost,
                typeof(CustomComboBox2),
                (DbcDataGridView.InitializeControl)delegate(Control dc) {
                    CustomComboBox2 ecbt = (CustomComboBox2)dc;
                    ecbt.SelectedIndexChanged += AppointmentBunch_SelectedIndexChanged;
                    ecbt.DropDown += AppointmentBunch_DropDown;
                },
                (DbcDataGridView.DetachControl)delegate(Control dc) {
                    CustomComboBox2 ecbt = (CustomComboBox2)dc;
                    ecbt.SelectedIndexChanged -= AppointmentBunch_SelectedIndexChanged;
                    ecbt.DropDown -= AppointmentBunch_DropDown;
                }) {
                HeaderText = "Должность",
                MinimumWidth = 300
            });

            // Rows whose status differs from choice 0 take their label from Type: choice 0 gives
            // "Посещение" and choice 1 gives "Услуга". Rows with status 0 skip both criteria and
            // are labelled by whichever bunch link matches, mirroring the position column.
            Criteria visCriteria = new Criteria();
            visCriteria.Add(new Criterion(new Path(EXAMINATION_TYPE_LINK.sichStatus),
                new ChoiceOperand(0, "AKUZ.EXAMINATION_TYPE_LINK", "Status"), true));
            visCriteria.Add(new Criterion(new Path(EXAMINATION_TYPE_LINK.sichType),
                new ChoiceOperand(0, "AKUZ.EXAMINATION_TYPE_LINK", "Type")));

            Criteria serCriteria = new Criteria();
            serCriteria.Add(new Criterion(new Path(EXAMINATION_TYPE_LINK.sichStatus),
                new ChoiceOperand(0, "AKUZ.EXAMINATION_TYPE_LINK", "Status"), true));
            serCriteria.Add(new Criterion(new Path(EXAMINATION_TYPE_LINK.sichType),
                new ChoiceOperand(1, "AKUZ.EXAMINATION_TYPE_LINK", "Type")));

            Case colType = new Case()
                .If(visCriteria, new ConstOperand("Посещение"))
                .If(serCriteria, new ConstOperand("Услуга"))
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipcBunchVisit), new BaseObjectOperand("AKUZ.DOCTOR_INSPECTION", null, null), true),
                    new ConstOperand("Посещение"))
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipcBunchService), new BaseObjectOperand("AKUZ.DIAGNOSTICS_RESULTS", null, null), true),
                    new ConstOperand("Услуга"))
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipcProcedure), new BaseObjectOperand("AKUZ.PROCEDURE_TREATMENT_RECORD", null, null), true),
                    new ConstOperand("Процедура"))
                .Else(new ConstOperand(""));
            AppointmentsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                colType,
                null,
                typeof(DbcTextBox)) {
                HeaderText = "Тип",
                MinimumWidth = 50,
                ReadOnly = true
            });

            // A checkbox column bound directly to the link's Deviation flag.
            AppointmentsDataGridView.Columns.Add(new DbcCheckedDataGridViewColumn(
                new Path(EXAMINATION_TYPE_LINK.siaDeviation)
                ) {
                HeaderText = "Отклонение",
                MinimumWidth = 80
            });

            // Connect follows the column setup so the grid is bound with its full column set in
            // place.
            Connect(AppointmentsDataGridView);

            #endregion


            // The diagnostics list reads AMBULANCE_EVENT's diagnostics results collection. Its
            // columns are posting date, post, MKB code and research.
            DiagnosticsEntryesListView.SetDataPath(
                    AMBULANCE_EVENT.sicDiagnosticsResultss
                );
            PathsList pl = new PathsList();
            pl.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            pl.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            pl.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
            pl.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));

            DiagnosticsEntryesListView.Attributes = pl;
            // The sorter is created on column 0, which is the posting date added first to the
            // attribute list.
            DiagnosticsEntryesListView.ListViewItemSorter = new ListViewSorter(
                DiagnosticsEntryesListView, 0
                );

            Connect(DiagnosticsEntryesListView);

            // This lists the documents required by the selected examination type, reached through
            // the type reference, so it changes with ExaminationViewLinkBox. Rows cannot be
            // opened.
            NotOwnedDocsListView.SetDataPath(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sicRequiredDocsForExaminations));
            NotOwnedDocsListView.Attributes = new PathsList();
            NotOwnedDocsListView.Attributes.Add(new Path(REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs, EXAMINATION_DOCS.siaName));
            NotOwnedDocsListView.CanOpenObjects = false;
            Connect(NotOwnedDocsListView);

            PostLinkBox.SetDataPath(EXAMINATION_BASE.sipPost);
            Connect(PostLinkBox);

            AgeLabel.SetDataPath(AMBULANCE_EVENT.siaPatientAge);
            Connect(AgeLabel);

            // The tab form is bound to the current object itself and shares this form's Context,
            // so its own controls resolve paths from the same event.
            tabForm.SetDataPath(Step.CurrentObject);
            tabForm.Context = Context;
            Connect(tabForm);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region Сервисные функции

        /// <summary>
        /// Every link's BunchID is set to Guid.Empty. Each item is cast to EXAMINATION_TYPE_LINK,
        /// so any other object in ExaminationTypeLinks would throw InvalidCastException here.
        /// </summary>
        public override void TemplateApplied() {
            foreach(BaseObject li in Event.ExaminationTypeLinks) {
                ((EXAMINATION_TYPE_LINK)li).BunchID.Value = Guid.Empty;
            }
        }
        #endregion
    }
}
