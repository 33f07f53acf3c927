/*
 * Binds the controls built in the designer to a DAY_IN_REANIMATION object (the form's
 * DataObjectAtPath) and to related hospital-record fields, then keeps dependent fields in step as
 * the user edits. CustomInitControls sets each control's data path, lookup filters and read-only
 * state before Connect. The event handlers then rebuild lookup filters at selection time and push
 * changes between controls that share data. The date and time boxes for admission and discharge
 * are bound to the same attribute, so an edit in one must refresh its partner. A chosen diagnosis
 * code fills the diagnosis text, and a changed division clears the bed profile.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма пребывания пациента в реанимации.
	/// </summary>
	public partial class DayInReanimationForm : AKUZDataForm
	{
		#region Конструкторы

		/// <summary>
		/// Only builds the controls; data paths, filters and read-only flags are set later in
		/// CustomInitControls.
		/// </summary>
		public DayInReanimationForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Every handler reads and writes through this cast, so the bound object must be a
		/// DAY_IN_REANIMATION; another type makes the cast throw.
		/// </summary>
		private DAY_IN_REANIMATION DayInReanimation
		{
			get { return (DAY_IN_REANIMATION)DataObjectAtPath; }
		}

		#endregion

		#region Инициализация формы

		protected override void CustomInitControls()
		{
			// Дата поступления
			DatInAKUZDateBox3.SetDataPath(DAY_IN_REANIMATION.siaDatIn);
			// Admission date is editable only when Context equals "fasthospital". The discharge
			// date, both time boxes and the division copy this flag, so it must be set before
			// them.
			DatInAKUZDateBox3.ForceReadOnly = (Context == "fasthospital") ? false : true;
			Connect(DatInAKUZDateBox3);
			// Время поступления
			TimeInBox.SetDataPath(new Path(DAY_IN_REANIMATION.siaDatIn));
			// Overrides the designer value of true for this box. An empty time starts from today's
			// date at midnight.
			TimeInBox.EditTextInShortDateFromat = false;
			TimeInBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;			
			TimeInBox.ForceReadOnly = (Context == "fasthospital") ? false : true;
			Connect(TimeInBox);

			// Дата выбытия
			DatOutAKUZDateBox3.SetDataPath(DAY_IN_REANIMATION.siaDatOut);
			DatOutAKUZDateBox3.ForceReadOnly = DatInAKUZDateBox3.ForceReadOnly;
			Connect(DatOutAKUZDateBox3);
			// Время выбытия
			TimeOutBox.SetDataPath(new Path(DAY_IN_REANIMATION.siaDatOut));
			TimeOutBox.EditTextInShortDateFromat = false;
			TimeOutBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;			
			TimeOutBox.ForceReadOnly = DatInAKUZDateBox3.ForceReadOnly;
			Connect(TimeOutBox);

			// Отделение
			DivisionAKUZLinkBox.SetDataPath(HOSPITAL_RECORD.sipDivision);
			DivisionAKUZLinkBox.ForceReadOnly = DatInAKUZDateBox3.ForceReadOnly;
			// Division lookup shows only divisions whose branch belongs to the configured LpuMain
			// and whose DivisionType matches the enum entry fetched from the form's EnumHolder.
			Criteria c = new Criteria();
			c.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
            c.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                                    new BaseObjectOperand(UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["DivisionType", 6, null])));            
			DivisionAKUZLinkBox.HiddenFilter = c;
			Connect(DivisionAKUZLinkBox);

			// Структура койки
			StructureBedAKUZLinkBox.SetDataPath(DAY_IN_REANIMATION.sipStructureBed);                
			Connect(StructureBedAKUZLinkBox);

			// Ведущий синдром
			SyndromeOsnLinkBox.SetDataPath(DAY_IN_REANIMATION.sipReaSyndromeOsn);
			// Typed text is matched against the syndrome code.
			SyndromeOsnLinkBox.SetSearchPath(new Path(REANIMATION_SYNDROME.siaCode));
			Connect(SyndromeOsnLinkBox);

			// Количество услуг ИВЛ
			IVLinReanimationCountNumBox.SetDataPath(DAY_IN_REANIMATION.siaIVLinReanimationCount);
			Connect(IVLinReanimationCountNumBox);

			// Количество услуг Гемодиализ
			HDinReanimationCountNumBox.SetDataPath(DAY_IN_REANIMATION.siaHDinReanimationCount);
			Connect(HDinReanimationCountNumBox);            

			// Дата поступления
			PostingDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			Connect(PostingDateBox);

			// Врач
			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			// Doctors are searched and shown by worker FIO. The filter keeps resources whose
			// division is under the configured LpuMain, has IsRequestInHospital set and has the
			// fixed division type given by the enum key.
			PostLinkBox.SetSearchAndDisplayPath(new Path(POST.sipWorker, WORKER.siaFIO));
			c = new Criteria();
            c.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
			c.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.siaIsRequestInHospital),
									new ConstOperand(true)));
            c.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType),
                                    new BaseObjectOperand("VCLib.ENUMS", 12806)));
			
			PostLinkBox.HiddenFilter = c;
			Connect(PostLinkBox);

			// Выполнение стандарта медицинской помощи
			StandartPerfomanceComboBox.SetDataPath(DAY_IN_REANIMATION.sichStandartPerfomance);
			Connect(StandartPerfomanceComboBox);

			// Основное заболевание по МКБ
			ClinicalMkbCodeLinkBox.SetDataPath(new Path(HOSPITAL_RECORD.siaMKBCode));
			// The MKB name is fetched with the code so ClinicalMkbCodeLinkBox_OnEdited can copy it
			// into Diagnosis without another load.
			ClinicalMkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(ClinicalMkbCodeLinkBox);

			// Диагноз
			DiagnosisTextBox.SetDataPath(new Path(HOSPITAL_RECORD.siaDiagnosis));
			Connect(DiagnosisTextBox);

			// Исход обращения
			OutcomeResultComboBox.SetDataPath(new Path(DAY_IN_REANIMATION.sichOutcomeResult));
			Connect(OutcomeResultComboBox);

			// Сопутствующие синдромы
			SyndromeSopListView.SetDataPath(new Path(DAY_IN_REANIMATION.sicDayInReanimSyndromeCollections));
			// Code and Name are reached through each row's syndrome reference and fill the
			// designer's two columns in that order.
			PathsList l = new PathsList();
			l.Add(new Path(DAY_IN_REANIM_SYNDROME_COLLECTION.sipReanimationSyndrome, REANIMATION_SYNDROME.siaCode));
			l.Add(new Path(DAY_IN_REANIM_SYNDROME_COLLECTION.sipReanimationSyndrome, REANIMATION_SYNDROME.siaName));
			SyndromeSopListView.Attributes = l;
			Connect(SyndromeSopListView);
		}

		/// <summary>
		/// Получение обязательных атрибутов
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Обязательные атрибуты</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The added Division.Level is read by both syndrome filters below.
			PathsCollection requestPathes = base.GetRequiredAttributes(context);
			
			// После инициализации нам необходимо запросить в памяти атрибут уровней отделений, чтобы
			// во время фильтрации работ по ним.
			requestPathes.Add(new Path(HOSPITAL_RECORD.sipDivision,
							DIVISION.siaLevel));
			return requestPathes;
		}

		/// <summary>
		/// Обновление данных на форме
		/// </summary>
		public override void RefreshData()
		{
			// A bed profile can only be picked once a division is set, because the bed filter is
			// built from the division. The flag is set before base.RefreshData so the redraw
			// reflects it.
			StructureBedAKUZLinkBox.ForceReadOnly = (DayInReanimation.Division == null);

			base.RefreshData();
		}

		#endregion

		#region События

		#region Профили коек

		/// <summary>
		/// Runs each time the bed lookup opens, so the filter uses the current division and
		/// admission date. A bed profile passes only if a DIVISION_LINK_STRUCTURE_BED row links it
		/// to this division, the profile is valid on the date, and the link has an AMOUNT_BED entry
		/// valid on that date.
		/// </summary>
		private void StructureBedAKUZLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Если нет даты, то берем текущую 
			DateTime datEnd = (!DayInReanimation.DatIn.IsNull) ? DayInReanimation.DatIn.Value : LocalConfiguration.GetDateTime().Date;

			CriterionExists existsDivisionLinkStructureBedCriteria = new CriterionExists();
			existsDivisionLinkStructureBedCriteria.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";

			Criteria existsCriteria = new Criteria();
			existsCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision),
									new BaseObjectOperand(DayInReanimation.Division)));
			// OwnerQueryLevel = 1 points this path at the outer STRUCTURE_BED being listed, which
			// ties the EXISTS subquery to each candidate row.
			existsCriteria.Add(new Criterion(
								new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
								new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
			// Validity means DateBegin <= datEnd and DateEnd is null or >= datEnd. A profile that
			// begins one day after datEnd is excluded even when linked.
			existsCriteria.Add( new Criterion (new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateBegin),
										new ConstOperand(datEnd),
										CriterionOperator.LessOrEqual));
			Criteria dateEndCriteria = new Criteria(ConditionType.Or);
			dateEndCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd),
										new ConstOperand(null)));
			dateEndCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaDateEnd),
										new ConstOperand(datEnd),
										CriterionOperator.GreaterOrEqual));
			existsCriteria.Add(dateEndCriteria);

			// Nested EXISTS over the link's AmountBeds collection, using the same begin/end date
			// rule.
			CriterionChildExists existsAmounBedtCriteria = new CriterionChildExists();
			existsAmounBedtCriteria.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
			existsAmounBedtCriteria.EntityName = "AKUZ.AMOUNT_BED";

			Criteria existsAmounBedtdCriteria = new Criteria();
			existsAmounBedtdCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin),
										new ConstOperand(datEnd),
										CriterionOperator.LessOrEqual));
			Criteria isNull = new Criteria(ConditionType.Or);
			isNull.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd),
										new ConstOperand(null)));
			isNull.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd),
									new ConstOperand(datEnd),
									CriterionOperator.GreaterOrEqual));
			existsAmounBedtdCriteria.Add(isNull);

			existsAmounBedtCriteria.Condition = existsAmounBedtdCriteria;

			existsCriteria.Add(existsAmounBedtCriteria);
			
			existsDivisionLinkStructureBedCriteria.Condition = existsCriteria;

			StructureBedAKUZLinkBox.HiddenFilter = existsDivisionLinkStructureBedCriteria;
		}

		#endregion

		#region МКБ основной заболевания

		/// <summary>
		/// Diagnosis always follows the chosen code: the MKB name when a code is set, an empty
		/// string when it is cleared. RefreshData redraws the whole form, including the read-only
		/// DiagnosisTextBox.
		/// </summary>
		private void ClinicalMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = ClinicalMkbCodeLinkBox.DataObject as MKB;
			if (mkb != null)
			{
				DayInReanimation.Diagnosis.Value = mkb.Name.Value;
				RefreshData();
			}
			else
			{
				DayInReanimation.Diagnosis.Value = String.Empty;
				RefreshData();
			}
		}

		#endregion

		#region Сопутствующие синдромы

		private void SyndromeSopListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Without a division there is no level to filter by, so the list is not opened.
			if (DayInReanimation.Division == null)
			{
				MessageBox.Show("Укажите отделение");
				return;
			}

			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.REANIMATION_SYNDROME";
			parameters.Context = string.Empty;
			parameters.SaveListState = true;

			Criteria filterCriteria = new Criteria();

			// Only syndromes with no end date, or an end date of today or later, are offered.
			Criteria isNull = new Criteria(ConditionType.Or);
			isNull.Add(new Criterion(new Path( REANIMATION_SYNDROME.siaDateEnd ),
										new ConstOperand(null)));
			isNull.Add(new Criterion(new Path( REANIMATION_SYNDROME.siaDateEnd ),
								new ConstOperand(LocalConfiguration.GetDateTime().Date),
								CriterionOperator.GreaterOrEqual));			
			filterCriteria.Add(isNull);

			// Syndromes are restricted to the division's level only when that level is set;
			// otherwise all current syndromes appear.
			if (!DayInReanimation.Division.Level.IsNull)
			{
				filterCriteria.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDivisionLevel),
								new ConstOperand(DayInReanimation.Division.Level.Value)
								));
			}

			parameters.PreferedFilterLexem = filterCriteria;
			// A null result, or any object that is not a syndrome, adds nothing.
			REANIMATION_SYNDROME d = OpenListProcess.OpenListModal(parameters) as REANIMATION_SYNDROME;

			if (d != null)
			{
				// The new row points back to this stay and to the chosen syndrome before it joins
				// the collection. The list is refreshed afterwards so it shows the row.
				DAY_IN_REANIM_SYNDROME_COLLECTION r = (DAY_IN_REANIM_SYNDROME_COLLECTION)
					BaseObject.GetInstance("AKUZ.DAY_IN_REANIM_SYNDROME_COLLECTION", true);
				r.DayInReanimation = DayInReanimation;
				r.ReanimationSyndrome = d;
				DayInReanimation.DayInReanimSyndromeCollections.Add(r);
				NeedMoreData();
				
				SyndromeSopListView.RefreshData();
			}
		}

		/// <summary>
		/// Событие: открытие справочника
		/// </summary>
		/// <param name="sender">Объект, сгенерировавший событие</param>
		/// <param name="e">Данные события</param>
		private void SyndromeOsnLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			Criteria filterCriteria = new Criteria();

			Criteria isNull = new Criteria(ConditionType.Or);
			isNull.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDateEnd),
										new ConstOperand(null)));
			isNull.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDateEnd),
										new ConstOperand(LocalConfiguration.GetDateTime().Date),
										CriterionOperator.GreaterOrEqual));
			filterCriteria.Add(isNull);

			// Same rules as the companion-syndrome list, but a missing division is allowed here
			// and just drops the level condition.
			if (DayInReanimation.Division != null && !DayInReanimation.Division.Level.IsNull)
			{
				filterCriteria.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDivisionLevel),
								new ConstOperand(DayInReanimation.Division.Level.Value)
								));
			}

			SyndromeOsnLinkBox.HiddenFilter = filterCriteria;
		}

		#endregion

		/// <summary>
		/// Событие: изменение даты поступления
		/// </summary>
		/// <param name="sender">Объект, сгенерировавший событие</param>
		/// <param name="e">Данные события</param>
		private void DatInAKUZDateBox3_OnEdited(object sender, System.EventArgs e)
		{
			// PostingDate mirrors DatIn and is cleared when DatIn is emptied.
			if (!DayInReanimation.DatIn.IsNull)
			{
				DayInReanimation.PostingDate.Value = DayInReanimation.DatIn.Value;
			}
			else
			{
				DayInReanimation.PostingDate.IsNull = true;
			}
			PostingDateBox.RefreshData();
			// TimeInBox shares DatIn, so it is redrawn after a date edit.
			TimeInBox.RefreshData();
		}

		/// <summary>
		/// Событие: изменение отделения
		/// </summary>
		/// <param name="sender">Объект, сгенерировавший событие</param>
		/// <param name="e">Данные события</param>
		private void DivisionAKUZLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			// Сброс структуры койки
			DayInReanimation.StructureBed = null;
			// The division changed, so the old bed profile may not be linked to it; it is cleared,
			// and the box locks again if the division is now empty.
			StructureBedAKUZLinkBox.ForceReadOnly = (DayInReanimation.Division == null);
			StructureBedAKUZLinkBox.RefreshData();			
		}

		#region Обработка изменения полей даты поступления/выбытия

		/// <summary>
		/// Событие: изменение времени поступления
		/// </summary>
		/// <param name="sender">Объект, сгенерировавший событие</param>
		/// <param name="e">Данные события</param>
		private void TimeInBox_OnEdited(object sender, EventArgs e)
		{
			// The time edit changed DatIn, so the date box is redrawn. Unlike a date edit, this
			// does not copy the value into PostingDate.
			DatInAKUZDateBox3.RefreshData();
		}

		/// <summary>
		/// Событие: изменение времени выписки
		/// </summary>
		/// <param name="sender">Объект, сгенерировавший событие</param>
		/// <param name="e">Данные события</param>
		private void TimeOutBox_OnEdited(object sender, EventArgs e)
		{
			// Both DatOutAKUZDateBox3 and TimeOutBox raise this handler, and only the box that did
			// not send the event is refreshed. For example, a time edit refreshes just the date
			// box.
			if (sender != DatOutAKUZDateBox3)
			{
				DatOutAKUZDateBox3.RefreshData();
			}

			if (sender != TimeOutBox)
			{
				TimeOutBox.RefreshData();
			}
		}
		#endregion


		#endregion
	}
}
