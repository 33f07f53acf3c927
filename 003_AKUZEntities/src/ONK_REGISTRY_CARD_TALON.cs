using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	#region Объект <ОНК_ТАЛОН_РЕГИСТРОВОЙ_КАРТЫ>
	/// <summary>
	/// <para>Объект ОНК_ТАЛОН_РЕГИСТРОВОЙ_КАРТЫ описывает сведения о взятии под диспансерное наблюдение и снятии с диспансерного наблюдения, о состоянии и обследовании больного злокачественным новообразованием.</para>
	/// </summary>
	[Serializable()]
	public class ONK_REGISTRY_CARD_TALON : AMBULANCE_CARD_RECORD
	{
		#region Имена атрибутов, связей, коллекций
		/// <summary>
		/// <para>Имя атрибута "Дата обновления регистрационного талона пациента далее не обновлялась".</para>
		/// </summary>
		public const string aUpdateDate = "UpdateDate";
		/// <summary>
		/// <para>Имя атрибута "Дата явки пациента, назначенного администрацией диспансера (кабинета)".</para>
		/// </summary>
		public const string aAppointedDate = "AppointedDate";
		/// <summary>
		/// <para>Имя атрибута "Дата фактической явки".</para>
		/// </summary>
		public const string aAppearDate = "AppearDate";
		/// <summary>
		/// <para>Имя атрибута "Дата смерти (окончательная)".</para>
		/// </summary>
		public const string aDeathDate = "DeathDate";
		/// <summary>
		/// <para>Имя атрибута "Непосредственная причина смерти (код МКБ)".</para>
		/// </summary>
		public const string aDeathMKB = "DeathMKB";
		/// <summary>
		/// <para>Имя атрибута "Непосредственная причина смерти (название хирургической операции)".</para>
		/// </summary>
		public const string aDeathDiag = "DeathDiag";
		/// <summary>
		/// <para>Имя атрибута "Дата обследования.".</para>
		/// </summary>
		public const string aExaminationDate = "ExaminationDate";
		/// <summary>
		/// <para>Имя атрибута "Какое лечение выполнялось".</para>
		/// </summary>
		public const string aExecutedTreatment = "ExecutedTreatment";
		/// <summary>
		/// <para>Имя атрибута "Какие реабилитационные мероприятия выполнялись".</para>
		/// </summary>
		public const string aExecutedReabilitation = "ExecutedReabilitation";
		/// <summary>
		/// <para>Имя атрибута "Состояние больного".</para>
		/// </summary>
		public const string chPatientCondition = "PatientCondition";
		/// <summary>
		/// <para>Имя атрибута "Состояние опухолевого процесса".</para>
		/// </summary>
		public const string chTumorCondition = "TumorCondition";
		/// <summary>
		/// <para>Имя атрибута "Отдаленные последствия от лечения (осложнения)".</para>
		/// </summary>
		public const string chLateTreatmentCompl = "LateTreatmentCompl";
		/// <summary>
		/// <para>Имя атрибута "Результат патологоанатомического исследования".</para>
		/// </summary>
		public const string chAutopsyResult = "AutopsyResult";
		/// <summary>
		/// <para>Имя атрибута "Выполнялось ли первичное лечение".</para>
		/// </summary>
		public const string chIsTreatmentExecuted = "IsTreatmentExecuted";
		/// <summary>
		/// <para>Имя атрибута "Выполнялись ли реабилитационные мероприятия".</para>
		/// </summary>
		public const string chIsReabilitationExecuted = "IsReabilitationExecuted";
		/// <summary>
		/// <para>Имя атрибута "Клиническая группа диспансерного учета больных ЗНО".</para>
		/// </summary>
		public const string chClinicalGroup = "ClinicalGroup";
		/// <summary>
		/// <para>Имя связи "Регистрационная карта больного ЗНО".</para>
		/// </summary>
		public const string pOnkRegistryCard = "OnkRegistryCard";
		/// <summary>
		/// <para>Имя связи "Основание для снятия с диспансерного учета".</para>
		/// </summary>
		public const string pDispDeregistration = "DispDeregistration";
		/// <summary>
		/// <para>Имя связи "Где получал лечение".</para>
		/// </summary>
		public const string pTreatLpu = "TreatLpu";
		/// <summary>
		/// <para>Имя связи "Обстоятельства, приведшие к летальному исходу".</para>
		/// </summary>
		public const string pTreatmentCompl = "TreatmentCompl";
		/// <summary>
		/// <para>Имя связи "Группа инвалидности".</para>
		/// </summary>
		public const string pInvalidGroup = "InvalidGroup";
		/// <summary>
		/// <para>Имя связи "Результат патологоанатомического исследования".</para>
		/// </summary>
		public const string pAutopsyInfo = "AutopsyInfo";
		/// <summary>
		/// <para>Описание объекта.</para>
		/// </summary>
		public const string ObjectDescription = "Талон дополнений к контрольной карте диспансерного наблюдения больного ЗНО";
		/// <summary>
		/// <para>Сущность ОНК_ТАЛОН_РЕГИСТРОВОЙ_КАРТЫ.</para>
		/// </summary>
		public const string _Entity = "AKUZ.ONK_REGISTRY_CARD_TALON";
		#endregion
		#region Коды всех перечислений
		/// <summary>
		/// Every group below mirrors the codes stored by a ChoiceField. Records keep the numbers,
		/// not the text, so renumbering or reusing a code changes the meaning of data already
		/// saved. Append new codes instead.
		/// </summary>
		public static class _AutopsyResult
		{ 
			/// <summary>
			/// Zero here means the examination was done in full. A zero must not be read as an
			/// unset or negative result.
			/// </summary>
			public const int _0 = 0; // Проведено в полном объеме
			public const int _1 = 1; // Не проводилось из-за непроведения прижизненного морфологического исследования
			public const int _2 = 2; // Не проводилось по другим причинам
			public const int _3 = 3; // Проведено только исследование операционного материала
			public const int _4 = 4; // Проведено только по секционному материалу
			public const int _5 = 5; // Проведено в полном объеме в другом ЛПУ
			public const int _6 = 6; // Проведено с исследованием материала, полученного при хирургическом вмешательстве
			public const int _7 = 7; // Проведено, морфологической верификации не требовалось
		}
		/// <summary>
		/// Clinical group codes start at 1, so 0 is not a valid group here, unlike the other
		/// choices in this class.
		/// </summary>
		public static class _ClinicalGroup
		{ 
			/// <summary>
			/// A single code covers both subgroups 1a and 1b, so this field cannot tell them apart.
			/// </summary>
			public const int _1 = 1; // Группа 1а, 1б № 5328
			public const int _2 = 2; // Группа 2 № 5329
			public const int _3 = 3; // Группа 3 № 5330
			public const int _4 = 4; // Группа 4 № 5331
			public const int _5 = 5; // Группа 5 № 5332
		}
		/// <summary>
		/// Zero means not needed, which is distinct from 2, not done. A zero is a real answer
		/// rather than a missing value.
		/// </summary>
		public static class _IsReabilitationExecuted
		{ 
			public const int _0 = 0; // Не нуждается № 5318
			public const int _1 = 1; // Выполнялись № 5319
			public const int _2 = 2; // Не выполнялись № 5320
		}
		/// <summary>
		/// Zero means not required, which is distinct from 2, not done. Keep the three states apart
		/// when reporting primary treatment.
		/// </summary>
		public static class _IsTreatmentExecuted
		{ 
			public const int _0 = 0; // Не требовалось № 5321
			public const int _1 = 1; // Выполнялось № 5322
			public const int _2 = 2; // Не выполнялось № 5323
		}
		/// <summary>
		/// Code 2 is the no-data case. That makes 0 a positive statement that no complications were
		/// found, not a default.
		/// </summary>
		public static class _LateTreatmentCompl
		{ 
			public const int _0 = 0; // Не диагностировались № 5316
			public const int _1 = 1; // Диагностировались № 5317
			public const int _2 = 2; // Нет данных о наличии осложнений № 5315
		}
		/// <summary>
		/// These codes are not ordered by severity: 0 is satisfactory, 1 good and 2 average, and 6
		/// means no data. Don't compare them numerically to rank a patient's condition.
		/// </summary>
		public static class _PatientCondition
		{ 
			public const int _0 = 0; // Удовлетворительное № 5309 с переменной 1
			public const int _1 = 1; // Хорошее № 5310 с переменной 1
			public const int _2 = 2; // Среднее № 5311 с переменной 1
			public const int _3 = 3; // Тяжелое № 5312 с переменной 1
			public const int _4 = 4; // Очень тяжелое № 5313 с переменной 1
			public const int _5 = 5; // Терминальная стадия № 5314 с переменной 1
			public const int _6 = 6; // Данные отсутствуют № 5566
		}
		/// <summary>
		/// The codes mix several scales. 0 to 3 describe dynamics, 4 remission, 5 to 7 spread, and
		/// 8 to 10 treatment stage or relapse. Numeric order carries no meaning, and no range check
		/// can treat higher as worse.
		/// </summary>
		public static class _TumorCondition
		{ 
			public const int _0 = 0; // Стабилизация - длительный период без прогрессирования после предшествующего противоопухолевого лечения № 5290
			public const int _1 = 1; // Регресс - уменьшение объема или количества метастатических очагов или параметров неопухолевых процессов под воздействием лечения № 5291
			public const int _2 = 2; // Прогрессирование - появление метастатических очагов, если их не было при предыдущих обследованиях, или прогрессирование уже имеющихся проявлений опухолевого процесса № 5292
			public const int _3 = 3; // Отрицательная динамика - характеризуется ухудшением состояния больного в целом и, прежде всего, возникновением или нарастанием симптомов интоксикации № 5293
			public const int _4 = 4; // В состоянии ремиссии № 5295
			public const int _5 = 5; // Местно-распространенный процесс № 5294
			public const int _6 = 6; // Метастазы в ближайшие регионарные лимфатические узлы № 5296
			public const int _7 = 7; // Отдаленные метастазы № 5297
			public const int _8 = 8; // Первичное лечение № 5591
			public const int _9 = 9; // Повторное лечение № 5592
			public const int _10 = 10; // Рецидив № 5599
		}
		#endregion
		#region Конструкторы
		/// <summary>
		/// <para>Конструктор.</para>
		/// </summary>
				public ONK_REGISTRY_CARD_TALON() : base("AKUZ.ONK_REGISTRY_CARD_TALON") {}
		/// <summary>
		/// The public constructor passes the same literal as _Entity. The two must stay equal,
		/// because GetInstance requests objects by _Entity.
		/// </summary>
		protected ONK_REGISTRY_CARD_TALON(string DataName) : base(DataName) {}
		protected ONK_REGISTRY_CARD_TALON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialisation constructor. The base restores its state from SerializationInfo, so this
		/// serializable class must pass the call through.
		/// </summary>
		protected ONK_REGISTRY_CARD_TALON(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory the base class uses for objects of this entity. It must construct this class,
		/// not a base one, or the casts to ONK_REGISTRY_CARD_TALON fail.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_REGISTRY_CARD_TALON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ONK_REGISTRY_CARD_TALON(this.DataName);
		}
		#endregion
		
		
		#region Объявления атрибутов
		#region <UpdateDate> : Дата обновления регистрационного талона пациента далее не обновлялась
		/// <summary>
		/// <para>Атрибут "Дата обновления регистрационного талона пациента далее не обновлялась".</para> 
		/// <para>Тип атрибута: Дата/Время с точностью до дня.</para> 
		/// <para>Формат атрибута: ДД.ММ.ГГГГ.</para> 
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField UpdateDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD_TALON.aUpdateDate]); } }
		#endregion
		#region <AppointedDate> : Дата явки пациента, назначенного администрацией диспансера (кабинета)
		/// <summary>
		/// <para>Атрибут "Дата явки пациента, назначенного администрацией диспансера (кабинета)".</para> 
		/// <para>Тип атрибута: Дата/Время с точностью до дня.</para> 
		/// <para>Формат атрибута: ДД.ММ.ГГГГ.</para> 
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField AppointedDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD_TALON.aAppointedDate]); } }
		#endregion
		#region <AppearDate> : Дата фактической явки
		/// <summary>
		/// <para>Атрибут "Дата фактической явки".</para> 
		/// <para>Тип атрибута: Дата/Время с точностью до дня.</para> 
		/// <para>Формат атрибута: ДД.ММ.ГГГГ.</para> 
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField AppearDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD_TALON.aAppearDate]); } }
		#endregion
		#region <DeathDate> : Дата смерти (окончательная)
		/// <summary>
		/// <para>Атрибут "Дата смерти (окончательная)".</para> 
		/// <para>Тип атрибута: Дата/Время с точностью до дня.</para> 
		/// <para>Формат атрибута: ДД.ММ.ГГГГ.</para> 
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DeathDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD_TALON.aDeathDate]); } }
		#endregion
		#region <DeathMKB> : Непосредственная причина смерти (код МКБ)
		/// <summary>
		/// <para>Атрибут "Непосредственная причина смерти (код МКБ)".</para> 
		/// <para>Описание атрибута: Заполняются данные со слов родственника. Код вида: МКБ-Х/<Код заболевания по МКБ-10></para> 
		/// </summary>
		public PriteTra.Common.Fields.StringField DeathMKB			{ get { return (PriteTra.Common.Fields.StringField)(this.Fields[ONK_REGISTRY_CARD_TALON.aDeathMKB]); } }
		#endregion
		#region <DeathDiag> : Непосредственная причина смерти (название хирургической операции)
		/// <summary>
		/// <para>Атрибут "Непосредственная причина смерти (название хирургической операции)".</para> 
		/// <para>Описание атрибута: Заполняются данные со слов родственника. Хирургическая операция: <Название хирургической операции></para> 
		/// </summary>
		public PriteTra.Common.Fields.StringField DeathDiag			{ get { return (PriteTra.Common.Fields.StringField)(this.Fields[ONK_REGISTRY_CARD_TALON.aDeathDiag]); } }
		#endregion
		#region <ExaminationDate> : Дата обследования.
		/// <summary>
		/// <para>Атрибут "Дата обследования.".</para> 
		/// <para>Тип атрибута: Дата/Время с точностью до дня.</para> 
		/// <para>Формат атрибута: ДД.ММ.ГГГГ.</para> 
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ExaminationDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD_TALON.aExaminationDate]); } }
		#endregion
		#region <ExecutedTreatment> : Какое лечение выполнялось
		/// <summary>
		/// <para>Атрибут "Какое лечение выполнялось".</para>
		/// </summary>
		public PriteTra.Common.Fields.StringField ExecutedTreatment			{ get { return (PriteTra.Common.Fields.StringField)(this.Fields[ONK_REGISTRY_CARD_TALON.aExecutedTreatment]); } }
		#endregion
		#region <ExecutedReabilitation> : Какие реабилитационные мероприятия выполнялись
		/// <summary>
		/// <para>Атрибут "Какие реабилитационные мероприятия выполнялись".</para> 
		/// <para>Описание атрибута: Какие реабилитационные мероприятия выполнялись (при указании кода 1 в n91)</para> 
		/// </summary>
		public PriteTra.Common.Fields.StringField ExecutedReabilitation			{ get { return (PriteTra.Common.Fields.StringField)(this.Fields[ONK_REGISTRY_CARD_TALON.aExecutedReabilitation]); } }
		#endregion
		#region <PatientCondition> : Состояние больного
		/// <summary>
		/// <para>Атрибут "Состояние больного".</para> 
		/// <para>Код и описание перечисления:</para> 
		/// <para>0 = Удовлетворительное</para> 
		/// <para>1 = Хорошее</para> 
		/// <para>2 = Среднее</para> 
		/// <para>3 = Тяжелое</para> 
		/// <para>4 = Очень тяжелое</para> 
		/// <para>5 = Терминальная стадия</para> 
		/// <para>6 = Данные отсутствуют</para> 
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField PatientCondition			{ get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[ONK_REGISTRY_CARD_TALON.chPatientCondition]); } }
		#endregion
		#region <TumorCondition> : Состояние опухолевого процесса
		/// <summary>
		/// <para>Атрибут "Состояние опухолевого процесса".</para> 
		/// <para>Код и описание перечисления:</para> 
		/// <para>0 = Стабилизация - длительный период без прогрессирования после предшествующего противоопухолевого лечения</para> 
		/// <para>1 = Регресс - уменьшение объема или количества метастатических очагов или параметров неопухолевых процессов под воздействием лечения</para> 
		/// <para>2 = Прогрессирование - появление метастатических очагов, если их не было при предыдущих обследованиях, или прогрессирование уже имеющихся проявлений опухолевого процесса</para> 
		/// <para>3 = Отрицательная динамика - характеризуется ухудшением состояния больного в целом и, прежде всего, возникновением или нарастанием симптомов интоксикации</para> 
		/// <para>4 = В состоянии ремиссии</para> 
		/// <para>5 = Местно-распространенный процесс</para> 
		/// <para>6 = Метастазы в ближайшие регионарные лимфатические узлы</para> 
		/// <para>7 = Отдаленные метастазы</para> 
		/// <para>8 = Первичное лечение</para> 
		/// <para>9 = Повторное лечение</para> 
		/// <para>10 = Рецидив</para> 
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField TumorCondition			{ get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[ONK_REGISTRY_CARD_TALON.chTumorCondition]); } }
		#endregion
		#region <LateTreatmentCompl> : Отдаленные последствия от лечения (осложнения)
		/// <summary>
		/// <para>Атрибут "Отдаленные последствия от лечения (осложнения)".</para> 
		/// <para>Код и описание перечисления:</para> 
		/// <para>0 = Не диагностировались</para> 
		/// <para>1 = Диагностировались</para> 
		/// <para>2 = Нет данных о наличии осложнений</para> 
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField LateTreatmentCompl			{ get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[ONK_REGISTRY_CARD_TALON.chLateTreatmentCompl]); } }
		#endregion
		#region <AutopsyResult> : Результат патологоанатомического исследования
		/// <summary>
		/// <para>Атрибут "Результат патологоанатомического исследования".</para> 
		/// <para>Код и описание перечисления:</para> 
		/// <para>0 = Проведено в полном объеме</para> 
		/// <para>1 = Не проводилось из-за непроведения прижизненного морфологического исследования</para> 
		/// <para>2 = Не проводилось по другим причинам</para> 
		/// <para>3 = Проведено только исследование операционного материала</para> 
		/// <para>4 = Проведено только по секционному материалу</para> 
		/// <para>5 = Проведено в полном объеме в другом ЛПУ</para> 
		/// <para>6 = Проведено с исследованием материала, полученного при хирургическом вмешательстве</para> 
		/// <para>7 = Проведено, морфологической верификации не требовалось</para> 
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField AutopsyResult			{ get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[ONK_REGISTRY_CARD_TALON.chAutopsyResult]); } }
		#endregion
		#region <IsTreatmentExecuted> : Выполнялось ли первичное лечение
		/// <summary>
		/// <para>Атрибут "Выполнялось ли первичное лечение".</para> 
		/// <para>Код и описание перечисления:</para> 
		/// <para>0 = Не требовалось</para> 
		/// <para>1 = Выполнялось</para> 
		/// <para>2 = Не выполнялось</para> 
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField IsTreatmentExecuted			{ get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[ONK_REGISTRY_CARD_TALON.chIsTreatmentExecuted]); } }
		#endregion
		#region <IsReabilitationExecuted> : Выполнялись ли реабилитационные мероприятия
		/// <summary>
		/// <para>Атрибут "Выполнялись ли реабилитационные мероприятия".</para> 
		/// <para>Код и описание перечисления:</para> 
		/// <para>0 = Не нуждается</para> 
		/// <para>1 = Выполнялись</para> 
		/// <para>2 = Не выполнялись</para> 
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField IsReabilitationExecuted			{ get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[ONK_REGISTRY_CARD_TALON.chIsReabilitationExecuted]); } }
		#endregion
		#region <ClinicalGroup> : Клиническая группа диспансерного учета больных ЗНО
		/// <summary>
		/// <para>Атрибут "Клиническая группа диспансерного учета больных ЗНО".</para> 
		/// <para>Описание атрибута: Дополняется при выполнении определенных условий (см. описание полей)</para> 
		/// <para>Код и описание перечисления:</para> 
		/// <para>1 = Группа 1а, 1б № 5328</para> 
		/// <para>2 = Группа 2 № 5329</para> 
		/// <para>3 = Группа 3 № 5330</para> 
		/// <para>4 = Группа 4 № 5331</para> 
		/// <para>5 = Группа 5 № 5332</para> 
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ClinicalGroup			{ get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[ONK_REGISTRY_CARD_TALON.chClinicalGroup]); } }
		#endregion
		#region Имена ATTRIBUTE для внешнего использования
		/// <summary>
		/// Step names are the keys used in expression paths and must equal the attribute constants
		/// exactly. Choice attributes use the sich prefix to match their ch constants.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaUpdateDate = new PriteTra.Expression.StepString("UpdateDate");
		public static readonly PriteTra.Expression.StepString siaAppointedDate = new PriteTra.Expression.StepString("AppointedDate");
		public static readonly PriteTra.Expression.StepString siaAppearDate = new PriteTra.Expression.StepString("AppearDate");
		public static readonly PriteTra.Expression.StepString siaDeathDate = new PriteTra.Expression.StepString("DeathDate");
		public static readonly PriteTra.Expression.StepString siaDeathMKB = new PriteTra.Expression.StepString("DeathMKB");
		public static readonly PriteTra.Expression.StepString siaDeathDiag = new PriteTra.Expression.StepString("DeathDiag");
		public static readonly PriteTra.Expression.StepString siaExaminationDate = new PriteTra.Expression.StepString("ExaminationDate");
		public static readonly PriteTra.Expression.StepString siaExecutedTreatment = new PriteTra.Expression.StepString("ExecutedTreatment");
		public static readonly PriteTra.Expression.StepString siaExecutedReabilitation = new PriteTra.Expression.StepString("ExecutedReabilitation");
		public static readonly PriteTra.Expression.StepString sichPatientCondition = new PriteTra.Expression.StepString("PatientCondition");
		public static readonly PriteTra.Expression.StepString sichTumorCondition = new PriteTra.Expression.StepString("TumorCondition");
		public static readonly PriteTra.Expression.StepString sichLateTreatmentCompl = new PriteTra.Expression.StepString("LateTreatmentCompl");
		public static readonly PriteTra.Expression.StepString sichAutopsyResult = new PriteTra.Expression.StepString("AutopsyResult");
		public static readonly PriteTra.Expression.StepString sichIsTreatmentExecuted = new PriteTra.Expression.StepString("IsTreatmentExecuted");
		public static readonly PriteTra.Expression.StepString sichIsReabilitationExecuted = new PriteTra.Expression.StepString("IsReabilitationExecuted");
		public static readonly PriteTra.Expression.StepString sichClinicalGroup = new PriteTra.Expression.StepString("ClinicalGroup");
		#endregion
		#endregion

 		#region Объявления Panels
		#region PANEL <OnkRegistryCard> : Регистрационная карта больного ЗНО
		/// <summary>
		/// <para>Связь "Регистрационная карта больного ЗНО".</para> 
		/// <para>Описание связи: Регистрационная карта больного ЗНО</para> 
		/// </summary>
		public ONK_REGISTRY_CARD OnkRegistryCard			{ get { return (ONK_REGISTRY_CARD)(this.Fields[ONK_REGISTRY_CARD_TALON.pOnkRegistryCard].Value); } set { (this.Fields[ONK_REGISTRY_CARD_TALON.pOnkRegistryCard]).Value = value; } }
		#endregion
		#region PANEL <DispDeregistration> : Основание для снятия с диспансерного учета
		/// <summary>
		/// <para>Связь "Основание для снятия с диспансерного учета".</para> 
		/// <para>Описание связи: Основание для снятия с диспансерного учета</para> 
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0371 DispDeregistration			{ get { return (EHR.Entities.EHR_RUS_NK0371)(this.Fields[ONK_REGISTRY_CARD_TALON.pDispDeregistration].Value); } set { (this.Fields[ONK_REGISTRY_CARD_TALON.pDispDeregistration]).Value = value; } }
		#endregion
		#region PANEL <TreatLpu> : Где получал лечение
		/// <summary>
		/// <para>Связь "Где получал лечение".</para> 
		/// <para>Описание связи: Где получал лечение</para> 
		/// </summary>
		public LPU_MAIN TreatLpu			{ get { return (LPU_MAIN)(this.Fields[ONK_REGISTRY_CARD_TALON.pTreatLpu].Value); } set { (this.Fields[ONK_REGISTRY_CARD_TALON.pTreatLpu]).Value = value; } }
		#endregion
		#region PANEL <TreatmentCompl> : Обстоятельства, приведшие к летальному исходу
		/// <summary>
		/// <para>Связь "Обстоятельства, приведшие к летальному исходу".</para> 
		/// <para>Описание связи: Обстоятельства, приведшие к летальному исходу</para> 
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0439 TreatmentCompl			{ get { return (EHR.Entities.EHR_RUS_NK0439)(this.Fields[ONK_REGISTRY_CARD_TALON.pTreatmentCompl].Value); } set { (this.Fields[ONK_REGISTRY_CARD_TALON.pTreatmentCompl]).Value = value; } }
		#endregion
		#region PANEL <InvalidGroup> : Группа инвалидности
		/// <summary>
		/// <para>Связь "Группа инвалидности".</para> 
		/// <para>Описание связи: Информация об установленной группе инвалидности. Может поступить в регистр вместе с информацией из выписного эпикриза при первичном поступлении. В этом случае, заполняется только при наличии информации в других источниках.</para> 
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0472 InvalidGroup			{ get { return (EHR.Entities.EHR_RUS_NK0472)(this.Fields[ONK_REGISTRY_CARD_TALON.pInvalidGroup].Value); } set { (this.Fields[ONK_REGISTRY_CARD_TALON.pInvalidGroup]).Value = value; } }
		#endregion
		#region PANEL <AutopsyInfo> : Результат патологоанатомического исследования
		/// <summary>
		/// <para>Связь "Результат патологоанатомического исследования".</para> 
		/// <para>Описание связи: Результат патологоанатомического исследования – данные патологоанатомических исследований, полученные при посмертном вскрытии умершего</para> 
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0470 AutopsyInfo			{ get { return (EHR.Entities.EHR_RUS_NK0470)(this.Fields[ONK_REGISTRY_CARD_TALON.pAutopsyInfo].Value); } set { (this.Fields[ONK_REGISTRY_CARD_TALON.pAutopsyInfo]).Value = value; } }
		#endregion
		#region Имена PANELS для внешнего использования
		/// <summary>
		/// Link step names must equal the matching p constants above.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipOnkRegistryCard = new PriteTra.Expression.StepString("OnkRegistryCard");
		public static readonly PriteTra.Expression.StepString sipDispDeregistration = new PriteTra.Expression.StepString("DispDeregistration");
		public static readonly PriteTra.Expression.StepString sipTreatLpu = new PriteTra.Expression.StepString("TreatLpu");
		public static readonly PriteTra.Expression.StepString sipTreatmentCompl = new PriteTra.Expression.StepString("TreatmentCompl");
		public static readonly PriteTra.Expression.StepString sipInvalidGroup = new PriteTra.Expression.StepString("InvalidGroup");
		public static readonly PriteTra.Expression.StepString sipAutopsyInfo = new PriteTra.Expression.StepString("AutopsyInfo");
		#endregion
		#endregion

 		#region Общие методы доступа
		/// <summary>
		/// <para>Получение экземпляра объекта. При возврате нового экземляра нет необходимости присоединять его к апартаменту.</para>
		/// </summary>
		/// <param name="isNew"><para>Создать новый объект?</para></param>
		/// <param name="apartment"><para>Apartment, в котором будет находиться новый экземпляр.</para></param>
		/// <returns><para>Новый экземпляр объекта.</para></returns>
		new static public ONK_REGISTRY_CARD_TALON GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the instance comes from the shared BaseObject factory; with
			// one, it is obtained through that apartment. The method hides the base one so callers
			// get the typed result.
			if (apartment == null)
				return (ONK_REGISTRY_CARD_TALON)BaseObject.GetInstance(ONK_REGISTRY_CARD_TALON._Entity, isNew);
			else
				return (ONK_REGISTRY_CARD_TALON)apartment.GetInstance(ONK_REGISTRY_CARD_TALON._Entity, isNew);
		}

		/// <summary>
		/// <para>Получение экземпляра объекта по первичному ключу. При возврате нового экземляра нет необходимости присоединять его к апартаменту.</para>
		/// </summary>
		/// <param name="primaryKey"><para>Primary Key экземпляра, который необходимо получить.</para></param>
		/// <param name="apartment"><para>Apartment, в котором будет находиться новый экземпляр.</para></param>
		/// <returns><para>Экземпляр объекта.</para></returns>
		new static public ONK_REGISTRY_CARD_TALON GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as above, but the instance is looked up by primary key instead of being
			// created.
			if (apartment == null)
				return (ONK_REGISTRY_CARD_TALON)BaseObject.GetInstance(ONK_REGISTRY_CARD_TALON._Entity, primaryKey);
			else
				return (ONK_REGISTRY_CARD_TALON)apartment.GetInstance(ONK_REGISTRY_CARD_TALON._Entity, primaryKey);
		}
		#endregion
		#region Событие OnInitialize
		/// <summary>
		/// <para>Действия по инициализации объекта в конструкторе. Здесь также могут быть созданы инициаторы валидации или обработчики событий атрибутов.</para>
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Unlike the registry card, whose Initialize truncates RecordDate with .Date, this
			// RecordDate keeps the time of day. Post defaults to the current post from local
			// configuration. Both members are inherited from AMBULANCE_CARD_RECORD, since this
			// class does not declare them.
			RecordDate.Value = LocalConfiguration.GetDateTime();
            Post = LocalConfiguration.CurrentPost;
		}
		#endregion
	}
	#endregion
}
