using System;
using System.Runtime.Serialization;

using VMP.Entities;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
	/// Класс для работы с объектом "Предоперационной анкеты пациента"
	/// </summary>
	/// <remarks>Класс является представителем бизнес объекта  "Предоперационной анкеты пациента"  . Объект является наследником класса AMBULANCE_RECORD .</remarks>
	[Serializable]
	public class ANESTESIOLOG_PRE_EXAMINATION : AMBULANCE_RECORD
    {
        #region Описание метаданных объекта "Предоперационной анкеты пациента" (AKUZ.ANESTESIOLOG_PRE_EXAMINATION)
        		
#region Описание атрибутов объекта
		
		/// <summary>Полно квалифицированное имя атрибута "Может открыть рот"</summary>
        public const string aCanOpenMouth = "CanOpenMouth";

#region Список допустимых идентификаторов bool значенй атрибута "Может открыть рот"
#endregion Список допустимых идентификаторов bool значенй атрибута "Может открыть рот"

        /// <summary>Полно квалифицированное имя атрибута "Дата закрытия"</summary>
        public const string aCloseDate = "CloseDate";

        /// <summary>Полно квалифицированное имя атрибута "Анкета закрыта"</summary>
        public const string aIsCloseAnketa = "IsCloseAnketa";

        /// <summary>Полно квалифицированное имя атрибута "Время анкетирования"</summary>
        public const string aPostingTime = "PostingTime";

        /// <summary>Полно квалифицированное имя атрибута "Описание"</summary>
        public const string aMeningDescription = "MeningDescription";
		
#endregion Описание атрибутов объекта
		
#region Описание выбираемых атрибутов объекта

 		/// <summary>Полно квалифицированное имя атрибута "Адекватность состояния пациента для анестезиологии"</summary>
		public const string chPatientAdequacy = "PatientAdequacy";
		#region Список допустимых идентификаторов константных выборок атрибута "Адекватность состояния пациента для анестезиологии"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Адекватность состояния пациента для анестезиологии"

		/// <summary>Полно квалифицированное имя атрибута "Зрачки"</summary>
		public const string chPupils = "Pupils";
		#region Список допустимых идентификаторов константных выборок атрибута "Зрачки"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Зрачки"

		/// <summary>Полно квалифицированное имя атрибута "Признак повышения ВЧД"</summary>
		public const string chSignIncreasedICP = "SignIncreasedICP";
		#region Список допустимых идентификаторов константных выборок атрибута "Признак повышения ВЧД"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Признак повышения ВЧД"

		/// <summary>Полно квалифицированное имя атрибута "Признак самостоятельных движений"</summary>
		public const string chSignIndependentMovement = "SignIndependentMovement";
		#region Список допустимых идентификаторов константных выборок атрибута "Признак самостоятельных движений"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Признак самостоятельных движений"

		/// <summary>Полно квалифицированное имя атрибута "Деформация скелета"</summary>
		public const string chSkeletonDeformation = "SkeletonDeformation";
		#region Список допустимых идентификаторов константных выборок атрибута "Деформация скелета"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Деформация скелета"

		/// <summary>Полно квалифицированное имя атрибута "Соответствие доступа при открывании рта"</summary>
		public const string chScaleOpenMouth = "ScaleOpenMouth";
		#region Список допустимых идентификаторов константных выборок атрибута "Соответствие доступа при открывании рта"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Соответствие доступа при открывании рта"

		/// <summary>Полно квалифицированное имя атрибута "Патология открывания рта"</summary>
		public const string chPatologyOpenMouth = "PatologyOpenMouth";
		#region Список допустимых идентификаторов константных выборок атрибута "Патология открывания рта"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Патология открывания рта"

		/// <summary>Полно квалифицированное имя атрибута "Состояние зубов"</summary>
		public const string chTeeths = "Teeths";
		#region Список допустимых идентификаторов константных выборок атрибута "Состояние зубов"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Состояние зубов"

		/// <summary>Полно квалифицированное имя атрибута "Затруднение носового дыхания"</summary>
		public const string chNasalBreathing = "NasalBreathing";
		#region Список допустимых идентификаторов константных выборок атрибута "Затруднение носового дыхания"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Затруднение носового дыхания"

		/// <summary>Полно квалифицированное имя атрибута "Выделения из носа"</summary>
		public const string chDischargeFromTheNose = "DischargeFromTheNose";
		#region Список допустимых идентификаторов константных выборок атрибута "Выделения из носа"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Выделения из носа"

		/// <summary>Полно квалифицированное имя атрибута "На сколько по времени хватает пациенту"</summary>
		public const string chDyspnea = "Dyspnea";
		#region Список допустимых идентификаторов константных выборок атрибута "На сколько по времени хватает пациенту"
		#endregion Список допустимых идентификаторов константных выборок атрибута "На сколько по времени хватает пациенту"

		/// <summary>Полно квалифицированное имя атрибута "Нарушения ритма"</summary>
		public const string chRhythmDisturbances = "RhythmDisturbances";
		#region Список допустимых идентификаторов константных выборок атрибута "Нарушения ритма"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Нарушения ритма"

		/// <summary>Полно квалифицированное имя атрибута "Шумы в сердце"</summary>
		public const string chMurmurInTheHeart = "MurmurInTheHeart";
		#region Список допустимых идентификаторов константных выборок атрибута "Шумы в сердце"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Шумы в сердце"

		/// <summary>Полно квалифицированное имя атрибута "Сыпь на коже"</summary>
		public const string chRashOnTheSkin = "RashOnTheSkin";
		#region Список допустимых идентификаторов константных выборок атрибута "Сыпь на коже"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Сыпь на коже"

		/// <summary>Полно квалифицированное имя атрибута "Гидратация слизистой"</summary>
		public const string chMucousHydration = "MucousHydration";
		#region Список допустимых идентификаторов константных выборок атрибута "Гидратация слизистой"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Гидратация слизистой"

		/// <summary>Полно квалифицированное имя атрибута "Уровень сознания"</summary>
		public const string chLevelConsciousness = "LevelConsciousness";
		#region Список допустимых идентификаторов константных выборок атрибута "Уровень сознания"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Уровень сознания"

		/// <summary>Полно квалифицированное имя атрибута "Менингиальный выбор"</summary>
		public const string chMeningChoice = "MeningChoice";
		#region Список допустимых идентификаторов константных выборок атрибута "Менингиальный выбор"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Менингиальный выбор"

		/// <summary>Полно квалифицированное имя атрибута "Реакция на свет"</summary>
		public const string chLightReaction = "LightReaction";
		#region Список допустимых идентификаторов константных выборок атрибута "Реакция на свет"
		#endregion Список допустимых идентификаторов константных выборок атрибута "Реакция на свет"

#endregion Описание выбираемых атрибутов объекта
		
#region Описание ссылок объекта

        /// <summary>Полно квалифицированное имя ссылки "Способ входа в операционную"</summary>
        public const string pRouteToOperation = "RouteToOperation";

        /// <summary>Полно квалифицированное имя ссылки "Этап протокола операции"</summary>
        public const string pOperationProtocolStage = "OperationProtocolStage";
#endregion Описание ссылок объекта

#region Описание коллекций объекта

        /// <summary>Полно квалифицированное имя коллекции "ANESTHESIA_PRE_OSE_LINK (AnesthesiaPreOseLinks)"</summary>
        public const string cAnesthesiaPreOseLinks = "AnesthesiaPreOseLinks";

        /// <summary>Полно квалифицированное имя коллекции "PRE_ANESTHESIOLOG_IMPLANT_LINK (PreAnesthesiologImplantsLinks)"</summary>
        public const string cPreAnesthesiologImplantsLinks = "PreAnesthesiologImplantsLinks";

        /// <summary>Полно квалифицированное имя коллекции "PRE_ANESTHESIOLOG_ALLERGIC_LINK (PreAnesthesiologAllergicLinks)"</summary>
        public const string cPreAnesthesiologAllergicLinks = "PreAnesthesiologAllergicLinks";
#endregion Описание коллекций объекта

#region Общие константы объекта
        /// <summary>Описание объекта для передачи в базовый конструктор объекта</summary>
        public const string ObjectDescription = "Предоперационная анкета пациента";

        /// <summary>Системное имя объекта</summary>
        public new const string _Entity = "AKUZ.ANESTESIOLOG_PRE_EXAMINATION";

#endregion Общие константы объекта
#endregion Описание метаданных объекта "Предоперационной анкеты пациента" (AKUZ.ANESTESIOLOG_PRE_EXAMINATION)

#region Конструкторы и методы

	#region Конструкторы
		/// <summary>Конструктор объекта</summary>
		public ANESTESIOLOG_PRE_EXAMINATION(): base(_Entity) {}

		/// <summary>Конструктор объекта</summary>
		/// <param name="DataName">Имя объекта метаданных</param>
		protected ANESTESIOLOG_PRE_EXAMINATION(string DataName) : base(DataName) {}

		/// <summary>Конструктор объекта для создания копии объекта среды выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected ANESTESIOLOG_PRE_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>Конструктор объекта</summary>
		/// <param name="info">Информация, необходимая для сериализации или десериализации</param>
		/// <param name="context">Контекст источника или конечной точки сериализации. </param>
		protected ANESTESIOLOG_PRE_EXAMINATION(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Конструкторы
            
        #region Защищенные методы класса
        /// <summary>Метод создания объекта по дескриптору объекта. Необходим для создания объектов во время выполнения</summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Экземпляр контейнера</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Создаёт новый экземпляр объекта по дескриптору объекта <see cref="P:BaseObject" /></returns>        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds the runtime copy as this class, keeping the descriptor, apartment and key it
            // was given. The GetInstance methods below hard-cast pool results to
            // ANESTESIOLOG_PRE_EXAMINATION. If the pool creates instances through this method,
            // returning any other type would make that cast throw InvalidCastException.
            return new ANESTESIOLOG_PRE_EXAMINATION(od, apartment, pkValue);
        }

        /// <summary>Создание клиентской копии объекта непосредственно</summary>
        /// <returns>Клиентская копия объекта</returns>
        /// <remarks>
        /// Перегружать при необходимости.
        /// </remarks>
        protected override BaseObject KernelGetObject()
        {
            // The copy takes this instance's DataName rather than _Entity. An object built through
            // the protected DataName constructor under another metadata name therefore yields
            // copies under that same name.
            return new ANESTESIOLOG_PRE_EXAMINATION(DataName);
        }
        #endregion Неопубличные методы

        #region Атрибутные свойства, 
		#region Атрибутные свойства объекта, в т.ч. выборочные
        /// <summary>Атрибутное свойство "Может открыть рот"</summary>
        public BoolField CanOpenMouth
        {
            // Returns the field object, not its value, so callers read and write through the field
            // and the property needs no setter. The lookup key is the aCanOpenMouth constant, so
            // renaming the constant changes which field is found. The hard cast throws
            // InvalidCastException if the metadata gives this attribute a type other than
            // BoolField.
            get { return (BoolField)Fields[aCanOpenMouth]; }
        }
        /// <summary>Атрибутное свойство "Дата закрытия"</summary>
        public DateTimeField CloseDate
        {
            // CloseDate and IsCloseAnketa are separate fields. Nothing in this class sets one from
            // the other or checks that they agree.
            get { return (DateTimeField)Fields[aCloseDate]; }
        }
        /// <summary>Атрибутное свойство "Анкета закрыта"</summary>
        public BoolField IsCloseAnketa
        {
            get { return (BoolField)Fields[aIsCloseAnketa]; }
        }
        /// <summary>Атрибутное свойство "Время анкетирования"</summary>
        public DateTimeField PostingTime
        {
            // PostingTime belongs to this class and is distinct from the inherited PostingDate
            // that CANCEL_OPERATION fills. Initialize here sets neither of them.
            get { return (DateTimeField)Fields[aPostingTime]; }
        }
        /// <summary>Атрибутное свойство "Описание"</summary>
        public StringField MeningDescription
        {
            // Free text. No check in this class ties it to MeningChoice.
            get { return (StringField)Fields[aMeningDescription]; }
        }
 		/// <summary>Атрибутное выборочное свойство "Адекватность состояния пациента для анестезиологии"</summary>
		public ChoiceField PatientAdequacy
		{
			// Every choice getter below follows this pattern: the field holds one of the int ids
			// from the matching nested class further down, for example _PatientAdequacy._0 to _4.
			// Nothing in this class checks that a stored value is one of those ids.
			get { return (ChoiceField)Fields[chPatientAdequacy]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Зрачки"</summary>
		public ChoiceField Pupils
		{
			get { return (ChoiceField)Fields[chPupils]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Признак повышения ВЧД"</summary>
		public ChoiceField SignIncreasedICP
		{
			get { return (ChoiceField)Fields[chSignIncreasedICP]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Признак самостоятельных движений"</summary>
		public ChoiceField SignIndependentMovement
		{
			get { return (ChoiceField)Fields[chSignIndependentMovement]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Деформация скелета"</summary>
		public ChoiceField SkeletonDeformation
		{
			// SkeletonDeformation takes its ids from powers of two (2 to 32), unlike most choices
			// here, which count up from 0. See _SkeletonDeformation.
			get { return (ChoiceField)Fields[chSkeletonDeformation]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Соответствие доступа при открывании рта"</summary>
		public ChoiceField ScaleOpenMouth
		{
			get { return (ChoiceField)Fields[chScaleOpenMouth]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Патология открывания рта"</summary>
		public ChoiceField PatologyOpenMouth
		{
			get { return (ChoiceField)Fields[chPatologyOpenMouth]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Состояние зубов"</summary>
		public ChoiceField Teeths
		{
			get { return (ChoiceField)Fields[chTeeths]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Затруднение носового дыхания"</summary>
		public ChoiceField NasalBreathing
		{
			get { return (ChoiceField)Fields[chNasalBreathing]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Выделения из носа"</summary>
		public ChoiceField DischargeFromTheNose
		{
			get { return (ChoiceField)Fields[chDischargeFromTheNose]; }
		}

 		/// <summary>Атрибутное выборочное свойство "На сколько по времени хватает пациенту"</summary>
		public ChoiceField Dyspnea
		{
			get { return (ChoiceField)Fields[chDyspnea]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Нарушения ритма"</summary>
		public ChoiceField RhythmDisturbances
		{
			get { return (ChoiceField)Fields[chRhythmDisturbances]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Шумы в сердце"</summary>
		public ChoiceField MurmurInTheHeart
		{
			get { return (ChoiceField)Fields[chMurmurInTheHeart]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Сыпь на коже"</summary>
		public ChoiceField RashOnTheSkin
		{
			get { return (ChoiceField)Fields[chRashOnTheSkin]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Гидратация слизистой"</summary>
		public ChoiceField MucousHydration
		{
			get { return (ChoiceField)Fields[chMucousHydration]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Уровень сознания"</summary>
		public ChoiceField LevelConsciousness
		{
			get { return (ChoiceField)Fields[chLevelConsciousness]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Менингиальный выбор"</summary>
		public ChoiceField MeningChoice
		{
			// This is the only field that Initialize gives a starting value, _MeningChoice._8.
			get { return (ChoiceField)Fields[chMeningChoice]; }
		}

 		/// <summary>Атрибутное выборочное свойство "Реакция на свет"</summary>
		public ChoiceField LightReaction
		{
			get { return (ChoiceField)Fields[chLightReaction]; }
		}

		#endregion Атрибутные свойства объекта, в т.ч. выборочные
		
		#region Свойства ссылок объекта
        /// <summary>Свойство ссылки "Способ входа в операционную"</summary>
        public ROUTE_TO_OPERATION RouteToOperation
        {
            // The getter hard-casts the stored value. An empty reference reads back as null, but a
            // stored object of another type throws InvalidCastException. The setter passes the
            // value, null included, straight to the field.
            get { return (ROUTE_TO_OPERATION)Fields[pRouteToOperation].Value; }
	        set { Fields[pRouteToOperation].Value = value; }
        }
        /// <summary>Свойство ссылки "Этап протокола операции"</summary>
        public OPERATION_PROTOCOL_STAGE OperationProtocolStage
        {
            // Same pattern as RouteToOperation, holding an OPERATION_PROTOCOL_STAGE.
            get { return (OPERATION_PROTOCOL_STAGE)Fields[pOperationProtocolStage].Value; }
	        set { Fields[pOperationProtocolStage].Value = value; }
        }
		#endregion Свойства ссылок объекта
		
		#region Свойства коллекций объекта
        /// <summary>Свойство коллекции "ANESTHESIA_PRE_OSE_LINK (AnesthesiaPreOseLinks)"</summary>
        public ChildList AnesthesiaPreOseLinks
        {
            // The ChildList itself is returned and there is no setter, so items are added and
            // removed through the list. Each ANESTHESIA_PRE_OSE_LINK also carries its own
            // AnestesiologPreExamination reference to a questionnaire.
            get { return (ChildList)Fields[cAnesthesiaPreOseLinks]; }
        }
        /// <summary>Свойство коллекции "PRE_ANESTHESIOLOG_IMPLANT_LINK (PreAnesthesiologImplantsLinks)"</summary>
        public ChildList PreAnesthesiologImplantsLinks
        {
            get { return (ChildList)Fields[cPreAnesthesiologImplantsLinks]; }
        }
        /// <summary>Свойство коллекции "PRE_ANESTHESIOLOG_ALLERGIC_LINK (PreAnesthesiologAllergicLinks)"</summary>
        public ChildList PreAnesthesiologAllergicLinks
        {
            get { return (ChildList)Fields[cPreAnesthesiologAllergicLinks]; }
        }
		#endregion Свойства коллекций объекта
		#endregion Атрибутные свойства

		#region Статические методы объекта
        
        /// <summary>Получение экземпляра объекта из пула экземпляров объекта</summary>
        /// <param name="isNew">true - создание нового; false - поиск существующего</param>
        /// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <returns></returns>
        public static ANESTESIOLOG_PRE_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the instance comes from the shared pool; with one, it comes from
            // that apartment, so objects for one business process stay in its apartment. Because
            // isNew defaults to true, GetInstance() with no arguments asks for a new object. The
            // hard cast returns null unchanged and throws on any other type.
            return apartment == null ? (ANESTESIOLOG_PRE_EXAMINATION)GetInstance(_Entity, isNew) : (ANESTESIOLOG_PRE_EXAMINATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>Получение экземпляра объекта из пула экземпляров объекта</summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Архив для исполняемого бизнес процесса</param>
        /// <returns></returns>
        public static ANESTESIOLOG_PRE_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload choice matters here. A bool argument binds to the isNew overload above, and
            // so does a call with no arguments, since that overload has only optional parameters.
            // A null or any non-bool key binds here, so GetInstance(null) looks up a null key
            // rather than creating a new object.
            return apartment == null ? (ANESTESIOLOG_PRE_EXAMINATION)GetInstance(_Entity, primaryKey) : (ANESTESIOLOG_PRE_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion Статические методы объекта

		#region Защищенные методы объекта
        
        /// <summary>Метод инициализации самого экземпляра объекта. Вызывается при создании экземпляра объекта.</summary>
		/// <remarks>
		/// Метод позволяет проинициализировать объект при его создании В среде выполнения.
		/// Если вы перегружаете метод не забудьте вызвать data-inherited вершину метода.
		/// </remarks>
        protected override void Initialize()
        {
        	// This runs before base.Initialize(), while the other entities here call the base
        	// first. If the base assigns this field, its value replaces _8. The base call must
        	// stay, as the remarks above require.
        	MeningChoice.Value = ANESTESIOLOG_PRE_EXAMINATION._MeningChoice._8;
			base.Initialize();
	    }
		#endregion Защищенные методы объекта
#endregion Конструкторы и методы

#region Описание объектов доступа к весам

        /// <summary>Объект доступа к весу атрибута "Может открыть рот"</summary>
		public static readonly StepString siaCanOpenMouth = new StepString(aCanOpenMouth);

        #region Варианты значений константных выборок атрибута "Может открыть рот"
        #endregion Варианты значений константных выборок атрибута "Может открыть рот"

		/// <summary>Объект доступа к весу атрибута "Дата закрытия"</summary>
		public static readonly StepString siaCloseDate = new StepString(aCloseDate);

		/// <summary>Объект доступа к весу атрибута "Анкета закрыта"</summary>
		public static readonly StepString siaIsCloseAnketa = new StepString(aIsCloseAnketa);

		/// <summary>Объект доступа к весу атрибута "Время анкетирования"</summary>
		public static readonly StepString siaPostingTime = new StepString(aPostingTime);

		/// <summary>Объект доступа к весу атрибута "Описание"</summary>
		public static readonly StepString siaMeningDescription = new StepString(aMeningDescription);

 		/// <summary>Объект доступа к весу атрибута "Адекватность состояния пациента для анестезиологии"</summary>
		public static readonly StepString sichPatientAdequacy = new StepString(chPatientAdequacy); 		/// <summary>Объект доступа к весу атрибута "Зрачки"</summary>
		/// <summary>
		/// Each StepString wraps the name constant declared above it, so these paths follow any
		/// rename of the constants. Being static readonly, each is built once, when the class is
		/// first initialised.
		/// </summary>
		public static readonly StepString sichPupils = new StepString(chPupils); 		/// <summary>Объект доступа к весу атрибута "Признак повышения ВЧД"</summary>
		public static readonly StepString sichSignIncreasedICP = new StepString(chSignIncreasedICP); 		/// <summary>Объект доступа к весу атрибута "Признак самостоятельных движений"</summary>
		public static readonly StepString sichSignIndependentMovement = new StepString(chSignIndependentMovement); 		/// <summary>Объект доступа к весу атрибута "Деформация скелета"</summary>
		public static readonly StepString sichSkeletonDeformation = new StepString(chSkeletonDeformation); 		/// <summary>Объект доступа к весу атрибута "Соответствие доступа при открывании рта"</summary>
		public static readonly StepString sichScaleOpenMouth = new StepString(chScaleOpenMouth); 		/// <summary>Объект доступа к весу атрибута "Патология открывания рта"</summary>
		public static readonly StepString sichPatologyOpenMouth = new StepString(chPatologyOpenMouth); 		/// <summary>Объект доступа к весу атрибута "Состояние зубов"</summary>
		public static readonly StepString sichTeeths = new StepString(chTeeths); 		/// <summary>Объект доступа к весу атрибута "Затруднение носового дыхания"</summary>
		public static readonly StepString sichNasalBreathing = new StepString(chNasalBreathing); 		/// <summary>Объект доступа к весу атрибута "Выделения из носа"</summary>
		public static readonly StepString sichDischargeFromTheNose = new StepString(chDischargeFromTheNose); 		/// <summary>Объект доступа к весу атрибута "На сколько по времени хватает пациенту"</summary>
		public static readonly StepString sichDyspnea = new StepString(chDyspnea); 		/// <summary>Объект доступа к весу атрибута "Нарушения ритма"</summary>
		public static readonly StepString sichRhythmDisturbances = new StepString(chRhythmDisturbances); 		/// <summary>Объект доступа к весу атрибута "Шумы в сердце"</summary>
		public static readonly StepString sichMurmurInTheHeart = new StepString(chMurmurInTheHeart); 		/// <summary>Объект доступа к весу атрибута "Сыпь на коже"</summary>
		public static readonly StepString sichRashOnTheSkin = new StepString(chRashOnTheSkin); 		/// <summary>Объект доступа к весу атрибута "Гидратация слизистой"</summary>
		public static readonly StepString sichMucousHydration = new StepString(chMucousHydration); 		/// <summary>Объект доступа к весу атрибута "Уровень сознания"</summary>
		public static readonly StepString sichLevelConsciousness = new StepString(chLevelConsciousness); 		/// <summary>Объект доступа к весу атрибута "Менингиальный выбор"</summary>
		public static readonly StepString sichMeningChoice = new StepString(chMeningChoice); 		/// <summary>Объект доступа к весу атрибута "Реакция на свет"</summary>
		public static readonly StepString sichLightReaction = new StepString(chLightReaction); 

        #region Справочники атрибута "Адекватность состояния пациента для анестезиологии"
            /// <summary>
            /// Choice ids are const int, so callers compile the numbers into their own code.
            /// Changing a value here reaches other assemblies only after they are rebuilt.
            /// _PatientAdequacy has five ids, 0 to 4, with no gaps.
            /// </summary>
            public static class _PatientAdequacy {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Адекватность пациента"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Адекватность пациента"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Адекватность пациента"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Адекватность пациента"</summary>
                public const int _3 = 3;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Адекватность пациента"</summary>
                public const int _4 = 4;
            }  
        #endregion Справочники атрибута "Адекватность состояния пациента для анестезиологии"

        #region Справочники атрибута "Зрачки"
            /// <summary>
            /// Five ids, 0 to 4. These are the same numbers as _PatientAdequacy but a separate set,
            /// so each field should be compared only against its own class's constants.
            /// </summary>
            public static class _Pupils {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Зрачки"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Зрачки"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Зрачки"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Зрачки"</summary>
                public const int _3 = 3;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Зрачки"</summary>
                public const int _4 = 4;
            }  
        #endregion Справочники атрибута "Зрачки"

        #region Справочники атрибута "Признак повышения ВЧД"
            /// <summary>
            /// Six ids, 0 to 5.
            /// </summary>
            public static class _SignIncreasedICP {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак повышения ВЧД"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак повышения ВЧД"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак повышения ВЧД"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак повышения ВЧД"</summary>
                public const int _3 = 3;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак повышения ВЧД"</summary>
                public const int _4 = 4;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак повышения ВЧД"</summary>
                public const int _5 = 5;
            }  
        #endregion Справочники атрибута "Признак повышения ВЧД"

        #region Справочники атрибута "Признак самостоятельных движений"
            /// <summary>
            /// Three ids, 0 to 2.
            /// </summary>
            public static class _SignIndependentMovement {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак самостоятельных движений"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак самостоятельных движений"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Признак самостоятельных движений"</summary>
                public const int _2 = 2;
            }  
        #endregion Справочники атрибута "Признак самостоятельных движений"

        #region Справочники атрибута "Деформация скелета"
            /// <summary>
            /// The ids are distinct powers of two (2, 4, 8, 16, 32), with no 0 or 1. Any OR of them
            /// is therefore unique: 4 | 16 = 20 matches no single id. A stored 0 or 1 matches none
            /// of these constants.
            /// </summary>
            public static class _SkeletonDeformation {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Деформация скелета"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Деформация скелета"</summary>
                public const int _4 = 4;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Деформация скелета"</summary>
                public const int _8 = 8;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Деформация скелета"</summary>
                public const int _16 = 16;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Деформация скелета"</summary>
                public const int _32 = 32;
            }  
        #endregion Справочники атрибута "Деформация скелета"

        #region Справочники атрибута "Соответствие доступа при открывании рта"
            /// <summary>
            /// Four ids, 0 to 3.
            /// </summary>
            public static class _ScaleOpenMouth {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Соответствие доступа при открывании рта"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Соответствие доступа при открывании рта"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Соответствие доступа при открывании рта"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Соответствие доступа при открывании рта"</summary>
                public const int _3 = 3;
            }  
        #endregion Справочники атрибута "Соответствие доступа при открывании рта"

        #region Справочники атрибута "Патология открывания рта"
            /// <summary>
            /// Three ids, 0 to 2.
            /// </summary>
            public static class _PatologyOpenMouth {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Патология открывания рта"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Патология открывания рта"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Патология открывания рта"</summary>
                public const int _2 = 2;
            }  
        #endregion Справочники атрибута "Патология открывания рта"

        #region Справочники атрибута "Состояние зубов"
            /// <summary>
            /// Six ids, 0 to 5.
            /// </summary>
            public static class _Teeths {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Состояние зубов"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Состояние зубов"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Состояние зубов"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Состояние зубов"</summary>
                public const int _3 = 3;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Состояние зубов"</summary>
                public const int _4 = 4;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Состояние зубов"</summary>
                public const int _5 = 5;
            }  
        #endregion Справочники атрибута "Состояние зубов"

        #region Справочники атрибута "Затруднение носового дыхания"
            /// <summary>
            /// Three ids, 0 to 2.
            /// </summary>
            public static class _NasalBreathing {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Затруднение носового дыхания"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Затруднение носового дыхания"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Затруднение носового дыхания"</summary>
                public const int _2 = 2;
            }  
        #endregion Справочники атрибута "Затруднение носового дыхания"

        #region Справочники атрибута "Выделения из носа"
            /// <summary>
            /// Five ids, 0 to 4.
            /// </summary>
            public static class _DischargeFromTheNose {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Выделения из носа"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Выделения из носа"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Выделения из носа"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Выделения из носа"</summary>
                public const int _3 = 3;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Выделения из носа"</summary>
                public const int _4 = 4;
            }  
        #endregion Справочники атрибута "Выделения из носа"

        #region Справочники атрибута "На сколько по времени хватает пациенту"
            /// <summary>
            /// Four ids, 0 to 3.
            /// </summary>
            public static class _Dyspnea {
                /// <summary>Допустимое идентификатор константной выборки атрибута "На сколько по времени хватает пациенту"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "На сколько по времени хватает пациенту"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "На сколько по времени хватает пациенту"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "На сколько по времени хватает пациенту"</summary>
                public const int _3 = 3;
            }  
        #endregion Справочники атрибута "На сколько по времени хватает пациенту"

        #region Справочники атрибута "Нарушения ритма"
            /// <summary>
            /// Four ids, 0 to 3.
            /// </summary>
            public static class _RhythmDisturbances {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Нарушения ритма"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Нарушения ритма"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Нарушения ритма"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Нарушения ритма"</summary>
                public const int _3 = 3;
            }  
        #endregion Справочники атрибута "Нарушения ритма"

        #region Справочники атрибута "Шумы в сердце"
            /// <summary>
            /// Four ids, 0 to 3.
            /// </summary>
            public static class _MurmurInTheHeart {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Шумы в сердце"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Шумы в сердце"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Шумы в сердце"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Шумы в сердце"</summary>
                public const int _3 = 3;
            }  
        #endregion Справочники атрибута "Шумы в сердце"

        #region Справочники атрибута "Сыпь на коже"
            /// <summary>
            /// Three ids, 0 to 2.
            /// </summary>
            public static class _RashOnTheSkin {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Сыпь на коже"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Сыпь на коже"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Сыпь на коже"</summary>
                public const int _2 = 2;
            }  
        #endregion Справочники атрибута "Сыпь на коже"

        #region Справочники атрибута "Гидратация слизистой"
            /// <summary>
            /// Only two ids, 0 and 1, although the field is a ChoiceField rather than a BoolField.
            /// </summary>
            public static class _MucousHydration {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Гидратация слизистой"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Гидратация слизистой"</summary>
                public const int _1 = 1;
            }  
        #endregion Справочники атрибута "Гидратация слизистой"

        #region Справочники атрибута "Уровень сознания"
            /// <summary>
            /// Seven ids, 0 to 6, the widest range in this class.
            /// </summary>
            public static class _LevelConsciousness {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Уровень сознания"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Уровень сознания"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Уровень сознания"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Уровень сознания"</summary>
                public const int _3 = 3;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Уровень сознания"</summary>
                public const int _4 = 4;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Уровень сознания"</summary>
                public const int _5 = 5;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Уровень сознания"</summary>
                public const int _6 = 6;
            }  
        #endregion Справочники атрибута "Уровень сознания"

        #region Справочники атрибута "Менингиальный выбор"
            /// <summary>
            /// The ids are powers of two (1, 2, 4, 8), so any OR of them is unique, for example 1 |
            /// 4 = 5. There is no 0 id. Initialize sets _8 on every new questionnaire.
            /// </summary>
            public static class _MeningChoice {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Менингиальный выбор"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Менингиальный выбор"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Менингиальный выбор"</summary>
                public const int _4 = 4;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Менингиальный выбор"</summary>
                public const int _8 = 8;
            }  
        #endregion Справочники атрибута "Менингиальный выбор"

        #region Справочники атрибута "Реакция на свет"
            /// <summary>
            /// Four ids, 0 to 3.
            /// </summary>
            public static class _LightReaction {
                /// <summary>Допустимое идентификатор константной выборки атрибута "Реакция на свет"</summary>
                public const int _0 = 0;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Реакция на свет"</summary>
                public const int _1 = 1;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Реакция на свет"</summary>
                public const int _2 = 2;
                /// <summary>Допустимое идентификатор константной выборки атрибута "Реакция на свет"</summary>
                public const int _3 = 3;
            }  
        #endregion Справочники атрибута "Реакция на свет"

        #region Объекты доступа к весу ссылки "Способ входа в операционную"
        /// <summary>Объект доступа к весу ссылки "Способ входа в операционную"</summary>
		public static readonly StepString sipRouteToOperation = new StepString(pRouteToOperation);
            #endregion    

        #region Объекты доступа к весу ссылки "Этап протокола операции"
        /// <summary>Объект доступа к весу ссылки "Этап протокола операции"</summary>
		public static readonly StepString sipOperationProtocolStage = new StepString(pOperationProtocolStage);
            #endregion    

        #region Объекты доступа к весу ссылки "ANESTHESIA_PRE_OSE_LINK (AnesthesiaPreOseLinks)"
        /// <summary>Объект доступа к весу ссылки "ANESTHESIA_PRE_OSE_LINK (AnesthesiaPreOseLinks)"</summary>
		public static readonly StepString sicAnesthesiaPreOseLinks = new StepString(cAnesthesiaPreOseLinks);
        #endregion    

        #region Объекты доступа к весу ссылки "PRE_ANESTHESIOLOG_IMPLANT_LINK (PreAnesthesiologImplantsLinks)"
        /// <summary>Объект доступа к весу ссылки "PRE_ANESTHESIOLOG_IMPLANT_LINK (PreAnesthesiologImplantsLinks)"</summary>
		public static readonly StepString sicPreAnesthesiologImplantsLinks = new StepString(cPreAnesthesiologImplantsLinks);
        #endregion    

        #region Объекты доступа к весу ссылки "PRE_ANESTHESIOLOG_ALLERGIC_LINK (PreAnesthesiologAllergicLinks)"
        /// <summary>Объект доступа к весу ссылки "PRE_ANESTHESIOLOG_ALLERGIC_LINK (PreAnesthesiologAllergicLinks)"</summary>
		public static readonly StepString sicPreAnesthesiologAllergicLinks = new StepString(cPreAnesthesiologAllergicLinks);
        #endregion    
#endregion
    }
}
