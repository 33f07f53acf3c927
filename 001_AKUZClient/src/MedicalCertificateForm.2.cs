/*
 * Sets up every data-bound control of the medical certificate form: each field, lookup box, list
 * view and grid gets a path into the certificate (or, through the ambulance card record, into the
 * patient) and is then registered with Connect. Lookup boxes get hidden filters built from enum
 * criteria. Grid combobox columns are filled from enum lists read from the form's EnumHolder. The
 * FSS information tab is bound only when the FSS integration module is loaded and is removed
 * otherwise. The method also creates the sign, unsign and FSS number-check process commands and
 * stores them in fields for later use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class MedicalCertificateForm : AKUZDataForm
    {
        #region Control's

        /// <summary>
        /// Runs as the form's control-initialization override. Each control gets its data path and
        /// any display settings before it is handed to Connect, and this pattern is followed for
        /// every bound control down to the end of the method.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The enum holder fetched here is used again below for the filiation and
            // incapacity-cause lists, so a holder must be registered under BaseEnumHolder.Key
            // before this runs.
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

            // The label and the text box below are both bound to siaMedCardNumber, so they display
            // the same certificate attribute.
            MedCardNumberdbcLabel.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaMedCardNumber));
            Connect(MedCardNumberdbcLabel);

            IHNumberDbcTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaMedCardNumber));
            Connect(IHNumberDbcTextBox);

            CertificateNumberTextBox.SetDataPath(MEDICAL_CERTIFICATE.siaCertificateNumber);
            Connect(CertificateNumberTextBox);

            PreviousMedcertNumberTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaPreviousMedcertNumber));
            Connect(PreviousMedcertNumberTextBox);

            inReplaceForDcTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaInReplaceForNumber));
            Connect(inReplaceForDcTextBox);

            // The path goes from the bound record through its ambulance event and ambulance card
            // to the patient, and shows the patient's FIO. The age and sex labels below use the
            // same chain.
            PatientLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(PatientLabel);

            AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(AgeLabel);

            UneplyedCheckBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaUnemployed));
            // Gives the checkbox the form's own background colour so it blends with the
            // surrounding panel.
            UneplyedCheckBox.BackColor = this.BackColor;
            Connect(UneplyedCheckBox);

            // Ends in SSDisplayName, so the label shows the display text of the patient's sex
            // object, not the object itself.
            SexLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, BaseObject.SSDisplayName));
            Connect(SexLabel);

            OpenDateBox.SetDataPath(MEDICAL_CERTIFICATE.siaOpenDate);
            Connect(OpenDateBox);

            PurposeLinkBox.SetDataPath(MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses);

            // Two criteria are added: the enum type description must equal the given constant, and
            // the enum must be active. Together they form the hidden filter, which limits which
            // ENUMS entries the link box offers.
            Criteria PurposeLinkBoxCriteria = new Criteria();
            PurposeLinkBoxCriteria.Add(new Criterion(new Path(ENUMS.sipEnumTypeID, ENUM_TYPES.siaDescription), new ConstOperand("Причины нетрудоспособности")));
            PurposeLinkBoxCriteria.Add(new Criterion(new Path(ENUMS.siaActive), new ConstOperand(true)));

            // Typed search text is matched against both the enum's name and its short name.
            PurposeLinkBox.SetSearchPath(new Path(ENUMS.siaName), new Path(ENUMS.siaShortName));
            PurposeLinkBox.HiddenFilter = PurposeLinkBoxCriteria;
            PurposeLinkBox.Caption = "Причины нетрудоспобсоности";
            Connect(PurposeLinkBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            MkbLinkBox.SetDataPath(MEDICAL_CERTIFICATE.siaMKBCode);
            // Along with the selected MKB code, the box also fetches the MKB name attribute.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);

            MkbTextBox.SetDataPath(MEDICAL_CERTIFICATE.siaDiagnosis);
            Connect(MkbTextBox);

            ModeViolationTypeComboBoxTbl.SetDataPath(new Path(MEDICAL_CERTIFICATE.sichModeViolationType));
            Connect(ModeViolationTypeComboBoxTbl);

            ModeViolationDateBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaModeViolationDate));
            Connect(ModeViolationDateBox);

            MainWorkplaceCheckBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaIsMainWorkplace));
            Connect(MainWorkplaceCheckBox);

            WorkplaceTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaWorkplace));
            Connect(WorkplaceTextBox);

            MainMedcertNumberTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaMainMedcertNumber));
            Connect(MainMedcertNumberTextBox);

            AdditionalCauseDbcComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE.sichAdditionalCausesCode);
            Connect(AdditionalCauseDbcComboBoxTbl);

            CausesCodeIzmVCLibLinkBox.SetDataPath(MEDICAL_CERTIFICATE.sipCausesCodeIzm);

            // This is the same pair of criteria as the purpose link box uses. It is built as a
            // separate Criteria instance, so each box owns its own filter object.
            Criteria CausesCodeIzmVCLibLinkBoxCriteria = new Criteria();
            CausesCodeIzmVCLibLinkBoxCriteria.Add(new Criterion(new Path(ENUMS.sipEnumTypeID, ENUM_TYPES.siaDescription), new ConstOperand("Причины нетрудоспособности")));
            CausesCodeIzmVCLibLinkBoxCriteria.Add(new Criterion(new Path(ENUMS.siaActive), new ConstOperand(true)));

            CausesCodeIzmVCLibLinkBox.SetSearchPath(new Path(ENUMS.siaName), new Path(ENUMS.siaShortName));
            CausesCodeIzmVCLibLinkBox.HiddenFilter = CausesCodeIzmVCLibLinkBoxCriteria;
            CausesCodeIzmVCLibLinkBox.Caption = "Причины нетрудоспособности";
            Connect(CausesCodeIzmVCLibLinkBox);

            IsEarlyPregnantRegistrationDbcComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE.sichIsEarlyPregnantRegistration);
            Connect(IsEarlyPregnantRegistrationDbcComboBoxTbl);

            // Lists the certificate's form-corruption records with three columns: form number,
            // printed date-time and form type. The list is sorted by printed date-time using the
            // ordering flag given to ToOrderBy.
            MedicalCertificateFormsCorruptionListView.SetDataPath(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateFormsCorruptions));
            PathsList paths = new PathsList();
            paths.Add(MEDICAL_CERTIFICATE_FORMS_CORRUPTION.siaFormNumber);
            paths.Add(MEDICAL_CERTIFICATE_FORMS_CORRUPTION.siaPrintedDateTime);
            paths.Add(MEDICAL_CERTIFICATE_FORMS_CORRUPTION.sichFormType);
            MedicalCertificateFormsCorruptionListView.Attributes = paths;

            MedicalCertificateFormsCorruptionListView.ListViewItemSorter = new VCLibListViewComparer(MEDICAL_CERTIFICATE_FORMS_CORRUPTION.siaPrintedDateTime.ToOrderBy(true));
            Connect(MedicalCertificateFormsCorruptionListView);

            HospDateBeginVCLibDateBox.SetDataPath(MEDICAL_CERTIFICATE.siaHospDateBegin);
            Connect(HospDateBeginVCLibDateBox);

            HospDateEndVCLibDateBox.SetDataPath(MEDICAL_CERTIFICATE.siaHospDateEnd);
            Connect(HospDateEndVCLibDateBox);

            // Lists prolongations with five columns: start date, prolongation date, doctor FIO,
            // speciality and treating-doctor role. Rows are sorted by prolongation date, with the
            // opposite ToOrderBy flag from the corruption list.
            MedSertifProlongationListView.SetDataPath(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations));
            paths = new PathsList();
            paths.Add(MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate.ToPath());
            paths.Add(MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate.ToPath());
            paths.Add(MEDICAL_CERTIFICATE_PROLONGATION.siaPostFIO);
            paths.Add(MEDICAL_CERTIFICATE_PROLONGATION.siaPostSpeciality);
            paths.Add(MEDICAL_CERTIFICATE_PROLONGATION.siaTreatDoctorRole);
            MedSertifProlongationListView.Attributes = paths;

            // Clearing the image list means the rows show no icons.
            MedSertifProlongationListView.SmallImageList = null;
            MedSertifProlongationListView.ListViewItemSorter = new VCLibListViewComparer(MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate.ToPath().ToOrderBy(false));
            // The two link labels are attached as the list's add and delete actions, so creating
            // and removing prolongations goes through the list view.
            MedSertifProlongationListView.SetAddButton(addProlongationLinkLabel);
            MedSertifProlongationListView.SetDelButton(delProlongationLinkLabel);

            MedSertifProlongationListView.StyleType = "FSS_COLOR_TYPE";
            Connect(MedSertifProlongationListView);

            //servDataDbcDataGridView
            servDataDbcDataGridView.SetDataPath(MEDICAL_CERTIFICATE.sicMedicalCertificateServdatas);
            // The grid's columns are built in code, and the order of these Add calls is the
            // on-screen column order. Each column pairs a path with the editor control type used
            // for that cell, such as DbcDateBox for the two period dates.
            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    MEDICAL_CERTIFICATE_SERVDATA.siaDate1.ToPath(),
                    typeof(DbcDateBox)
                ) { Name = "Дата с", MinimumWidth = 60 }
            );

            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    MEDICAL_CERTIFICATE_SERVDATA.siaDate2.ToPath(),
                    typeof(DbcDateBox)
                ) { Name = "Дата по", MinimumWidth = 60 }
            );

            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    MEDICAL_CERTIFICATE_SERVDATA.siaLastName.ToPath(),
                    typeof(DbcTextBox)
                ) { Name = "Фамилия", MinimumWidth = 60 }
            );

            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    MEDICAL_CERTIFICATE_SERVDATA.siaFirstName.ToPath(),
                    typeof(DbcTextBox)
                ) { Name = "Имя", MinimumWidth = 60 }
            );

            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    MEDICAL_CERTIFICATE_SERVDATA.siaFatherName.ToPath(),
                    typeof(DbcTextBox)
                ) { Name = "Отчество", MinimumWidth = 60 }
            );

            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    MEDICAL_CERTIFICATE_SERVDATA.siaBirthday.ToPath(),
                    typeof(DbcDateBox)
                ) { Name = "Дата рождения", MinimumWidth = 60 }
            );

            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                    MEDICAL_CERTIFICATE_SERVDATA.siaSnils.ToPath(),
                    typeof(AKUZMaskedTextBox)
                ) { Name = "СНИЛС", MinimumWidth = 60 }
            );

            // The treatment-type column displays the choice field's text form. Its item list holds
            // the raw choice values 1, 2 and 3.
            DbcComboboxDataGridViewColumn<TtChoiceWrapper> ttChoiceretultCategoryColumn = new DbcComboboxDataGridViewColumn<TtChoiceWrapper>(MEDICAL_CERTIFICATE_SERVDATA.sichTreatmentType.ToStr(null), MEDICAL_CERTIFICATE_SERVDATA.sichTreatmentType, true);
            ttChoiceretultCategoryColumn.Name = "Условия оказания МП";
            ttChoiceretultCategoryColumn.MinimumWidth = 90;
            ttChoiceretultCategoryColumn.FlatStyle = FlatStyle.Flat;
            ttChoiceretultCategoryColumn.Items.AddRange(new object[] { 1, 2, 3 });
            servDataDbcDataGridView.Columns.Add(ttChoiceretultCategoryColumn);


            // Copies every entry of the Filiation enum type except the one whose EnumID is 12306.
            // For example, an enum with four entries, one of them 12306, yields three items in the
            // relationship column.
            List<BaseObject> filiationTypes = new List<BaseObject>();
            foreach (BaseObject type in ((CachedDataHolder<string, ENUM_TYPES>)enumHolder)["Filiation"].TYPES_OF_ENUM)
            {
                if (((ENUMS)type).EnumID.Value != 12306)
                {
                    filiationTypes.Add(type);
                }
            }
            // The column shows the display name of the related servant relation object and writes
            // the chosen object to sipServRelation.
            DbcComboboxDataGridViewColumn<BaseObjectWrapper> filiationRetultCategoryColumn = new DbcComboboxDataGridViewColumn<BaseObjectWrapper>(new Path(MEDICAL_CERTIFICATE_SERVDATA.sipServRelation, BaseObject.SSDisplayName), MEDICAL_CERTIFICATE_SERVDATA.sipServRelation, true);
            filiationRetultCategoryColumn.Name = "Вид родства";
            filiationRetultCategoryColumn.MinimumWidth = 90;
            filiationRetultCategoryColumn.FlatStyle = FlatStyle.Flat;
            filiationRetultCategoryColumn.Items.AddRange(filiationTypes.ToArray());
            servDataDbcDataGridView.Columns.Add(filiationRetultCategoryColumn);

            // Chooses which attribute each row shows as its diagnosis. When siaContainsFssData
            // equals true the cell shows siaFssDiagnosis, and otherwise it shows siaDiagnos.
            Case DiagnosField = new Case()
                .If(MEDICAL_CERTIFICATE_SERVDATA.siaContainsFssData.Eq(true), MEDICAL_CERTIFICATE_SERVDATA.siaFssDiagnosis)
                .Else(MEDICAL_CERTIFICATE_SERVDATA.siaDiagnos);

            // The Case expression supplies the displayed value, while siaDiagnos is the column's
            // path and MKBCodeLinkBox is its editor type. A row holding FSS data can therefore
            // show the FSS diagnosis while the column itself is bound to siaDiagnos.
            servDataDbcDataGridView.Columns.Add(
                new DbcDataGridViewColumn(
                        DiagnosField,
                        MEDICAL_CERTIFICATE_SERVDATA.siaDiagnos.ToPath(),
                        typeof(MKBCodeLinkBox)
                ) { Name = "Диагноз", MinimumWidth = 60 }
            );


            // The array is sized to the count of MedicalCertificatesCauses enums and then receives
            // all of them. Unlike the filiation list, nothing is excluded here, and unlike the
            // link boxes above there is no Active filter.
            BaseObject[] entitys = new BaseObject[((CachedDataHolder<string, ENUM_TYPES>)enumHolder)["MedicalCertificatesCauses"].TYPES_OF_ENUM.Count];
            ((CachedDataHolder<string, ENUM_TYPES>)enumHolder)["MedicalCertificatesCauses"].TYPES_OF_ENUM.CopyTo(entitys, 0);

            DbcComboboxDataGridViewColumn<BaseObjectWrapper> decRetultCategoryColumn = new DbcComboboxDataGridViewColumn<BaseObjectWrapper>(new Path(MEDICAL_CERTIFICATE_SERVDATA.sipServReason, BaseObject.SSDisplayName), MEDICAL_CERTIFICATE_SERVDATA.sipServReason, true);
            decRetultCategoryColumn.Name = "Причина нетрудоспособности";
            decRetultCategoryColumn.MinimumWidth = 200;
            decRetultCategoryColumn.FlatStyle = FlatStyle.Flat;
            decRetultCategoryColumn.Items.AddRange(entitys);
            servDataDbcDataGridView.Columns.Add(decRetultCategoryColumn);

            // Rows are ordered by Date1, then Date2, and finally by record ID. Because IDs differ,
            // rows that share both dates still come out in a fixed order.
            servDataDbcDataGridView.Order = MEDICAL_CERTIFICATE_SERVDATA.siaDate1.ToOrderBy(false)
                .Add(MEDICAL_CERTIFICATE_SERVDATA.siaDate2, false)
                .Add(MEDICAL_CERTIFICATE_SERVDATA.siaMedicalCertificateServdataID, false);
            Connect(servDataDbcDataGridView);

            IsDuplicateCheckBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaIsDuplicate));
            Connect(IsDuplicateCheckBox);

            MedcertOutDateBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaMedcertOutDate));
            Connect(MedcertOutDateBox);

            MedCertListView.SetDataPath(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificates));
            // Linked certificates are listed by certificate number and by the display name of
            // their post.
            MedCertListView.Attributes = new PathsList
            {
                new Path(MEDICAL_CERTIFICATE.siaCertificateNumber),
                new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName)
            };
            Connect(MedCertListView);

            Date1DateBox.SetDataPath(MEDICAL_CERTIFICATE.siaDateOne);
            Connect(Date1DateBox);

            Date2DateBox.SetDataPath(MEDICAL_CERTIFICATE.siaDateSecond);
            Connect(Date2DateBox);

            // This radio button is not connected to any data path. It is only set as the initial
            // selection.
            radioButton1.Checked = true;

            DaysCountTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaDaysCount));
            Connect(DaysCountTextBox);

            // When the FSS integration module is loaded, the FSS info list is bound with send
            // date, answer date, send type and send status columns, sorted by send date.
            if (MedCertFssIntegrationClientModule.IsLoaded)
            {
                FSSInfoVcLibListView.SetDataPath(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateFssInfo));

                FSSInfoVcLibListView.SmallImageList = null;
                FSSInfoVcLibListView.Attributes = new PathsList(
                    MEDICAL_CERTIFICATE_FSS_INFO.siaSendDate,
                    MEDICAL_CERTIFICATE_FSS_INFO.siaAnswerDate,
                    MEDICAL_CERTIFICATE_FSS_INFO.sichSendType,
                    MEDICAL_CERTIFICATE_FSS_INFO.sichSendStatus
                );

                FSSInfoVcLibListView.ListViewItemSorter = new VCLibListViewComparer(MEDICAL_CERTIFICATE_FSS_INFO.siaSendDate.ToOrderBy(true));

                Connect(FSSInfoVcLibListView);
            }
            else
            {
                // Without the module, the FSS tab page is removed outright, so its list view is
                // never bound or connected.
                tabControl1.TabPages.Remove(tabPage3);
            }

            // Points the search box at the WORKPLACE entity. It fetches the workplace name and
            // matches input against either the short name or the full name.
            WorkPlaceSearchTextBox.Entity = "AKUZ.WORKPLACE";
            WorkPlaceSearchTextBox.UseFrontPercent = true;
            WorkPlaceSearchTextBox.FetchAttributes = new PathsCollection(WORKPLACE.siaName);
            WorkPlaceSearchTextBox.SetSearchPath(new PathsList(WORKPLACE.siaName.ToPath(), WORKPLACE.siaFullName.ToPath()));

            // This checkbox takes its value from local configuration, not from the certificate,
            // and it is not passed to Connect.
            Include2DCodeCheckBox.Checked = LocalConfiguration.IncludeMedCert2DCode;

            // The sign and unsign commands share one process name and differ only in their
            // captions.
            signCommand = ProcessCommand.CreateForObject("Подписать", "MedCertCreateXmlProcessName");
            unSignCommand = ProcessCommand.CreateForObject("Удалить подпись", "MedCertCreateXmlProcessName");

            FssLnStatusDbcComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE.sichFssLnStatus);
            // The LN status field is bound but forced read-only, so the form displays it without
            // allowing edits.
            FssLnStatusDbcComboBoxTbl.ForceReadOnly = true;
            Connect(FssLnStatusDbcComboBoxTbl);
            
            // The certificate's own name, birthday, sex and care-SNILS fields are bound separately
            // from the patient labels above, which read from the ambulance card.
            LastNameTextBox.SetDataPath(MEDICAL_CERTIFICATE.siaLastName);
            this.Connect(LastNameTextBox);

            FirstNameTextBox.SetDataPath(MEDICAL_CERTIFICATE.siaFirstName);
            this.Connect(FirstNameTextBox);

            FatherNameTextBox.SetDataPath(MEDICAL_CERTIFICATE.siaFatherName);
            this.Connect(FatherNameTextBox);

            BirthdayDateBox.SetDataPath(MEDICAL_CERTIFICATE.siaBirthday);
            this.Connect(BirthdayDateBox);

            SexComboBox.SetDataPath(MEDICAL_CERTIFICATE.sipSex);
            Connect(SexComboBox);

            SNILSTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE.siaOnCareSnils));
            Connect(SNILSTextBox);

            LastFssSendVcLibDateBox.SetDataPath(MEDICAL_CERTIFICATE.siaLastFssSendDate);
            this.Connect(LastFssSendVcLibDateBox);

            // The CloseForm control is bound to the certificate's silMedicalCertificateClose
            // member.
            CloseForm.SetDataPath(MEDICAL_CERTIFICATE.silMedicalCertificateClose);
            Connect(CloseForm);

            // The panel is bound to the written-agreement choice field. The accept and decline
            // radio buttons stand for choice indexes 1 and 0 of that field.
            writtenAgreementDbcPanel.SetDataPath(MEDICAL_CERTIFICATE.sichWrittenAgreement);
            acceptDbcRadioButton.ChoiceIndex = 1;
            declineDbcRadioButton.ChoiceIndex = 0;
            Connect(writtenAgreementDbcPanel);

            // The two FSS check commands share a caption but name different processes: one for the
            // previous certificate number and one for the duplicate check.
            fssCheckPreviousCommand = ProcessCommand.CreateForObject("Проверить номер ЛН", "MedCertFssCheckPreviousProcessName");
            fssCheckDuplicateCommand = ProcessCommand.CreateForObject("Проверить номер ЛН", "MedCertFssCheckDuplicateProcessName");

            CardLpuNameDbcLabel.SetDataPath(MEDICAL_CERTIFICATE.siaCardLpuName);
            this.Connect(CardLpuNameDbcLabel);

            // The last two bindings follow the same SetDataPath-then-Connect pattern: the card's
            // LPU name goes to a label and the unconditional flag to a checkbox.
            UnconditionalDbcCheckBox.SetDataPath(MEDICAL_CERTIFICATE.siaUnconditional);
            this.Connect(UnconditionalDbcCheckBox);
        }
        #endregion
    }
}
