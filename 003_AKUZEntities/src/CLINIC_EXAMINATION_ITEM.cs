namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using ICSharpCode.SharpZipLib.Zip;
	using VCLib.Common;
	using VCLib.Entities;
	using VCLib.Expressions;


    /// <summary>
    /// Информация о диспансеризации,
    /// </summary>
	[Serializable]
	public class CLINIC_EXAMINATION_ITEM : AKUZDataObject
	{
		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aClinicExaminationItemID = "ClinicExaminationItemID";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDateVisited = "DateVisited";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aTimeStart = "TimeStart";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aTimeEnd = "TimeEnd";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aEmail = "Email";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aAcceptDate = "AcceptDate";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDatePlannedDisp = "DatePlannedDisp";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string chStatus = "Status";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string chCreatePlace = "CreatePlace";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string chExaminationType = "ExaminationType";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string pPatient = "Patient";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string pBranch = "Branch";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string pClinicalExaminationBase = "ClinicalExaminationBase";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string pEvvevikDispPatient = "EvvevikDispPatient";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string lClinicExaminationEntry = "ClinicExaminationEntry";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string lExaminationBase = "ExaminationBase";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string cEvvevikDispInfos = "EvvevikDispInfos";

		/// <summary>
		/// Object description
		/// </summary>
		public const string ObjectDescription = "Информация о диспансеризации";

		/// <summary>
		/// Entity name
		/// </summary>
		public const string _Entity = "AKUZ.CLINIC_EXAMINATION_ITEM";

		/// <summary>
		/// Обычный конструктор
		/// </summary>
		public CLINIC_EXAMINATION_ITEM() : base(_Entity) {}

		/// <summary>
		/// Компаньон-конструктор
		/// </summary>
		protected CLINIC_EXAMINATION_ITEM(string DataName) : base(DataName){}
		
		/// <summary>
		/// Фабричный конструктор
		/// </summary>
		protected CLINIC_EXAMINATION_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected CLINIC_EXAMINATION_ITEM(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Factory hook the framework uses to build an instance tied to a description, apartment
        /// and key. It must return this concrete type, or the casts in GetInstance below fail.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CLINIC_EXAMINATION_ITEM(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps this instance's DataName rather than _Entity, so an object created under another
        /// data name still produces objects of that name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CLINIC_EXAMINATION_ITEM(this.DataName);
        }


		/// <summary>
		/// Clinic Examination Item ID.
		/// </summary>		 
		public new GuidField ClinicExaminationItemID
		{
			// Each accessor finds its field by the map constant. The cast throws if the
			// description maps that name to another field type, so a constant and the description
			// must be renamed together.
			get { return (GuidField)Fields[CLINIC_EXAMINATION_ITEM.aClinicExaminationItemID]; }
		}


		/// <summary>
		/// Дата посещения.
		/// </summary>		 
		public new DateTimeField DateVisited
		{
			get { return (DateTimeField)Fields[CLINIC_EXAMINATION_ITEM.aDateVisited]; }
		}


		/// <summary>
		/// Время явки.
		/// </summary>		 
		public new DateTimeField TimeStart
		{
			get { return (DateTimeField)Fields[CLINIC_EXAMINATION_ITEM.aTimeStart]; }
		}


		/// <summary>
		/// Время окончания.
		/// </summary>		 
		public new DateTimeField TimeEnd
		{
			get { return (DateTimeField)Fields[CLINIC_EXAMINATION_ITEM.aTimeEnd]; }
		}


		/// <summary>
		/// Email пациента.
		/// </summary>		 
		public new StringField Email
		{
			get { return (StringField)Fields[CLINIC_EXAMINATION_ITEM.aEmail]; }
		}


		/// <summary>
		/// Дата Открытия Доступа Для Пациента.
		/// </summary>		 
		public new DateTimeField AcceptDate
		{
			get { return (DateTimeField)Fields[CLINIC_EXAMINATION_ITEM.aAcceptDate]; }
		}


		/// <summary>
		/// Дата планового проведения диспансеризации.
		/// </summary>		 
		public new DateTimeField DatePlannedDisp
		{
			get { return (DateTimeField)Fields[CLINIC_EXAMINATION_ITEM.aDatePlannedDisp]; }
		}


		/// <summary>
		/// Статус прохождения.
		/// </summary>
		public new ChoiceField Status
		{
			get { return (ChoiceField)Fields[CLINIC_EXAMINATION_ITEM.chStatus]; }
		}


		/// <summary>
		/// Место создания.
		/// </summary>
		public new ChoiceField CreatePlace
		{
			get { return (ChoiceField)Fields[CLINIC_EXAMINATION_ITEM.chCreatePlace]; }
		}


		/// <summary>
		/// Вид обследования.
		/// </summary>
		public new ChoiceField ExaminationType
		{
			get { return (ChoiceField)Fields[CLINIC_EXAMINATION_ITEM.chExaminationType]; }
		}


		/// <summary>
		/// Пациент.
		/// </summary>
		public new PATIENT Patient
		{
			// Reference properties read and write the field's Value, not the field itself. The
			// setter only assigns Value, so whatever the field does on assignment still runs.
			get { return (PATIENT)Fields[CLINIC_EXAMINATION_ITEM.pPatient].Value; }
			set { Fields[CLINIC_EXAMINATION_ITEM.pPatient].Value = value; }
		}


		/// <summary>
		/// Подразделение стороннего формирователя.
		/// </summary>
		public new BRANCH Branch
		{
			get { return (BRANCH)Fields[CLINIC_EXAMINATION_ITEM.pBranch].Value; }
			set { Fields[CLINIC_EXAMINATION_ITEM.pBranch].Value = value; }
		}


		/// <summary>
		/// Клиническое обследование.
		/// </summary>
		public new CLINICAL_EXAMINATION_BASE ClinicalExaminationBase
		{
			get { return (CLINICAL_EXAMINATION_BASE)Fields[CLINIC_EXAMINATION_ITEM.pClinicalExaminationBase].Value; }
			set { Fields[CLINIC_EXAMINATION_ITEM.pClinicalExaminationBase].Value = value; }
		}


		/// <summary>
		/// Пациент в диспансеризации по РДС.
		/// </summary>
		public new EVVEVIK_DISP_PATIENT EvvevikDispPatient
		{
			get { return (EVVEVIK_DISP_PATIENT)Fields[CLINIC_EXAMINATION_ITEM.pEvvevikDispPatient].Value; }
			set { Fields[CLINIC_EXAMINATION_ITEM.pEvvevikDispPatient].Value = value; }
		}


		/// <summary>
		/// Вход в клиническое обследование.
		/// </summary>
		public new CLINIC_EXAMINATION_ENTRY ClinicExaminationEntry
		{
			// Uses the same Value get and set pattern as the other reference properties. The
			// getter's cast expects a CLINIC_EXAMINATION_ENTRY or nothing in the field.
			get { return (CLINIC_EXAMINATION_ENTRY)Fields[CLINIC_EXAMINATION_ITEM.lClinicExaminationEntry].Value; }
			set { Fields[CLINIC_EXAMINATION_ITEM.lClinicExaminationEntry].Value = value; }
		}


		/// <summary>
		/// Клиническое обследование.
		/// </summary>
		public new EXAMINATION_BASE ExaminationBase
		{
			get { return (EXAMINATION_BASE)Fields[CLINIC_EXAMINATION_ITEM.lExaminationBase].Value; }
			set { Fields[CLINIC_EXAMINATION_ITEM.lExaminationBase].Value = value; }
		}


		/// <summary>
		/// Информация о диспансеризации, назначенной по РДС.
		/// </summary>
		public new ChildList EvvevikDispInfos
		{
			// Unlike the reference properties, this casts the field object itself to ChildList, so
			// callers work on the live list rather than a copy of a value.
			get { return (ChildList)Fields[CLINIC_EXAMINATION_ITEM.cEvvevikDispInfos]; }
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Информация о диспансеризации"
		/// </summary>
		/// <param name="isNew">флаг-способ получения экземпляра: true - создать новый экземпляр, false - извлечь из кэша или загрузить из БД</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new CLINIC_EXAMINATION_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the global BaseObject.GetInstance, otherwise the
			// given apartment creates or looks up the object. With no arguments this always asks
			// for a new instance.
			if (apartment == null) return (CLINIC_EXAMINATION_ITEM)BaseObject.GetInstance(_Entity, isNew);
			else return (CLINIC_EXAMINATION_ITEM)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Информация о диспансеризации"
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого бизнес-объекта</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new CLINIC_EXAMINATION_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same apartment fallback as above, but the object is looked up by primary key instead
			// of being created.
			if (apartment == null) return (CLINIC_EXAMINATION_ITEM)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CLINIC_EXAMINATION_ITEM)apartment.GetInstance(_Entity, primaryKey);
		}



        /// <summary>
        /// Base defaults are applied first, then Status and CreatePlace are set to 0, a code with
        /// no label in the enum classes below.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Status.Value = _Status._0;
            this.CreatePlace.Value = _CreatePlace._0;
        }
        
        /// <summary>
        /// Only the "COLOR_TYPE" style type is handled. Any other style type, or any status besides
        /// 2 and 3, yields null. The context argument is not used.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            if (styleType == "COLOR_TYPE")
            {
                // The check for 3 comes before the check for 2, though the two are exclusive
                // anyway. Equals compares against a boxed int, so it matches only when Value holds
                // an int.
                if (this.Status.Value.Equals(CLINIC_EXAMINATION_ITEM._Status._3))
                    return "GREEN";

                if (this.Status.Value.Equals(CLINIC_EXAMINATION_ITEM._Status._2))
                    return "PURPLE";
            }

            return null;
        }


		/// <summary>
		/// Steps
		/// </summary>
        public static readonly StepString siaClinicExaminationItemID = new StepString(CLINIC_EXAMINATION_ITEM.aClinicExaminationItemID);
        /// <summary>
        /// Step strings are built from the map constants, so a renamed constant carries its step
        /// along with it.
        /// </summary>
        public static readonly StepString siaDateVisited = new StepString(CLINIC_EXAMINATION_ITEM.aDateVisited);
        public static readonly StepString siaTimeStart = new StepString(CLINIC_EXAMINATION_ITEM.aTimeStart);
        public static readonly StepString siaTimeEnd = new StepString(CLINIC_EXAMINATION_ITEM.aTimeEnd);
        public static readonly StepString siaEmail = new StepString(CLINIC_EXAMINATION_ITEM.aEmail);
        public static readonly StepString siaAcceptDate = new StepString(CLINIC_EXAMINATION_ITEM.aAcceptDate);
        public static readonly StepString siaDatePlannedDisp = new StepString(CLINIC_EXAMINATION_ITEM.aDatePlannedDisp);
        public static readonly StepString sichStatus = new StepString(CLINIC_EXAMINATION_ITEM.chStatus);
        public static readonly StepString sichCreatePlace = new StepString(CLINIC_EXAMINATION_ITEM.chCreatePlace);
        public static readonly StepString sichExaminationType = new StepString(CLINIC_EXAMINATION_ITEM.chExaminationType);
        public static readonly StepString sipPatient = new StepString(CLINIC_EXAMINATION_ITEM.pPatient);
        public static readonly StepString sipBranch = new StepString(CLINIC_EXAMINATION_ITEM.pBranch);
        public static readonly StepString sipClinicalExaminationBase = new StepString(CLINIC_EXAMINATION_ITEM.pClinicalExaminationBase);
        public static readonly StepString sipEvvevikDispPatient = new StepString(CLINIC_EXAMINATION_ITEM.pEvvevikDispPatient);
        public static readonly StepString silClinicExaminationEntry = new StepString(CLINIC_EXAMINATION_ITEM.lClinicExaminationEntry);
        public static readonly StepString silExaminationBase = new StepString(CLINIC_EXAMINATION_ITEM.lExaminationBase);
        public static readonly StepString sicEvvevikDispInfos = new StepString(CLINIC_EXAMINATION_ITEM.cEvvevikDispInfos);

		/// <summary>
		/// Значения перечислений
		/// </summary>
        public static class _CreatePlace
        {
            /// <summary>
            /// 0 is the unlabelled default that Initialize assigns. 1 and 2 name where the record
            /// was created.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1; // ЕИП
            public const int _2 = 2; // Мобильное Приложение
        }
        
        /// <summary>
        /// Codes are stored and compared as numbers. Entries whose labels read alike, such as 1 and
        /// 3, or 2 and 4, are still separate stored values and must not be merged.
        /// </summary>
        public static class _ExaminationType
        {
            public const int _0 = 0;
            public const int _1 = 1; // Диспансеризация пребывающего в стационаре взрослого населения при заболеваниях и состояниях, не входящих в клинико-статистические группы
            public const int _2 = 2; // Диспансеризация пребывающего в стационаре взрослого населения при заболеваниях и состояниях, входящих в клинико-статистические группы или профиль заболевания
            public const int _3 = 3; // Диспансеризация пребывающего в стационаре взрослого населения при заболеваниях и состояниях, не входящих в клинико-статистические группы
            public const int _4 = 4; // Диспансеризация пребывающего в стационаре взрослого населения при заболеваниях и состояниях, входящих в клинико-статистические группы или профиль заболевания
            public const int _5 = 5; // Медицинский осмотр уполномоченного органа по заявкам (учетная форма № 086-у)
            public const int _6 = 6; // Диспансеризация взрослого населения
            public const int _7 = 7; // Диспансеризация определенных групп взрослого населения включая отдельные категории граждан, работающих в организациях и обучающихся в образовательных организациях
            public const int _8 = 8; // Диспансеризация определенных групп взрослого населения
            public const int _9 = 9; // Диспансеризация детского населения в возрасте 0-17 лет включительно
            public const int _10 = 10; // Диспансеризация детей-сирот, усыновленных (удочеренных), принятых под опеку (попечительство), в том числе по договору о приемной семье либо в случаях, предусмотренных законами субъектов Российской Федерации, патронатную семью
            public const int _11 = 11; // Профилактический медицинский осмотр взрослого населения
            public const int _12 = 12; // Профилактический медицинский осмотр несовершеннолетних
        }
        
        /// <summary>
        /// Status codes are persisted as is. GetStyle colours 2 purple and 3 green, and Initialize
        /// starts every new item at 0.
        /// </summary>
        public static class _Status
        {
            public const int _0 = 0;
            public const int _1 = 1; // В процессе обследования
            public const int _2 = 2; // Обследование завершено
            public const int _3 = 3; // Открыт результат диспансеризации
            public const int _4 = 4; // На рассмотрении
            public const int _5 = 5; // Отклонено
            public const int _6 = 6; // Открыт протокол диспансеризации
            /// <summary>
            /// 51 stands outside the 0 to 6 run. Code that tests ranges of status values must not
            /// assume the codes are contiguous.
            /// </summary>
            public const int _51 = 51; // Открыт доступ для пациента
        }

        /// <summary>
        /// The states of the invitation as the exchange of CSRD16Holder names them. Their codes are our reading of the
        /// labels of _Status (the tree names none): a new item waits (0), a booked time puts it in examination (1), a
        /// passed examination is completed (2), a renounced one is rejected (5).
        /// </summary>
        public enum Statuses
        {
            Awaiting = _Status._0,
            RecordTime = _Status._1,
            Pass = _Status._2,
            Renouncement = _Status._5
        }

	}
}
