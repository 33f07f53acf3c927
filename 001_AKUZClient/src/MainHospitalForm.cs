/*
 * Binds the hospital movement form's controls to data paths that start at the current Movement
 * object. CustomInitControls sets up registration fields only when Movement is a
 * MEDICALCARD_REGISTRATION, and sets up the child form only when it is a CHILD_REGISTRATION. After
 * that it sets up the record lists for every movement kind. Most controls get a data path, display
 * attributes, a view filter and a sorter first, and are only then passed to Connect. Several lists
 * read the same ambulance-records collection of the emergency event and differ only by their
 * filters. Optional client modules and settings decide whether tabs are removed, whether handlers
 * are attached and what the lists may do.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Security;
using PriteTra.Data;
using PriteTra.Entities;
using PriteTra.Expression;
using static PriteTra.Expression.Query;
using PriteTra.UI;
using PriteTra.UI.Collections;
using PriteTra.UI.Common;
using PriteTra.Runtime;

using VCLib.Entities;
using VCLib.WinForms.Controls;

using AKUZ.Common;
using AKUZ.Common.Reports;
using AKUZ.Entities;

using VCLib.Crypto;
using VCLib.Reporting;

using EHR.Client;
using PHARM.Client;
using VMP.Client;
using SELSARIA.Client;
using STOR.Client;
using OBSC.Client;
using FIAS.Entities;
using VCLib.Expressions;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class MainHospitalForm: AKUZDataForm
    {
        /// <summary>
        /// Runs the whole binding in one pass: first the kind-specific regions, then the shared
        /// lists. Paths built on MEDICALCARD_REGISTRATION or CHILD_REGISTRATION attributes are only
        /// valid inside their matching type check.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region Spec to MovementKind related settings
			// Every control bound in this block is bound only for a registration movement. For
			// other kinds these controls keep no data path and are never connected.
			if(Movement is AKUZ.Entities.MEDICALCARD_REGISTRATION)
			{
                // Set mode controls
                PostLinkBox.SetDataPath(new Path(
                    MOVEMENT.sipEmergencyEvent,
                    EMERGENCY_EVENT.sipPost
                    ));
                // An Or group that matches a post whose resource belongs to a division of any of
                // five division types. Each type is an ENUMS object given by a fixed id. It is set
                // as PreferredFilter, which differs from the HiddenFilter used for DivisionLinkBox
                // below.
                Criteria postCr = new Criteria(ConditionType.Or)
                {
                    new Criterion(
                    new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand(
                    "VCLib.ENUMS",
                    12802
                    )),
                    new Criterion(
                    new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand(
                    "VCLib.ENUMS",
                    12807
                    )),
                    new Criterion(
                    new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand(
                    "VCLib.ENUMS",
                    12808
                    )),
                    new Criterion(
                    new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand(
                    "VCLib.ENUMS",
                    12809
                    )),
                    new Criterion(
                    new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand(
                    "VCLib.ENUMS",
                    12810
                    ))
                };
                PostLinkBox.PreferredFilter = postCr;
                this.Connect(PostLinkBox);

                // Each of the following pairs sets the path before Connect, so each control is
                // connected with its binding already in place.
                HospDateDateBox.SetDataPath(MOVEMENT.siaMovementDate);
                this.Connect(HospDateDateBox);

                ExpDateOfDischDateBox.SetDataPath(MOVEMENT.siaExpectedDateOfDischarge);
                this.Connect(ExpDateOfDischDateBox);

                HospTimeBox.SetDataPath(MOVEMENT.siaMovementTime);
                // Short-date editing is turned off here because this box holds a time value.
                // DeliveryDateBox below does the same.
                HospTimeBox.EditTextInShortDateFromat = false;

                this.Connect(HospTimeBox);

                // DateBox reads the same siaMovementTime attribute as HospTimeBox, so both
                // controls show one value.
                DateBox.SetDataPath(MOVEMENT.siaMovementTime);
                this.Connect(DateBox);

                EventDateDateBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
                this.Connect(EventDateDateBox);

                DeliveryDateBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaDeliveryDate));
                DeliveryDateBox.EditTextInShortDateFromat = false;
                this.Connect(DeliveryDateBox);

                // This overload takes the path steps as separate arguments instead of one Path
                // object.
                MedCardNumberTextBox.SetDataPath(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB);
                this.Connect(MedCardNumberTextBox);

                // The patient info subform is bound to the emergency event object itself, not to
                // one of its attributes.
                patientInfoForm1.SetDataPath(MOVEMENT.sipEmergencyEvent);
                this.Connect(patientInfoForm1);

                ChamberNumBox.SetDataPath(MOVEMENT.siaChamber);
                this.Connect(ChamberNumBox);

                // Enum Fileds
                PaymentTypeComboBox.SetDataPath(MOVEMENT.sipPaymentType);
                this.Connect(PaymentTypeComboBox);

                // These MEDICALCARD_REGISTRATION attributes resolve on Movement only because this
                // branch runs just for that type.
                HospitalizationNumberComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationNumber);
                this.Connect(HospitalizationNumberComboBox);

                HospitalizationTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationType);
                this.Connect(HospitalizationTypeComboBox);

                HospitalizationReasonComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationReason);
                this.Connect(HospitalizationReasonComboBox);

                SickStartTimeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipSicknessStartTime);
                this.Connect(SickStartTimeComboBox);

                TransportTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipTransportType);
                this.Connect(TransportTypeComboBox);

                HelperFioTextBox.SetDataPath(MEDICALCARD_REGISTRATION.siaHelperFio);
                this.Connect(HelperFioTextBox);

                HelperFindTextBox.SetDataPath(MEDICALCARD_REGISTRATION.siaHelperFind);
                this.Connect(HelperFindTextBox);

                TableOfInquiriescheckBox.SetDataPath( MEDICALCARD_REGISTRATION.siaTableOfInquiries );
                this.Connect(TableOfInquiriescheckBox);

                // With the hospital client module loaded, the link box is relabelled, bound to the
                // patient regimen and disabled, so the user cannot edit it. Without the module, it
                // stays editable, is bound to the feeding table, and is searched by table number
                // and name.
                if (HospitalARMSClientModule.IsLoaded())
                {
                    label9.Text = "Стол / Режим";
                    EatTableLinkBox.Enabled = false;
                    EatTableLinkBox.SetDataPath(MOVEMENT.sipPatientRegimen);
                    this.Connect(EatTableLinkBox);
                }
                else
                {
                    EatTableLinkBox.SetDataPath(MOVEMENT.sipTableOfFeed);
                    EatTableLinkBox.SetSearchPath(new Path(TABLE_OF_FEED.siaNumber), new Path(TABLE_OF_FEED.siaName));
                    this.Connect(EatTableLinkBox);
                }

                MedCardBlankComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sichMedCardBlank);
                this.Connect(MedCardBlankComboBox);

				// Initialize source for die DivisionLinkBox part 
				// which allow the only hospital devisions 
				EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
				
                DivisionLinkBox.SetDataPath(MOVEMENT.sipDivision);
                DivisionLinkBox.SetSearchPath(new Path(DIVISION.siaCode), new Path(DIVISION.siaName));
                // Both parts of this filter must hold: the division type is one of the four listed
                // in the Or group, and the division's branch belongs to the configured LpuMain.
                // For example, a Reanimation division of another LpuMain is not offered. Unlike
                // PreferredFilter above, this one is a HiddenFilter.
                DivisionLinkBox.HiddenFilter = new Criteria
                {
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType",
                        (int)AKUZ.Entities.DivisionType.WORKPLACE])),
                        // Отделение подготовки к наркозу
                        new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType",
                        (int)AKUZ.Entities.DivisionType.THE_ANESTHETIC])),
                        // Реанимационное отделение 
                        new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType",
                        (int)AKUZ.Entities.DivisionType.Reanimation])),
                        // Операционный блок
                        new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType",
                        (int)AKUZ.Entities.DivisionType.OPERATING_UNIT]))
                    },
                    new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain))
                };
                
                this.Connect(DivisionLinkBox);

                // The bed structure chosen here is also read by StructureBedTypeCombobox further
                // down, through its type attribute.
                StrtuctureBedLinkBox.SetDataPath(MOVEMENT.sipStructureBed);
                this.Connect(StrtuctureBedLinkBox);

                TraumaTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipTraumaType);
                this.Connect(TraumaTypeComboBox);

                RelationShipLinkBox.SetDataPath(MEDICALCARD_REGISTRATION.sipRelationship);
                this.Connect(RelationShipLinkBox);

                // StepAs narrows the event's direction to the DIRECTION entity before the
                // DIRECTION_BASE attribute is read. The three code-and-text pairs that follow read
                // the direction, the doctor ward examination and the reception diagnosis in that
                // order.
                mkbCodeLinkBox1.SetDataPath(new Path(
                    MOVEMENT.sipEmergencyEvent, 
                    EVENT_BASE.sipDirection, 
                    new StepAs(DIRECTION._Entity), 
                    DIRECTION_BASE.siaMkb)); 
                this.Connect(mkbCodeLinkBox1);

                DiagnosisTextBox1.SetDataPath(new Path(
                    MOVEMENT.sipEmergencyEvent,
                    EVENT_BASE.sipDirection,
                    new StepAs(DIRECTION._Entity),
                    DIRECTION_BASE.siaDiagnosis));
                this.Connect(DiagnosisTextBox1);

                PaymentDescrTextBox.SetDataPath(MOVEMENT.siaPaymentDescription);
                this.Connect(PaymentDescrTextBox);

                IsConscriptCheckBox.SetDataPath(MEDICALCARD_REGISTRATION.siaIsConscript);
                this.Connect(IsConscriptCheckBox);

                mkbCodeLinkBox2.SetDataPath(new Path(
                    MOVEMENT.sipEmergencyEvent,
                    EMERGENCY_EVENT.sipDoctorWardExamination,
                    MEDICAL_EXAMINATION.siaMkb));
                this.Connect(mkbCodeLinkBox2);

                DiagnosisTextBox2.SetDataPath(new Path(
                    MOVEMENT.sipEmergencyEvent,
                    EMERGENCY_EVENT.sipDoctorWardExamination,
                    MEDICAL_EXAMINATION.siaDiagnosis));
                this.Connect(DiagnosisTextBox2);

                mkbCodeLinkBox3.SetDataPath(new Path(
                    MOVEMENT.sipEmergencyEvent,
                    EMERGENCY_EVENT.silReceptionDiagnosis,
                    DIAGNOSIS.siaMkb));
                this.Connect(mkbCodeLinkBox3);

                DiagnosisTextBox3.SetDataPath(new Path(
                    MOVEMENT.sipEmergencyEvent,
                    EMERGENCY_EVENT.silReceptionDiagnosis,
                    DIAGNOSIS.siaDiagnosis));
                this.Connect(DiagnosisTextBox3);

				// Child registrations of this card are listed. The last column uses a MOVEMENT
				// path on each child row, so each child registration is read as a movement with
				// its own division.
				ChildListView.SetDataPath(MEDICALCARD_REGISTRATION.sicChildRegistration);
                ChildListView.Attributes = 
                    new PathsList()
                    .Add(CHILD_REGISTRATION.sichChildNumber)
                    .Add(CHILD_REGISTRATION.siaDataBurn)
                    .Add(CHILD_REGISTRATION.siaTimeBurn)
                    .Add(new Path(MOVEMENT.sipDivision, DIVISION.siaName));

                // Rows are sorted by child number with false as the second OrderBy argument. Most
                // sorters in this method pass false; the transfusion and write-off lists pass
                // true.
                ChildListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(CHILD_REGISTRATION.sichChildNumber, false));
                this.Connect(ChildListView);

                

                // Lists copies of the medical card blank with the date, blank and name of the
                // incoming division.
                MedicalCardBlankListView.SetDataPath(MEDICALCARD_REGISTRATION.sicMedcardblankCopys);
                MedicalCardBlankListView.Attributes =
                    new PathsList()
                    .Add(MEDCARDBLANK_COPY.siaMovementDate)
                    .Add(MEDCARDBLANK_COPY.sichMedCardBlank)
                    .Add(new Path(MEDCARDBLANK_COPY.sipIncomingDivision, DIVISION.siaName));
                this.Connect(MedicalCardBlankListView);

                HospitalizationStateComboBoxTbl.SetDataPath(MEDICALCARD_REGISTRATION.sichHospitalisationState);
                this.Connect(HospitalizationStateComboBoxTbl);

                // Accompanying persons of the movement are listed. The relationship column reads
                // the name of the ENUMS object stored in the filiation link.
                AccompanyListView.SetDataPath(MOVEMENT.sicAccompanys);
                AccompanyListView.Attributes =
                    new PathsList().
                    Add(ACCOMPANY.siacFIO).
                    Add(ACCOMPANY.siaBirthday).
                    Add(new Path(ACCOMPANY.sipFiliation, VCLib.Entities.ENUMS.siaName)).
                    Add(ACCOMPANY.siaDateBegin).
                    Add(ACCOMPANY.siaDateEnd);
                this.Connect(AccompanyListView);

                // Shows the type of the bed structure that StrtuctureBedLinkBox binds above.
                StructureBedTypeCombobox.SetDataPath(new Path(
                    MOVEMENT.sipStructureBed,
                    STRUCTURE_BED.sichStructureBedType));
                this.Connect(StructureBedTypeCombobox);
			}
            #endregion
            
            #region Spec to Not MovementKind
            // For a child registration, the subform is bound to the current object, which is the
            // movement itself.
            if (Movement is AKUZ.Entities.CHILD_REGISTRATION)
            {
                this.ChildRegistrationForm.SetDataPath(Step.CurrentObject);
                this.Connect(this.ChildRegistrationForm);
            }        

            #endregion
            
			// Binding from this point on runs for every movement kind. This list, AngioListView,
			// RouteToSpecListView, RouteToResVcLibListView and OperationsPlanListView all read the
			// emergency event's ambulance records and differ by their view filters.
			VisitListView.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicAmbulanceRecords));
			VisitListView.Attributes =
				new PathsList()
				.Add(new Path(
				new StepAs(DOCTOR_WARD_EXAMINATION._Entity),
				MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName))
				.Add(new Path(
				new StepAs(DOCTOR_WARD_EXAMINATION._Entity),
				MEDICAL_EXAMINATION.siaExaminationDate))
				.Add(new Path(
				new StepAs(DOCTOR_WARD_EXAMINATION._Entity),
				MEDICAL_EXAMINATION.siaMkb))
				.Add(new Path(
				new StepAs(DOCTOR_WARD_EXAMINATION._Entity),
				MEDICAL_EXAMINATION.siaDiagnosis));

            // The filter gets one movement condition, chosen by movement kind, and then one
            // entity-type condition.
            Criteria viewCriteria = new Criteria();
            // Данный блок кода существует из за того, что в диагностическом 
            // блоке заполнить осмотр не предоставляется возможным
            // поэтому при отображении осмотров мы должны подобрать
            // осмотры первично определенные врачом, а также осмотры
            // созданые в кабинете приемом к осмотру
            if (Movement is AKUZ.Entities.MEDICALCARD_REGISTRATION)
            {
                // For a registration, examinations whose movement is null are shown next to those
                // linked to this movement. For any other kind, only records linked to this
                // movement pass.
                viewCriteria.Add(
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(new Path(new StepAs(AKUZ.Entities.DOCTOR_WARD_EXAMINATION._Entity), AMBULANCE_CARD_RECORD.sipMovement), new ConstOperand(null)),
                        new Criterion(new Path(new StepAs(AKUZ.Entities.DOCTOR_WARD_EXAMINATION._Entity), AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement))
                    });
            }
            else
            {
                viewCriteria.Add(new Criterion(new Path(new StepAs(AKUZ.Entities.MEDICAL_EXAMINATION_MAIN._Entity), AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement)));
            }
            // Данная строчка выполнена для того, чтобы можно было выбирать в представлении как
            // осмотры человека так и клинические диагностические исследования
            // При создании нового осмортра будет создаваться первично определенный осмотр
            viewCriteria.Add(new Criterion(Step.CurrentObject, new ConstOperand(AKUZ.Entities.MEDICAL_EXAMINATION_MAIN._Entity), CriterionOperator.InheritedFrom));
            // The filter is assigned before Connect, so the list is connected with it already set.
            VisitListView.ViewFilter = viewCriteria;
			this.Connect(VisitListView);

			// Discharge summary epicrises of this movement are listed, sorted by end date and
			// filtered to records whose movement is the current one.
			HospitalSummaryEpicrissListView.SetDataPath(new Path(MOVEMENT.sicHospitalSummaryEpicriss));
			HospitalSummaryEpicrissListView.Attributes =
				new PathsList()
				.Add(new Path(
				MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName))
				.Add(HOSPITAL_SUMMARY_EPICRIS.siaDateEnd)
				.Add(HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType);
			HospitalSummaryEpicrissListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(HOSPITAL_SUMMARY_EPICRIS.siaDateEnd), false));
			HospitalSummaryEpicrissListView.ViewFilter = new Criterion(new Path(
				AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement));
			this.Connect(HospitalSummaryEpicrissListView);

            // Movement's divisions
            MovenmentsView2.SetDataPath(new Path(MOVEMENT.sicMovementsCards));
            MovenmentsView2.Attributes =
                new PathsList()
                .Add(new Path(
                MOVEMENTS_CARD.sipMovementsDivision,
                MOVEMENTS_DIVISION.sipMovementsLpu,
                MOVEMENTS_LPU.siaPostingDate))
                .Add(new Path(
                MOVEMENTS_CARD.sipStructureBed, STRUCTURE_BED.siaName
                ))
                .Add(MOVEMENTS_CARD.sichMovementType);
            MovenmentsView2.ViewFilter = new Criterion(new Path(
                MOVEMENTS_CARD.siaStepsNumber), new ConstOperand(null), true);
            // Sorting goes by the posting date of the card's LPU movement first. Rows with the
            // same date are then ordered by step number.
            MovenmentsView2.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(
             MOVEMENTS_CARD.sipMovementsDivision,
                MOVEMENTS_DIVISION.sipMovementsLpu,
                MOVEMENTS_LPU.siaPostingDate), false).Add(new Path(MOVEMENTS_CARD.siaStepsNumber),
                false));
            this.Connect(MovenmentsView2);

            // Текущее отделение
            tabControl1.TabPages.Remove(tabPage3);
            // Reads only the name of the current division as text.
            CurrentDivisionTextBox.SetDataPath(new Path(MOVEMENT.sipCurrentDivision,
                DIVISION.siaName
                ));
            this.Connect(CurrentDivisionTextBox);

            // Lists hospital records with posting date, entity description, division, post and
            // payment kind. The payment kind is read after narrowing the row to HOSPITAL_SERVICE.
            HospitalRecordsView.SetDataPath(
                new Path(
                MOVEMENT.sicHospitalRecords));
            HospitalRecordsView.Attributes =
                new PathsList()
                .Add(AMBULANCE_CARD_RECORD.siaPostingDate)
                .Add(new Path(
                BaseObject.SSObjectType,
                ENTITIES.siaEntDesc))
                .Add(new Path(
                HOSPITAL_RECORD.sipDivision,
                DIVISION.siaName))
                .Add(new Path(
                MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName))                
                .Add(new Path(
                new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sichVidOplatiy));
            // A record must belong to this movement and have one of three object type ids. Each id
            // is the Index of the entity's object description, looked up at run time. A record of
            // any other type, or of another movement, is hidden.
            HospitalRecordsView.ViewFilter = new Criteria
            {
                new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement)),
                new Criteria(ConditionType.Or)
                {
                    new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription(SURGICAL_OPERATION._Entity).Index)),
                    new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription(ABORT_OPERATION._Entity).Index)),
                    new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription(ADD_HOSPITAL_SERVICE._Entity).Index))
                } // Операции кодируются в составе операционной диагн. карты
            };
			HospitalRecordsView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(AMBULANCE_CARD_RECORD.siaPostingDate, false));
			this.Connect(HospitalRecordsView);

			// Angio diagnostics are picked out of the shared ambulance records by inheritance. The
			// entity is named by a string, not by an _Entity constant.
			AngioListView.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicAmbulanceRecords));
			AngioListView.Attributes =
				new PathsList()
				.Add(AMBULANCE_CARD_RECORD.siaPostingDate)
				.Add(new Path(
				new StepAs(DIAGNOSTICS_RESULTS._Entity),
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.siaName));
			AngioListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), false));
			AngioListView.ViewFilter = new Criterion(Step.CurrentObject, new ConstOperand(
				"AKUZ.ANGIO_DIAGNOSTICS"), CriterionOperator.InheritedFrom);
			this.Connect(AngioListView);

			MedicalCertificatesListView.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicMedicalCertificates));
			MedicalCertificatesListView.Attributes =
				new PathsList()
				.Add(MEDICAL_CERTIFICATE.siaOpenDate)
				.Add(new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose))
				.Add(MEDICAL_CERTIFICATE.siaCertificateNumber);
			this.Connect(MedicalCertificatesListView);

			RouteToSpecListView.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicAmbulanceRecords));
			RouteToSpecListView.Attributes =
				new PathsList()
				.Add(new Path(
				new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				PRESCRIPTION_RECORD.siaRouteDate))
				.Add(new Path(
				new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate))
                .Add(new Path(
                new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
                ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
                BaseObject.SSDisplayName));
			// Keeps records whose type index is that of ROUTE_TO_DOCTOR_INSPECTION and whose
			// movement is the current one.
			RouteToSpecListView.ViewFilter = new Criteria
			{
				new Criterion(
				MEDICAL_RECORD.siaType,
				new ConstOperand(BaseObject.GetObjectDescription(ROUTE_TO_DOCTOR_INSPECTION._Entity).Index)),
				new Criterion(new Path(
				new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity),
				AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement))
			};
			this.Connect(RouteToSpecListView);

			RouteToResVcLibListView.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicAmbulanceRecords));
			RouteToResVcLibListView.Attributes =
				new PathsList()
				.Add(new Path(
				new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				PRESCRIPTION_RECORD.siaRouteDate))
				.Add(new Path(
				new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate))
				.Add(new Path(
				new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				ROUTE_TO_DIAGNOSTICS.sipResearch,
				new StepAs(MEDICAL_SERVICE._Entity),
				BaseObject.SSDisplayName))
                .Add(new Path(
                new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
                PRESCRIPTION_RECORD.sichResultExits));
			// Shows referrals to diagnostics of this movement, minus those that are cancelled.
			// CriterionChildExists with Not set drops a referral that has any relationship whose
			// linked record is of the CANCEL_DIAGNOSTICS type. For example, a referral that is
			// linked to a cancellation record disappears from the list.
			RouteToResVcLibListView.ViewFilter = new Criteria
			{
				new Criterion(
				MEDICAL_RECORD.siaType,
				new ConstOperand(BaseObject.GetObjectDescription(ROUTE_TO_DIAGNOSTICS._Entity).Index)),
				new Criterion(new Path(
				new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement)),
                new CriterionChildExists {
                    Not = true,
                    Path = MEDICAL_RECORD.sicRelationships,
                    EntityName = MEDICAL_RECORD_RELATIONSHIP._Entity,
                    Condition = new Criterion(new Path(
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
					    MEDICAL_RECORD.siaType),
                        new ConstOperand(BaseObject.GetObjectDescription(CANCEL_DIAGNOSTICS._Entity).Index))
                }
			};
			// Sorted by referral date, read after narrowing the row to ROUTE_TO_DIAGNOSTICS.
			RouteToResVcLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(
				new StepAs(ROUTE_TO_DIAGNOSTICS._Entity),
				PRESCRIPTION_RECORD.siaRouteDate), false));
			this.Connect(RouteToResVcLibListView);

			// Division movement cards are listed with division, bed, the admission and discharge
			// dates, and the movement types.
			MovementsListView.SetDataPath(new Path(MOVEMENT.sicMovementsDivisionCards));
			MovementsListView.Attributes =
				new PathsList()
				.Add(new Path(
				MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName))
                .Add(new Path(
                MOVEMENTS_DIVISION_CARD.sipStructureBed,
                STRUCTURE_BED.siaName))
                .Add(MEDICAL_EPISODE.siaDateIn)
                .Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn)
				.Add(MEDICAL_EPISODE.siaDateOut)
                .Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
			// Rows are ordered by date in, then by incoming movement type, then by date out. The
			// later keys only decide between rows that are equal on the earlier ones.
			MovementsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(
				MEDICAL_EPISODE.siaDateIn, false).Add(
                MOVEMENTS_DIVISION_CARD.sichMovementTypeIn, false).
                Add(MEDICAL_EPISODE.siaDateOut, false));
			this.Connect(MovementsListView);

            // The path starts at MOVEMENTS_DIVISION_CARD, not MOVEMENT. The list is connected to
            // MovementsListView below instead of to the form, so it shows the reanimation cards of
            // the row selected there.
            ReanimationListView.SetDataPath(new Path(
                MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards));
            ReanimationListView.Attributes =
                new PathsList()
                .Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaName))
                .Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn))
                .Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut))
                .Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut));
            ReanimationListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn), false));
            MovementsListView.Connect(ReanimationListView);

			// Movement results are listed, each narrowed to MOVEMENT_RESULT for dates and
			// division. The MKB code is read through OUTCOME_OF_INSPECTION.
			MovResListView.SetDataPath(new Path(MOVEMENT.sicMovementResults));
			MovResListView.Attributes =
				new PathsList()
				.Add(new Path(new StepAs(MOVEMENT_RESULT._Entity), MOVEMENT_RESULT.siaDatIn))
				.Add(new Path(new StepAs(MOVEMENT_RESULT._Entity), MOVEMENT_RESULT.siaDatOut))
				.Add(new Path(new StepAs(MOVEMENT_RESULT._Entity), MOVEMENT_RESULT.sipDivision,DIVISION.siaName))
				.Add(new Path(new StepAs(MOVEMENT_RESULT._Entity), OUTCOME_OF_INSPECTION.siaMKBCode));
			// Only in the Rostov region is a fifth attribute, the MES code, appended. A matching
			// 110-wide column is added at the same time, so the list's attributes and columns stay
			// the same length.
			if (LocalConfiguration.LpuSettings.Region == (int)RegionCode.RostovRegion)
			{
				MovResListView.Attributes.Add(new Path(new StepAs(MOVEMENT_RESULT._Entity), OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
				MovResListView.Columns.Add("МЭС", 110);
			}
			// Sorted by date in, then by date out.
			MovResListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(
				new Path(new StepAs(MOVEMENT_RESULT._Entity), MOVEMENT_RESULT.siaDatIn), false).Add(
				new Path(new StepAs(MOVEMENT_RESULT._Entity), MOVEMENT_RESULT.siaDatOut), false));
			this.Connect(MovResListView);

			// Operation referrals of this movement are listed with planned date, service, day plan
			// date and operation time. The last two are reached through the planned operation
			// link.
			OperationsPlanListView.SetDataPath(new Path(
				MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicAmbulanceRecords));

			OperationsPlanListView.Attributes =
				new PathsList()
				.Add(new Path(new StepAs(ROUTE_TO_OPERATION._Entity),
				              ROUTE_TO_OPERATION.siaOperationPlannedDate))
				.Add(new Path(new StepAs(ROUTE_TO_OPERATION._Entity),
				              ROUTE_TO_OPERATION.sipMedicalService,
				              MEDICAL_SERVICE.siaName))
				.Add(new Path(new StepAs(ROUTE_TO_OPERATION._Entity),
				              ROUTE_TO_OPERATION.silPlannedOperation,
				              PLANNED_OPERATION.sipDayOperationPlan,
				              DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
				              DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate))
				.Add(new Path(new StepAs(ROUTE_TO_OPERATION._Entity),
				              ROUTE_TO_OPERATION.silPlannedOperation,
				              PLANNED_OPERATION.siaOperationTime));
			
			// Same pattern as the other referral lists: the record type is ROUTE_TO_OPERATION, and
			// the narrowed record's movement is the current one.
			OperationsPlanListView.ViewFilter = new Criteria
			{
				new Criterion(
				MEDICAL_RECORD.siaType,
				new ConstOperand(BaseObject.GetObjectDescription(ROUTE_TO_OPERATION._Entity).Index)),
				new Criterion(new Path(
				new StepAs(ROUTE_TO_OPERATION._Entity),
				AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Movement))
			};
			
			this.Connect(OperationsPlanListView);

			// With the operation block module loaded, an OnAdd handler is attached to the
			// operations list. Without it, the operations tab is removed from tabControl4,
			// although the list was bound and connected above.
			if(OperationBlockClientModule.IsLoaded())
			{
				OperationsPlanListView.OnAdd +=
					OperationsPlanListView_OnAdd;
			}
			else
			{
				tabControl4.TabPages.Remove(tabPage7);
			}

            // Requests
            TransfusionRequestsVcLibListView.SetDataPath(MOVEMENT.sicTransfusionRequests);
            // The image list is cleared, so the rows are shown without small icons.
            TransfusionRequestsVcLibListView.SmallImageList = null;
            // Sorted by creation date, with true as the second OrderBy argument.
            TransfusionRequestsVcLibListView.
                ListViewItemSorter =
                    new VCLibListViewComparer(new OrderBy(TRANSFUSION_REQUEST.siaCreationDate, true));
            // Add, open and delete each depend on whether the blood requests module is loaded. The
            // list itself is bound and shown either way.
            TransfusionRequestsVcLibListView.CanAddObjects = BloodRequestsClientModule.IsLoaded();
            TransfusionRequestsVcLibListView.CanOpenObjects = BloodRequestsClientModule.IsLoaded();
            TransfusionRequestsVcLibListView.CanDeleteObjects = BloodRequestsClientModule.IsLoaded();
            TransfusionRequestsVcLibListView.Attributes = new PathsList()
                .Add(TRANSFUSION_REQUEST.siaRequisitionDate)
                .Add(TRANSFUSION_REQUEST.siaRequisitionNumber)
                .Add(TRANSFUSION_REQUEST.sichBloodGroup)
                .Add(TRANSFUSION_REQUEST.sichRhFactor)
                .Add(TRANSFUSION_REQUEST.sichRequestType)
                .Add(TRANSFUSION_REQUEST.sichState);
            this.Connect(TransfusionRequestsVcLibListView);

            // When patient write-off is off, the medicaments tab is removed and
            // MedicamentsListView is never given a path or connected. When it is on, the list is
            // bound to the event's write-offs and sorted by date, with true as the second OrderBy
            // argument. No attributes are set for this list in this method.
            if (!AKUZStorageClientModule.WriteOffPatient)
                tabControl1.TabPages.Remove(MedicamentsTabPage);
            else
            {                
                MedicamentsListView.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicWriteOffOnPatients));

                MedicamentsListView.ListViewItemSorter = new VCLibListViewComparer(
                    new OrderBy(new Path(WRITE_OFF_ON_PATIENT.siaDate), true));
                this.Connect(MedicamentsListView);
            }
		}
    }
}
