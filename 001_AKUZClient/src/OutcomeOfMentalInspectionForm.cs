/*
 * Edits the outcome of a psychiatric inspection. CustomInitControls binds every control to an
 * attribute path of the record and connects it. RefreshData reloads the controls, fills the
 * diagnosis text from the chosen code and recomputes the surveillance status through GetDStatus,
 * and the event handlers react to edits. Two pieces of state are shared: lastMkbDiagnosis
 * remembers the last code name written automatically, and DinfoLlabel.Tag holds the record ID of a
 * linked observation card. That Tag is set by GetDStatus or DinfoLlabel_LinkClicked, and read by
 * RefreshData, PrDnDiagnosComboBox_OnEdited and CanClose, which refuses a saving close while it is
 * empty.
 */
using System;
using PriteTra.UI;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI.Controls;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.Validation;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма исхода приема психиатром
    /// </summary>
    public partial class OutcomeOfMentalInspectionForm : AKUZDataForm
    {
        /// <summary>
        /// Name of the diagnosis code last put into the diagnosis text. MkbLinkBox_OnEdited
        /// compares the current text with it to tell an automatically filled diagnosis from one the
        /// user typed, so only the former gets overwritten when the code changes.
        /// </summary>
        string lastMkbDiagnosis;

        #region Конструкторы

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public OutcomeOfMentalInspectionForm()
        {
			InitializeComponent();
        }

        #endregion Конструкторы

        #region Свойства

        /// <summary>
        /// исход осмотра
        /// </summary>
        AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION OutcomeOfMentalInspection
        {
            // A plain cast of the form's data object, so it yields null for a null object and
            // throws InvalidCastException if the object is of another entity type.
            get { return (AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION)DataObjectAtPath; }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // The code box writes the MKB code attribute, and its fetch attributes request the
            // code's name and payment type, which Save, RefreshData and MkbLinkBox_OnEdited read
            // from the selected MKB object.
            MkbLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
            MkbLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.MKB.siaName);
            MkbLinkBox.FetchAttributes.Add(AKUZ.Entities.MKB.sipPaymentType);
            Connect(MkbLinkBox);

            MkbTextBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDiagnosis);
            Connect(MkbTextBox);

            DescrTextBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDecision);
            Connect(DescrTextBox);

            OutcomeLinkBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_CONSULTATION.sipOutcome);
            // Search runs over enum code and short name. The hidden filter keeps only enum rows
            // whose type is the entry keyed "OutcomePoly" in the form's EnumHolder.
            OutcomeLinkBox.SetSearchPath(VCLib.Entities.ENUMS.siaCode, VCLib.Entities.ENUMS.siaShortName);
            OutcomeLinkBox.HiddenFilter = new Criterion(VCLib.Entities.ENUMS.sipEnumTypeID, new BaseObjectOperand(UIHelper.GetComponent<EnumHolder>(this, AKUZ.Entities.EnumHolder.Key)["OutcomePoly"]));
            Connect(OutcomeLinkBox);

            PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            // The list shows code, diagnosis and type of each accompanying disease. ViewFilter
            // shows only rows of type 0, the value AccompanyDiseasesListView_OnAdd assigns and the
            // only type DinfoLlabel_LinkClicked copies into an observation card.
            AccompanyDiseasesListView.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess);
            PathsList attribs = new PathsList();
            attribs.Add(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
            attribs.Add(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDiagnosis);
            attribs.Add(AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease);
            AccompanyDiseasesListView.Attributes = attribs;
            AccompanyDiseasesListView.ViewFilter = new Criterion(AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease,new ConstOperand(0));
            Connect(AccompanyDiseasesListView);

            SurveillanceEndReasonComboBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.sichSurveillanceEndReason);
            Connect(SurveillanceEndReasonComboBox);

            SurveillanceEndDateBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.siaSurveillanceEndDate);
            Connect(SurveillanceEndDateBox);

            LivingComboBoxTbl.SetDataPath(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.sichLiving);
            Connect(LivingComboBoxTbl);

            ResidenceStateComboBoxTbl.SetDataPath(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.sichResidenceState);
            Connect(ResidenceStateComboBoxTbl);

            EfficiencyDbcComboBoxTbl.SetDataPath(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.sichEfficiency);
            Connect(EfficiencyDbcComboBoxTbl);

            FamilyStatusComboBoxTbl.SetDataPath(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.sichFamilyStatus);
            Connect(FamilyStatusComboBoxTbl);

            GuardianshipDbcComboBoxTbl.SetDataPath(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.sichGuardianship);
            Connect(GuardianshipDbcComboBoxTbl);

            // Education is bound through the ambulance event, so the value is stored on the event
            // rather than on the outcome; DinfoLlabel_LinkClicked reads it from AmbulanceEvent for
            // the same reason.
            EducationDbcComboBoxTbl.SetDataPath(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sichEducation));
            Connect(EducationDbcComboBoxTbl);

            // Check-up status; PrDnDiagnosComboBox_OnEdited, DinfoLlabel_LinkClicked and
            // GetDStatus compare it with the DispObser entry to decide whether an observation card
            // may be created.
            PrDnDiagnosComboBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_INSPECTION.sipCheckUpStatus);
            Connect(PrDnDiagnosComboBox);
        }

        /// <summary>
        /// Сохранение исхода осмотра
        /// </summary>
        protected override void Save()
        {
            // When the user left the diagnosis text empty, it is filled from the selected code's
            // name before the base save; with no code selected the text stays empty and is saved
            // as such.
            if (OutcomeOfMentalInspection.Diagnosis.IsEmpty)
            {
                MKB mkb = MkbLinkBox.DataObject as MKB;
                if (mkb != null)
                {
                    OutcomeOfMentalInspection.Diagnosis.Value = mkb.Name.Value;
                }
            }
            base.Save();
        }

        /// <summary>
        /// Обновление данных на экранных полях
        /// </summary>
        public override void RefreshData()
        {
            // The outcome is taken before base.RefreshData and null-checked below, while the code
            // box's object is read after the refresh so it matches the freshly shown code.
            AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION outcomeOfMentalInspection = OutcomeOfMentalInspection;
            base.RefreshData();
            MKB mkb = MkbLinkBox.DataObject as MKB;
            if (mkb != null)
            {
                lastMkbDiagnosis = mkb.Name.Value;
                // An existing diagnosis text is never replaced here; only an empty one is filled,
                // and just MkbTextBox is refreshed to show it.
                if (outcomeOfMentalInspection != null && outcomeOfMentalInspection.Diagnosis.IsEmpty)
                {
                    outcomeOfMentalInspection.Diagnosis.Value = lastMkbDiagnosis;
                    MkbTextBox.RefreshData();
                }
            }
            
            // Combines the current hidden filter with a Like on code "F%", so the code search
            // offers only codes beginning with F. The new Criteria becomes the hidden filter, so
            // each refresh wraps the previous filter once more.
            Criteria mkbFilter = new Criteria();
            mkbFilter.Add(MkbLinkBox.HiddenFilter);
            mkbFilter.Add(new Criterion(new Path(AKUZ.Entities.MKB.siaMCBCode), new ConstOperand("F%"), CriterionOperator.Like));
            MkbLinkBox.HiddenFilter = mkbFilter;
            // The status is recomputed only when a code is set. GetDStatus may also set
            // DinfoLlabel.Tag, which the check below reads.
            if (!OutcomeOfMentalInspection.MKBCode.IsNull)
            {
                GetDStatus();
            }

            // Once an observation card is linked, the link switches to opening that card.
            if (DinfoLlabel.Tag != null)
            {
                DinfoLlabel.Text = "Карта наблюдения"; 
            }
        }

        /// <summary>
        /// метод вызывается по завершению редактирования в MkbLinkBox
        /// </summary>
        /// <param name="sender">MkbLinkBox</param>
        /// <param name="e">параметры события</param>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // No object from the code box, for instance after clearing it, means nothing else
            // happens here: the diagnosis, lastMkbDiagnosis and payment type are left unchanged.
            MKB mkb = MkbLinkBox.DataObject as MKB;

            if (mkb != null)
            {
                // Example: lastMkbDiagnosis "A", text "A", new code name "B" gives text "B". If
                // the user had typed "C", the text stays "C" and "B" is shown for 5000 ms in a
                // tooltip at the form's top-left corner.
                if (OutcomeOfMentalInspection.Diagnosis.IsEmpty || OutcomeOfMentalInspection.Diagnosis.Value == lastMkbDiagnosis)
                {
                    OutcomeOfMentalInspection.Diagnosis.Value = mkb.Name.Value;
                }
                else
                {
                    toolTipMkbText.Show(mkb.Name.Value, this, 0, 0, 5000);
                }

                // Refreshing re-runs the code filter and GetDStatus for the new code.
                // lastMkbDiagnosis is then set afterwards, so the next edit compares against this
                // code's name.
                RefreshData();

                lastMkbDiagnosis = mkb.Name.Value;
                // Only an owner implementing IPayment receives the code's payment type; other
                // owners are skipped without error.
                IPayment owner = Owner as IPayment;
                if (owner != null)
                {
                    owner.SetPaymentType(mkb.PaymentType);
                }
            }
        }

        /// <summary>
        /// Возвращает коллекцию обязательных атрибутов
        /// </summary>
        /// <param name="context">Контекст заполнения коллекции</param>
        /// <returns>Обязательные атрибуты</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base list with the paths this form reads: card, dates, doctor and
            // speciality, event close date, the card's other outcomes, the surveillance end fields
            // and the code, diagnosis and type of every accompanying disease.
            PathsCollection attr = base.GetRequiredAttributes(context);
            attr.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            attr.Add(AKUZ.Entities.MEDICAL_RECORD.siaRecordDate);
            attr.Add(AKUZ.Entities.OUTCOME_OF_INSPECTION.silOnkTreatmentCase);
            attr.Add(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicCouncils);
            attr.Add(AKUZ.Entities.MEDICAL_RECORD.siaRecordTime);
            attr.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipUsers, VCLib.Entities.BASE_USERS.sipIdentity, VCLib.Entities.IDENTITY.siaIdentityName));
            attr.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,AKUZ.Entities.EVENT_BASE.siaCloseDate));
            attr.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicOutcomeOfInspections));
            attr.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipSpeciality));
            attr.Add(new Path(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.sichSurveillanceEndReason));
            attr.Add(new Path(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.siaSurveillanceEndDate));
            attr.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
            attr.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, AKUZ.Entities.ACCOMPANYING_DISEASES.sichTypeDisease));
            attr.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
            attr.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDiagnosis));

            return attr;
        }

        /// <summary>
        /// Обработчик события перед добавлением в список сопутствующих заболеваний
        /// </summary>
        /// <param name="sender">AccompanyDiseasesListView</param>
        /// <param name="e">Отменяемые события</param>
        private void AccompanyDiseasesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Without a doctor on the outcome, an error is shown and nothing is added to
            // e.DataObjects.
            if (OutcomeOfMentalInspection.Post == null)
            {
                MessageBox.Show(this, "Вначале необходимо выбрать врача.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //делаем новое сопутствующее заболевание с параметрами исхода осмотра
                AKUZ.Entities.ACCOMPANYING_DISEASES accompany = (AKUZ.Entities.ACCOMPANYING_DISEASES)OutcomeOfMentalInspection.AccompanyingDiseasess.AddNewChild();
                // The new child gets type 0 so that the list's ViewFilter shows it, and it takes
                // the outcome's doctor, event and card links.
                accompany.TypeDisease.Value = 0;
                accompany.OutcomeOfInspection = OutcomeOfMentalInspection;
                accompany.Post = OutcomeOfMentalInspection.Post;
                accompany.AmbulanceEvent = OutcomeOfMentalInspection.AmbulanceEvent;
                // The posting date comes from the outcome if set, otherwise from today's date
                // taken from LocalConfiguration.
                accompany.PostingDate.Value = !OutcomeOfMentalInspection.PostingDate.IsNull ? OutcomeOfMentalInspection.PostingDate.Value : LocalConfiguration.GetDateTime().Date;
                accompany.AmbulanceCard = OutcomeOfMentalInspection.AmbulanceCard;

                // The child is edited in its own form, and whatever OpenFormProcess.Run returns is
                // handed to the list as the added object.
                e.DataObjects.Add(OpenFormProcess.Run(accompany, true, null, this, AccompanyDiseasesListView.DataPath));
            }
        }

        /// <summary>
        /// Обработчик нажатия ссылки по открытию карты наблюдения за пациентом
        /// </summary>
        /// <param name="sender">DinfoLlabel</param>
        /// <param name="e">параметры события</param>
        private void DinfoLlabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Three cases: a card is already linked and is loaded by ID and opened modally; no
            // card is linked and the status is DispObser, so a new card is built; otherwise Dinfo
            // stays null and only the final refresh runs.
            AKUZ.Entities.PSYCHO_DISPANSERISATION_INIT Dinfo = null;

            if (DinfoLlabel.Tag != null)
            {
                Dinfo = OutcomeOfMentalInspection.Apartment.GetInstance("AKUZ.PSYCHO_DISPANSERISATION_INIT", (Guid)DinfoLlabel.Tag) as AKUZ.Entities.PSYCHO_DISPANSERISATION_INIT;
                Dinfo = OpenFormProcess.OpenModal(Dinfo) as AKUZ.Entities.PSYCHO_DISPANSERISATION_INIT;
            }
            else if (DinfoLlabel.Tag == null && OutcomeOfMentalInspection.CheckUpStatus != null &&
                OutcomeOfMentalInspection.CheckUpStatus.Equals(UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["CheckUpStatus", (int)VCLib.Entities.CheckUpStatus.DispObser, null]))
            {
                // The new card and its link are built on a clone. If the card form returns null,
                // the clone is dropped and the edited outcome is left as it was; only on success
                // is the clone merged back.
                AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION clone = (AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION)OutcomeOfMentalInspection.Clone();

                Dinfo = (AKUZ.Entities.PSYCHO_DISPANSERISATION_INIT)clone.Apartment.GetInstance("AKUZ.PSYCHO_DISPANSERISATION_INIT", true);
                Dinfo.Mkb.Value = OutcomeOfMentalInspection.MKBCode.Value;
                Dinfo.Diagnosis.Value = OutcomeOfMentalInspection.Diagnosis.Value;

                // Only accompanying diseases of type 0 are copied into the card's concomitant
                // diseases, each with its code and diagnosis.
                foreach (AKUZ.Entities.ACCOMPANYING_DISEASES accompany in OutcomeOfMentalInspection.AccompanyingDiseasess)
                {
                    if (accompany.TypeDisease.Value == 0)
                    {
                        AKUZ.Entities.MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES concomitant = (AKUZ.Entities.MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES)Dinfo.MentalDispanserisationConcomitantDiseasess.AddNewChild();
                        concomitant.Mkb.Value = accompany.MKBCode.Value;
                        concomitant.Diagnosis.Value = accompany.Diagnosis.Value;
                    }
                }
                
                Dinfo.Living.Value = clone.Living.Value;
                Dinfo.ResidenceState.Value = clone.ResidenceState.Value;
                Dinfo.Efficiency.Value = clone.Efficiency.Value;
                Dinfo.FamilyStatus.Value = clone.FamilyStatus.Value;
                Dinfo.Education.Value = clone.AmbulanceEvent.Education.Value;
                Dinfo.Guardianship.Value = clone.Guardianship.Value;

                Dinfo.FetchOutcomeOfMentalInspection = false;
                
                // The card is added to the records of the clone's ambulance card, so it reaches
                // the real outcome only through MergeFrom.
                clone.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.AddChild(Dinfo);
                Dinfo = OpenFormProcess.Run(Dinfo, true, null, this, null) as AKUZ.Entities.PSYCHO_DISPANSERISATION_INIT;

                if (Dinfo != null)
                {
                    OutcomeOfMentalInspection.MergeFrom(clone, null);
                    // Storing the card's ID makes later clicks open this card, switches the link
                    // text on refresh and lets CanClose pass.
                    DinfoLlabel.Tag = Dinfo.MedicalRecordID.Value;
                }
            }

            // When the card has an end record, that record's posting date becomes the outcome's
            // surveillance end date.
            if (Dinfo != null && Dinfo.MentalDispanserisationEnd != null)
            {
                OutcomeOfMentalInspection.SurveillanceEndDate.Value = Dinfo.MentalDispanserisationEnd.PostingDate.Value;
            }

            RefreshData();
        }

        /// <summary>
        /// Resets the status label to regular blue "not registered" text, dated by the outcome's
        /// posting date if it has one. It then looks for open surveillance on this code and card to
        /// switch the label to bold orange-red "registered", and it links an observation card if
        /// one is found.
        /// </summary>
        private void GetDStatus()
        {
            Statuslabel.Tag = null;
            Statuslabel.Font = new System.Drawing.Font(Statuslabel.Font, System.Drawing.FontStyle.Regular);
            Statuslabel.LinkColor = System.Drawing.Color.Blue;

            if (!OutcomeOfMentalInspection.PostingDate.IsNull)
            {
                Statuslabel.Text = "По состоянию на " + OutcomeOfMentalInspection.PostingDate.Value.ToShortDateString() + "\r\nне cостоит на учете";
            }
            else
                Statuslabel.Text = "Не cостоит на учете";

            // Empty codes and codes beginning with "Z" stop here, leaving the "not registered"
            // text and DinfoLlabel.Tag unchanged.
            if (OutcomeOfMentalInspection.MKBCode.IsEmpty || OutcomeOfMentalInspection.MKBCode.Value.StartsWith("Z"))
                return;

            // Outcomes on the same card with the same code whose surveillance end date is null
            // count as open surveillance.
            Query q = new Query("AKUZ.OUTCOME_OF_MENTAL_INSPECTION");

            Criteria criteria = new Criteria();

            criteria.Add(new Criterion(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode), new ConstOperand(OutcomeOfMentalInspection.MKBCode.Value)));

            criteria.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(OutcomeOfMentalInspection.AmbulanceCard)));
            criteria.Add(new Criterion(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.siaSurveillanceEndDate, new ConstOperand(null)));

            q.Condition = criteria;

            q.ReturnAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION.siaSurveillanceEndDate));

            QueryResult result = q.Run();

            LexemList sortBy = new LexemList();
            sortBy.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate as ILexem);
            result.Sort(sortBy);

            // After the ascending sort by posting date, the loop walks from the latest backwards
            // and skips outcomes dated after this one. Example: this outcome on the 10th with
            // results on the 5th and 12th takes the 5th. The flag becomes that record's
            // SurveillanceEndDate.IsNull.
            if (result.Count > 0)
            {
                bool? postingDate = null;
                for (int i = result.Count; i > 0; i--)
                {
                    AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION item = result[i - 1] as AKUZ.Entities.OUTCOME_OF_MENTAL_INSPECTION;

                    if (item != null && !item.PostingDate.IsNull)
                    {
                        if (!OutcomeOfMentalInspection.PostingDate.IsNull && item.PostingDate.Value > OutcomeOfMentalInspection.PostingDate.Value)
                            continue;

                        postingDate = item.SurveillanceEndDate.IsNull;
                        break;
                    }
                }
                if (postingDate != null && (bool)postingDate == true)
                {
                    Statuslabel.Font = new System.Drawing.Font(Statuslabel.Font, System.Drawing.FontStyle.Bold);
                    Statuslabel.LinkColor = System.Drawing.Color.OrangeRed;
                    if (!OutcomeOfMentalInspection.PostingDate.IsNull)
                        Statuslabel.Text = "По состоянию на " + OutcomeOfMentalInspection.PostingDate.Value.ToShortDateString() + " cостоит на учете";
                    else
                        Statuslabel.Text = "Cостоит на учете";
                }
            }
            else
            {
                // With no open outcome found and no status chosen, the status defaults to
                // DispObser. The handler is called with null arguments, which it does not read, to
                // update the link label, and the combo is refreshed to show the new value.
                if (OutcomeOfMentalInspection.CheckUpStatus==null)
                {
                    OutcomeOfMentalInspection.CheckUpStatus = UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["CheckUpStatus", (int)VCLib.Entities.CheckUpStatus.DispObser, OutcomeOfMentalInspection.Apartment];
                    PrDnDiagnosComboBox_OnEdited(null, null);
                    PrDnDiagnosComboBox.RefreshData();
                }
            }

            // Looks for one observation card on the same card with the same code whose end record
            // is empty or dated after this outcome's posting date, ordered by posting date; a
            // match becomes the linked card.
            Query qDinfo = new Query("AKUZ.PSYCHO_DISPANSERISATION_INIT");

            Criteria criteriaDinfo = new Criteria();
            criteriaDinfo.Add(new Criterion(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(OutcomeOfMentalInspection.AmbulanceCard.AmbulanceCardID.Value)));
            criteriaDinfo.Add(new Criterion(AKUZ.Entities.MENTAL_DISPANSERISATION_INIT.siaMkb, new ConstOperand(OutcomeOfMentalInspection.MKBCode.Value)));

            // не сделан конец или он позже даты осмотра
            Criteria reasonCriteria = new Criteria(ConditionType.Or);
            reasonCriteria.Add(new Criterion(AKUZ.Entities.MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd, new BaseObjectOperand("AKUZ.DISPANSERISATION_END", null, null)));
            reasonCriteria.Add(new Criterion(new Path(AKUZ.Entities.MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd, AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(OutcomeOfMentalInspection.PostingDate.Value), CriterionOperator.Greater));
            criteriaDinfo.Add(reasonCriteria);

            qDinfo.Top = 1;
            LexemList orderBy = new LexemList();
            orderBy.Add(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
            qDinfo.AddLexemToOrderBy(orderBy, true);
            qDinfo.Condition = criteriaDinfo;

            QueryResult resulr = qDinfo.Run();
            if (resulr.Count > 0)
            {
                DinfoLlabel.Tag = ((AKUZ.Entities.PSYCHO_DISPANSERISATION_INIT)resulr[0]).MedicalRecordID.Value;
            }
        }

        private void SurveillanceEndDateBox_OnEdited(object sender, EventArgs e)
        {
            // Clearing the end date also clears the end reason, so a reason never remains without
            // a date; the refresh then recomputes the status.
            if (OutcomeOfMentalInspection.SurveillanceEndDate.IsNull)
            {
                OutcomeOfMentalInspection.SurveillanceEndReason.IsNull = true;
            }

            RefreshData();
        }

        /// <summary>
        /// метод вызывается по завершению редактирования в PrDnDiagnosComboBox
        /// </summary>
        /// <param name="sender">PrDnDiagnosComboBox</param>
        /// <param name="e">параметры события</param>
        private void PrDnDiagnosComboBox_OnEdited(object sender, EventArgs e)
        {
            // The link is changed only while no card is linked: it offers creating a card when the
            // status is DispObser and is hidden for any other status, including none.
            if (DinfoLlabel.Tag == null)
            {
                if (UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["CheckUpStatus", (int)VCLib.Entities.CheckUpStatus.DispObser, null].
                    Equals(OutcomeOfMentalInspection.CheckUpStatus))
                {
                    DinfoLlabel.Text = "Оформить наблюдение";
                    DinfoLlabel.Visible = true;
                }
                else
                {
                    DinfoLlabel.Text = "Карта наблюдения";
                    DinfoLlabel.Visible = false;
                }

                DinfoLlabel.Refresh();
            }
        }

        public override bool CanClose(bool discardData)
        {
            // A saving close is refused while no observation card is linked; a discarding close
            // always goes on to the base check.
            if (!discardData && this.DinfoLlabel.Tag == null)
            {
                MessageBox.Show(this, "Не сопоставлена карта наблюдения за пациентом", "Информация");
                return false;
            }
            return base.CanClose(discardData);
        }

        #endregion Методы
    }
}
