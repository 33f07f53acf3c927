/*
 * Displays one rehabilitation course and drives the steps around it: a referral to the medical
 * commission, the commission's protocol and the rehabilitation examination. CustomInitControls
 * binds the opening date and the attached-files list, and GetRequiredAttributes asks for the paths
 * that RefreshData reads, from the patient's name to each expertise result. RefreshData builds a
 * referral summary and sets the icon, text and enabled state of each button from the referral, its
 * expertises and the rehabilitation card. The referral and protocol handlers edit a clone of the
 * course in a form opened by OpenFormProcess, then merge the clone back, mark the form dirty and
 * refresh. The consultation handler opens an existing examination, or first builds a new
 * rehabilitation card and examination linked to a local ambulance card.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using Process = VCLib.Common.Process;
using ProcessOutput = VCLib.Common.ProcessOutput;
using PriteTra.UI.Common;
using VCLib.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма курса реабилитации МЭ.
	/// </summary>
    public partial class RehabCourseMCForm : AKUZDataForm
	{
		#region Реквизиты
		/// <summary>
		/// Возвращает отображаемый объект 
		/// как экземпляр класса <see cref="RehabCourse"/>.
		/// </summary>
		private AKUZ.Entities.REHAB_COURSE RehabCourse
		{
			// Every member reads the course through this cast, which throws InvalidCastException
			// if the object at the form's data path is of another type.
			get { return (REHAB_COURSE)DataObjectAtPath; }
		}
		#endregion
	
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public RehabCourseMCForm()
		{
			InitializeComponent();
        }

        #region Переопределенные свойства

       /// <summary>
        /// Возвращает заголовок окна.
        /// </summary>
        public override string Caption
		{
			get
			{
                // A course not yet saved gets the "(новый)" suffix in the window title.
                if (RehabCourse.IsNew)
                    return "Курс реабилитации (новый)";
				return "Курс реабилитации";
			}
		}
        #endregion

        #region Переопределенные методы
        /// <summary>
		/// Подключает поля к контролам
		/// </summary>
		protected override void CustomInitControls()
		{
            // The date box is set ForceReadOnly in the designer, so this binding only displays the
            // course opening date.
            this.CourseOpeningDateVCLibDateBox.SetDataPath(REHAB_COURSE.siaCourseOpeningDate);
			this.Connect(this.CourseOpeningDateVCLibDateBox);

			this.RehabFileListView.SetDataPath(REHAB_COURSE.sicRehabFiles);
			// The four attributes line up, in order, with the four designer columns: file name,
			// course opening date, result and closing date.
			this.RehabFileListView.Attributes = new PathsList(
                new Path(FILE.siaName),
				new Path(REHAB_FILE.siaBeginDate),
                new Path(REHAB_FILE.siaisResult),
				new Path(REHAB_FILE.siaEndDate)
				);
			// Connect comes after the data path and attributes are set, so the list is connected
			// with its full configuration.
			this.Connect(this.RehabFileListView);
		}

		/// <summary>
		/// Возвращает список необходимых атрибутов.
		/// </summary>
		/// <param name="context">
		/// Контекст, в котором запрашиваются атрибуты. 
		/// Значения контекстов соответствуют названиям методов <c>Fetch</c> объекта и
		/// значениям свойства <see cref="TaskForm.Mode"/> из шаблона окна.
		/// На моменте вызова метода в селекторе окна задана только шаблонная информация, 
		/// данных загружено не было.
		/// </param>
		/// <returns>
		/// Коллекция полей для загрузки.
		/// </returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base collection is kept and extended, so attributes required by the base form
			// are still loaded.
			PathsCollection pc = base.GetRequiredAttributes(context);

            //.. личные данные . фамилия,имя отчество
            pc.Add(new Path(
                REHAB_COURSE.sipRehabRegistry
               , REHAB_REGISTRY.sipPatient
               , PATIENT.siacFIO));

            // Name and folder are loaded for every attached file in the course's file collection.
            pc.Add(new Path(
                REHAB_COURSE.sicRehabFiles
                , FILE.siaName));

            pc.Add(new Path(
                REHAB_COURSE.sicRehabFiles
                , FILE.siaFolder));

            

            //.. КЛУ . Результат
            pc.Add(new Path(
                REHAB_COURSE.silEventRehabilitationCard
                , EVENT_REHABILITATION_CARD.sichOutcomeStatus));
            //.. КВС . Дата закрытия
            pc.Add(new Path(
                REHAB_COURSE.silEventRehabilitationCard
                , EVENT_REHABILITATION_CARD.sipEventBase
                , EVENT_BASE.siaCloseDate));
            //ДИАГНОЗ
            //..статус диагноза
            pc.Add(new Path(
                REHAB_COURSE.silEventRehabilitationCard
                , EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation
                , PHASE_REHABILITATION.silMkfDiagnosis
                , MKF_DIAGNOSIS.sichMkfDiagnosisState));
            // The second and third phases get the same diagnosis-state path as the first one.
            pc.Add(new Path(
                REHAB_COURSE.silEventRehabilitationCard
                , EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation
                , PHASE_REHABILITATION.silMkfDiagnosis
                , MKF_DIAGNOSIS.sichMkfDiagnosisState));
            pc.Add(new Path(
                REHAB_COURSE.silEventRehabilitationCard
                , EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation
                , PHASE_REHABILITATION.silMkfDiagnosis
                , MKF_DIAGNOSIS.sichMkfDiagnosisState));

            //Диагноз
            pc.Add(new Path(
                REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , REFERRAL.siaDiagnosis));
            //КВС
            pc.Add(new Path(
                REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            //Дата направления
            pc.Add(new Path(
                REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , REFERRAL.siaReferralDate));
            //МО
            pc.Add(new Path(
                REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , REFERRAL.sipLpu
                , LPU_MAIN.siaName));
            //Подразделение
            pc.Add(new Path(
                REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , REFERRAL.sipDivision
                , DIVISION.siaName));
            //Результат вк
            pc.Add(new Path(
                REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , REK_REFFERAL.sipRekEvent
                , REK_EVENT.sicRekExpertises
                , new StepAs("AKUZ.REK_EXPERTISE_REHAB")
                , REK_EXPERTISE_REHAB.sichMCResult));
			// The paths through StepAs("AKUZ.REK_REFFERAL") load referral fields only for that
			// referral type, which matches the type tests in RefreshData.
			return pc;
		}

		/// <summary>
		/// Переопределяет поведение перерисовки окна.
		/// </summary>
		public override void RefreshData()
		{
            // Both boxes are cleared first, so when the referral is missing or of another type no
            // text from an earlier refresh stays on screen.
            RefferalrichTextBox.Text = string.Empty;
            richTextBox1.Text = string.Empty;
            // The ok icon marks a referral of type REK_REFFERAL.
            DirectionMCButton.Image = RehabCourse.Referral is REK_REFFERAL ? Properties.Resources.ok : null; 
            // The ok icon needs a card whose EventBase is an EXAMINATION_BASE and whose first
            // phase is filled in.
            ConsultationButton.Image = RehabCourse.EventRehabilitationCard != null
                && RehabCourse.EventRehabilitationCard.EventBase is EXAMINATION_BASE
                && RehabCourse.EventRehabilitationCard.FirstPhaseRehabilitation != null
                ? Properties.Resources.ok : null;
            // The ok icon needs a commission event with at least one expertise.
            ProtocolMCButton.Image = RehabCourse.Referral is REK_REFFERAL
                && (RehabCourse.Referral as REK_REFFERAL).RekEvent != null
                && (RehabCourse.Referral as REK_REFFERAL).RekEvent.RekExpertises.Count > 0
                ? Properties.Resources.ok : null;
            // With no card the button offers to send the patient to rehabilitation; with one it
            // opens the existing examination.
            ConsultationButton.Text = RehabCourse.EventRehabilitationCard != null ? 
                "Проведение реабилитационных мероприятий" : "Направить на реабилитацию";
            // If the referral is null or not a REK_REFFERAL, the Enabled states of
            // ConsultationButton and ProtocolMCButton are left as they were.
            if (RehabCourse.Referral != null)
            {
                if (RehabCourse.Referral is REK_REFFERAL)
                {
                    REK_REFFERAL _Ref = RehabCourse.Referral as REK_REFFERAL;
                    // Consultation is allowed only once a commission event exists; the status
                    // checks below may disable it again.
                    ConsultationButton.Enabled = _Ref.RekEvent != null;
                    StringBuilder SB = new StringBuilder();
                    SB.AppendLine("Пациент: " + RehabCourse.RehabRegistry.Patient.cFIO);
                    SB.AppendLine("Дата направления: " + _Ref.ReferralDate.ToShortDateString());
                    // With ?. a missing diagnosis leaves the line as just "Диагноз: ", since
                    // concatenating null adds nothing; the same holds for a missing division.
                    SB.AppendLine("Диагноз: " + _Ref.Diagnosis?.Value);
                    SB.AppendLine("Направлен в МО: " + _Ref.Lpu.Name.Value);
                    SB.AppendLine("Отделение: " + _Ref.Division?.Name.Value);
                    // The leading newline after the AppendLine calls leaves a blank line before
                    // the status.
                    SB.Append("\nСтатус: ");
                    if (_Ref.RekEvent != null && _Ref.RekEvent.RekExpertises.Count > 0)
                    {
                        ProtocolMCButton.Enabled = true;
                        // Every branch for a REK_EXPERTISE_REHAB ends with break, so only the
                        // first expertise of that type sets the status; items of other types are
                        // skipped, and if none exist the status stays empty.
                        foreach (BaseObject item in _Ref.RekEvent.RekExpertises)
                        {
                            if (item is REK_EXPERTISE_REHAB exp)
                            {
                                if (!exp.MCResult.IsNull)
                                {
                                    if (exp.MCResult.Value == 0)
                                    {
                                        SB.Append("Подтверждено ВК");
                                        break;
                                    }
                                    else if (exp.MCResult.Value == 1 || exp.MCResult.Value == 2)
                                    {
                                        SB.Append("Отклонено ВК");
                                        ConsultationButton.Enabled = false;
                                        break;
                                    }
                                    break;
                                }
                                else
                                {
                                    // An expertise with no result blocks consultation until a
                                    // decision is entered.
                                    SB.Append("Не указано решение ВК");
                                    ConsultationButton.Enabled = false;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        SB.Append("Отсутствует решение ВК");
                        ProtocolMCButton.Enabled = false;
                    }
                    RefferalrichTextBox.Text = SB.ToString();
                }
            }
            // The base refresh runs after the form's own updates.
            base.RefreshData();
        }
        #endregion

        #region Обработчики событий
        private void ConsultationButton_Click(object sender, EventArgs e)
        {
            // The handler works on a clone with its own fetch list: the card's event base, the
            // referral's ambulance event, and the patient's ambulance cards with their LPU, which
            // the new-card branch below walks through.
            REHAB_COURSE _Rehab = (REHAB_COURSE)RehabCourse.Clone();
            _Rehab.FetchAttributes = new PathsCollection();
            _Rehab.FetchAttributes.Add(new Path(
                Entities.REHAB_COURSE.silEventRehabilitationCard
                , EVENT_REHABILITATION_CARD.sipEventBase));
            _Rehab.FetchAttributes.Add(new Path(
                Entities.REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            _Rehab.FetchAttributes.Add(new Path(
                Entities.REHAB_COURSE.sipReferral
                , new StepAs("AKUZ.REK_REFFERAL")
                , AMBULANCE_CARD_RECORD.sipAmbulanceCard
                , AMBULANCE_CARD.sipPatient
                , PATIENT.sicAmbulanceCards
                , AMBULANCE_CARD.sipCardLpu));
            _Rehab.Fetch(true);

            EXAMINATION_BASE _Exam = null;
            EVENT_REHABILITATION_CARD _RehabCard = null;
            if (_Rehab.EventRehabilitationCard != null)
            {
                // The cast throws InvalidCastException unless the card's EventBase is an
                // EXAMINATION_BASE.
                _RehabCard = (EVENT_REHABILITATION_CARD)_Rehab.EventRehabilitationCard.Clone();
                _Exam = (EXAMINATION_BASE)_RehabCard.EventBase;
            }
            else
            {
                // With neither a card nor a referral there is nothing to build, so the handler
                // stops.
                if (_Rehab.Referral == null)
                    return;
                // New objects are created in the clone's Apartment, and the examination date comes
                // from LocalConfiguration.GetDateTime().
                _RehabCard = EVENT_REHABILITATION_CARD.GetInstance(true, _Rehab.Apartment);
                _Exam = EXAMINATION_BASE.GetInstance(true, _Rehab.Apartment);
                _Exam.EventDate.Value = LocalConfiguration.GetDateTime();
                // The referral is cast to AMBULANCE_CARD_RECORD to reach the patient, and the
                // first ambulance card whose LPU equals LocalConfiguration.LpuMain is used.
                foreach (AMBULANCE_CARD item in ((AMBULANCE_CARD_RECORD)_Rehab.Referral).AmbulanceCard.Patient.AmbulanceCards)
                {
                    if (item.CardLpu.Equals(LocalConfiguration.LpuMain))
                    {
                        _Exam.AmbulanceCard = item;
                        break;
                    }
                }
                // If the patient has no card at the local LPU, CreateAmbulanceCardProcess creates
                // one from the patient id and LPU code, and the card from its "AmbulanceCard"
                // output is added to the patient's cards.
                if (_Exam.AmbulanceCard == null)
                {
                    PATIENT _Patient = ((AMBULANCE_CARD_RECORD)_Rehab.Referral).AmbulanceCard.Patient;
                    Process _CreateAmbulanceCardProcess = new Process("CreateAmbulanceCardProcess");
                    _CreateAmbulanceCardProcess.SetParameterValue("patient_id", _Patient.PatientID.Value);
                    _CreateAmbulanceCardProcess.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.LpuCode.Value);
                    ProcessOutput _out = _CreateAmbulanceCardProcess.Run();

                    _Exam.AmbulanceCard = (AMBULANCE_CARD)_out["AmbulanceCard"];
                    _Patient.AmbulanceCards.Add(_Exam.AmbulanceCard);
                    // The card is then looked up again through the patient's Apartment indexer,
                    // and the examination keeps the object the indexer returns.
                    _Exam.AmbulanceCard = (AMBULANCE_CARD)_Patient.Apartment[_Exam.AmbulanceCard];
                }
                // Card and examination are linked both ways and attached to the cloned course, so
                // the examination form receives the whole new chain.
                _RehabCard.EventBase = _Exam;
                _Exam.EventRehabilitationCard = _RehabCard;
                _RehabCard.RehabCourse = _Rehab;
            }
            //Работает только как ЗАПОЛНИТЬ ПЕРВИЧНЫЙ ОСМОТР ВРАЧОМ РЕАБИЛИТОЛОГОМ 
            ARMMainForm _Arm = ArmExtension.GetSelectedArm();
            // The selected ARM's context is used when there is one, otherwise "rehab_doctor_self",
            // and the form is run with isRehab set to true.
            Process _process = OpenFormProcess.Create(_Exam, true, (_Arm!=null) ? _Arm.Context : "rehab_doctor_self", null, null);
            _process.SetParameterValue("isRehab", true);
            _process.Run();
            // The clone is not merged back here; DoRefresh runs after the form closes instead.
            DoRefresh();
        }

        private void DirectionMCButton_Click(object sender, EventArgs e)
        {
            // Edits go to a clone, so the displayed course changes only through the merge below.
            REHAB_COURSE _Rehab = (REHAB_COURSE)RehabCourse.Clone();
            REK_REFFERAL _RekRef = _Rehab.Referral as REK_REFFERAL;
            string directionType = "HospitalRefferalNewRehabFilter";
            if (_RekRef == null)
                return;
            // The last argument is true for a referral that is already saved. If Referral is not a
            // REK_REFFERAL, there is nothing to open.
            _RekRef = OpenFormProcess.Run(_RekRef, true, directionType, this, null, !_RekRef.IsNew) as REK_REFFERAL;
            //если вызов формы вернул ненулевой объект, то вызываем обновление данных
            if (_RekRef != null)
            {
                // The clone overwrites the displayed course, the form is marked dirty, and the
                // summary and buttons are rebuilt.
                RehabCourse.MergeFrom(_Rehab, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        private void ProtocolMCButton_Click(object sender, EventArgs e)
        {
            REHAB_COURSE _Rehab = (REHAB_COURSE)RehabCourse.Clone();
            REK_REFFERAL _RekRef = _Rehab.Referral as REK_REFFERAL;
            // This handler acts only on a REK_REFFERAL with a RekEvent. RefreshData disables the button
            // only when there is no expertise, not in every case.
            if (_RekRef != null && _RekRef.RekEvent != null && _RekRef.RekEvent.RekExpertises.Count > 0)
            {
                // Each REK_EXPERTISE_REHAB is opened in turn, so two expertises mean two forms one
                // after the other and up to two merges and refreshes.
                foreach (BaseObject item in _RekRef.RekEvent.RekExpertises)
                {
                    if (item is REK_EXPERTISE_REHAB exp)
                    {
                        exp = OpenFormProcess.Run(exp, true, null, this, null, !exp.IsNew) as REK_EXPERTISE_REHAB;
                        if (exp != null)
                        {
                            // Each merge uses the whole cloned course, not only the returned
                            // expertise.
                            RehabCourse.MergeFrom(_Rehab, MergeOverwriteMode.Overwrite, null);
                            SetDirty();
                            RefreshData();
                        }
                    }
                   
                }
            }
        }

        private void AmbulanceEpicrisisButton_Click(object sender, EventArgs e)
        {
        }
    }
    #endregion
}
