using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using EHR.Entities;

namespace AKUZ.Entities
{
	#region Объект <ОНК_РЕГИСТРОВАЯ_КАРТА>
	/// <summary>
	/// <para>Объект ОНК_РЕГИСТРОВАЯ_КАРТА описывает регистровую карту больного злокачественным новообразованием.</para>
	/// </summary>
	[Serializable()]
	public class ONK_REGISTRY_CARD : AKUZDataObject
	{
		#region Имена атрибутов, связей, коллекций
		/// <summary>
		/// <para>Имя атрибута "№ п/п".</para>
		/// </summary>
		public const string aNumber = "Number";
		/// <summary>
		/// <para>Имя атрибута "Дата регистрации".</para>
		/// </summary>
		public const string aRegistrationDate = "RegistrationDate";
		/// <summary>
		/// <para>Имя атрибута "Количество одновременных и наступивших друг за другом ЗНО".</para>
		/// </summary>
		public const string aMalignantNeoplasmCount = "MalignantNeoplasmCount";
		/// <summary>
		/// <para>Имя атрибута "Дата снятия с учета".</para>
		/// </summary>
		public const string aDeregistrationDate = "DeregistrationDate";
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
		/// <para>Имя атрибута "Дата формирования записи".</para>
		/// </summary>
		public const string aRecordDate = "RecordDate";
		/// <summary>
		/// <para>Имя атрибута "ID карты".</para>
		/// </summary>
		public const string aOnkRegistryCardID = "OnkRegistryCardID";
		/// <summary>
		/// <para>Имя связи "МО, где взят на учет".</para>
		/// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// <para>Имя связи "Группа инвалидности".</para>
		/// </summary>
		public const string pInvalidGroup = "InvalidGroup";
		/// <summary>
		/// <para>Имя связи "Основание для взятия на диспансерный учет".</para>
		/// </summary>
		public const string pDispRegistration = "DispRegistration";
		/// <summary>
		/// <para>Имя связи "Основание для снятия с диспансерного учета".</para>
		/// </summary>
		public const string pDispDeregistration = "DispDeregistration";
		/// <summary>
		/// <para>Имя связи "Результат патологоанатомического исследования".</para>
		/// </summary>
		public const string pAutopsyInfo = "AutopsyInfo";
		/// <summary>
		/// <para>Имя внешней связи "Регистр ЗНО".</para>
		/// </summary>
		public const string pOnkRegistry = "OnkRegistry";
		/// <summary>
		/// <para>Имя внешней связи "Медицинский работник, заполнивший карту".</para>
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// <para>Имя внешней связи "Пользователь, добавивший запись".</para>
		/// </summary>
		public const string pUsers = "Users";
		/// <summary>
		/// <para>Имя коллекции "Сведения о заболеваниях".</para>
		/// </summary>
		public const string cOnkDiagnosiss = "OnkDiagnosiss";
		/// <summary>
		/// <para>Имя коллекции "Справочник онкологических больных получивших лечение".</para>
		/// </summary>
		public const string cOnkTreatments = "OnkTreatments";
		/// <summary>
		/// <para>Имя коллекции "Информация о контроле за состоянием больного при диспансерном наблюдении".</para>
		/// </summary>
		public const string cOnkPatientConditionDatas = "OnkPatientConditionDatas";
		/// <summary>
		/// <para>Имя коллекции "Информация о состоянии по годам наблюдения больного ЗНО".</para>
		/// </summary>
		public const string cOnkPatientYearConditions = "OnkPatientYearConditions";
		/// <summary>
		/// <para>Имя атрибута "Последнее непосредственное онкологическое заболевание по коду МКБ".</para>
		/// </summary>
		public const string pLastOnkDiagnosis = "LastOnkDiagnosis";
		/// <summary>
		/// <para>Описание объекта.</para>
		/// </summary>
		public const string ObjectDescription = "Регистрационная карта больного злокачественным новообразованием";
		/// <summary>
		/// <para>Сущность ОНК_РЕГИСТРОВАЯ_КАРТА.</para>
		/// </summary>
		public const string _Entity = "AKUZ.ONK_REGISTRY_CARD";
		#endregion
		#region Конструкторы
		/// <summary>
		/// <para>Конструктор.</para>
		/// </summary>
				public ONK_REGISTRY_CARD() : base("AKUZ.ONK_REGISTRY_CARD") {}
		protected ONK_REGISTRY_CARD(string DataName) : base(DataName) {}
		protected ONK_REGISTRY_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialisation constructor. The base restores its state from SerializationInfo, so this
		/// serializable class must pass the call through.
		/// </summary>
		protected ONK_REGISTRY_CARD(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory the base class uses for objects of this entity. It must construct this class,
		/// not a base one, or the casts to ONK_REGISTRY_CARD fail.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_REGISTRY_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ONK_REGISTRY_CARD(this.DataName);
		}
		#endregion

		#region Объявления атрибутов
		#region <Number> : № п/п
		/// <summary>
		/// <para>Атрибут "№ п/п".</para>
		/// </summary>
		public PriteTra.Common.Fields.IntField Number			{ get { return (PriteTra.Common.Fields.IntField)(this.Fields[ONK_REGISTRY_CARD.aNumber]); } }
		#endregion
		#region <RegistrationDate> : Дата регистрации
		/// <summary>
		/// <para>Атрибут "Дата регистрации".</para>
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField RegistrationDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD.aRegistrationDate]); } }
		#endregion
		#region <MalignantNeoplasmCount> : Количество одновременных и наступивших друг за другом ЗНО
		/// <summary>
		/// <para>Атрибут "Количество одновременных и наступивших друг за другом ЗНО".</para>
		/// </summary>
		public PriteTra.Common.Fields.IntField MalignantNeoplasmCount			{ get { return (PriteTra.Common.Fields.IntField)(this.Fields[ONK_REGISTRY_CARD.aMalignantNeoplasmCount]); } }
		#endregion
		#region <DeregistrationDate> : Дата снятия с учета
		/// <summary>
		/// <para>Атрибут "Дата снятия с учета".</para>
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DeregistrationDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD.aDeregistrationDate]); } }
		#endregion
		#region <DeathDate> : Дата смерти (окончательная)
		/// <summary>
		/// <para>Атрибут "Дата смерти (окончательная)".</para>
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DeathDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD.aDeathDate]); } }
		#endregion
		#region <DeathMKB> : Непосредственная причина смерти (код МКБ)
		/// <summary>
		/// <para>Атрибут "Непосредственная причина смерти (код МКБ)".</para> 
		/// <para>Описание атрибута: Заполняются данные со слов родственника. Код вида: МКБ-Х/<Код заболевания по МКБ-10></para> 
		/// </summary>
		public PriteTra.Common.Fields.StringField DeathMKB			{ get { return (PriteTra.Common.Fields.StringField)(this.Fields[ONK_REGISTRY_CARD.aDeathMKB]); } }
		#endregion
		#region <DeathDiag> : Непосредственная причина смерти (название хирургической операции)
		/// <summary>
		/// <para>Атрибут "Непосредственная причина смерти (название хирургической операции)".</para> 
		/// <para>Описание атрибута: Заполняются данные со слов родственника. Хирургическая операция: <Название хирургической операции></para> 
		/// </summary>
		public PriteTra.Common.Fields.StringField DeathDiag			{ get { return (PriteTra.Common.Fields.StringField)(this.Fields[ONK_REGISTRY_CARD.aDeathDiag]); } }
		#endregion
		#region <RecordDate> : Дата формирования записи
		/// <summary>
		/// <para>Атрибут "Дата формирования записи".</para> 
		/// <para>Описание атрибута: Регистрационная карта формируется на основании записи в амбулаторной карте больного. Дата формирования записи, на основании которой заполнена регистрационная карта.</para>
		/// <para>Тип атрибута: Дата/Время с точностью до дня.</para> 
		/// <para>Формат атрибута: ДД.ММ.ГГГГ.</para> 
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField RecordDate			{ get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[ONK_REGISTRY_CARD.aRecordDate]); } }
		#endregion
		#region <OnkRegistryCardID> : ID карты
		/// <summary>
		/// <para>Атрибут "ID карты".</para> 
		/// <para>Описание атрибута: Необходим для создания искуственного отношения.</para>
		/// <para>Тип атрибута: GUID.</para> 
		/// </summary>
		public PriteTra.Common.Fields.GuidField OnkRegistryCardID			{ get { return (PriteTra.Common.Fields.GuidField)(this.Fields[ONK_REGISTRY_CARD.aOnkRegistryCardID]); } }
		#endregion
		#region ИменаATTRIBUTE для внешнего использования
		/// <summary>
		/// Step names are the keys used in expression paths. Each must equal its attribute name
		/// constant exactly.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString("Number");
		public static readonly PriteTra.Expression.StepString siaRegistrationDate = new PriteTra.Expression.StepString("RegistrationDate");
		public static readonly PriteTra.Expression.StepString siaMalignantNeoplasmCount = new PriteTra.Expression.StepString("MalignantNeoplasmCount");
		public static readonly PriteTra.Expression.StepString siaDeregistrationDate = new PriteTra.Expression.StepString("DeregistrationDate");
		public static readonly PriteTra.Expression.StepString siaDeathDate = new PriteTra.Expression.StepString("DeathDate");
		public static readonly PriteTra.Expression.StepString siaDeathMKB = new PriteTra.Expression.StepString("DeathMKB");
		public static readonly PriteTra.Expression.StepString siaDeathDiag = new PriteTra.Expression.StepString("DeathDiag");
		public static readonly PriteTra.Expression.StepString siaRecordDate = new PriteTra.Expression.StepString("RecordDate");
		public static readonly PriteTra.Expression.StepString siaOnkRegistryCardID = new PriteTra.Expression.StepString("OnkRegistryCardID");
		#endregion
		#endregion

 		#region Объявления Panels
		#region PANEL <LpuMain> : МО, где взят на учет
		/// <summary>
		/// <para>Связь "МО, где взят на учет".</para> 
		/// <para>Описание связи: Необходима для идентификации диспансерной карты</para> 
		/// </summary>
		public LPU_MAIN LpuMain			{ get { return (LPU_MAIN)(this.Fields[ONK_REGISTRY_CARD.pLpuMain].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pLpuMain]).Value = value; } }
		#endregion
		#region PANEL <InvalidGroup> : Группа инвалидности
		/// <summary>
		/// <para>Связь "Группа инвалидности".</para> 
		/// <para>Описание связи: Информация об установленной группе инвалидности. Может поступить в регистр вместе с информацией из выписного эпикриза при первичном поступлении. В этом случае, заполняется только при наличии информации в других источниках.</para> 
		/// </summary>
		public EHR_RUS_NK0472 InvalidGroup			{ get { return (EHR_RUS_NK0472)(this.Fields[ONK_REGISTRY_CARD.pInvalidGroup].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pInvalidGroup]).Value = value; } }
		#endregion
		#region PANEL <DispRegistration> : Основание для взятия на диспансерный учет
		/// <summary>
		/// <para>Связь "Основание для взятия на диспансерный учет".</para> 
		/// <para>Описание связи: Основание для взятия на диспансерный учет</para> 
		/// </summary>
		public EHR_RUS_NK0368 DispRegistration			{ get { return (EHR_RUS_NK0368)(this.Fields[ONK_REGISTRY_CARD.pDispRegistration].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pDispRegistration]).Value = value; } }
		#endregion
		#region PANEL <DispDeregistration> : Основание для снятия с диспансерного учета
		/// <summary>
		/// <para>Связь "Основание для снятия с диспансерного учета".</para> 
		/// <para>Описание связи: Основание для снятия с диспансерного учета</para> 
		/// </summary>
		public EHR_RUS_NK0371 DispDeregistration			{ get { return (EHR_RUS_NK0371)(this.Fields[ONK_REGISTRY_CARD.pDispDeregistration].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pDispDeregistration]).Value = value; } }
		#endregion
		#region PANEL <AutopsyInfo> : Результат патологоанатомического исследования
		/// <summary>
		/// <para>Связь "Результат патологоанатомического исследования".</para> 
		/// <para>Описание связи: Результат патологоанатомического исследования – данные патологоанатомических исследований, полученные при посмертном вскрытии умершего</para> 
		/// </summary>
		public EHR_RUS_NK0470 AutopsyInfo			{ get { return (EHR_RUS_NK0470)(this.Fields[ONK_REGISTRY_CARD.pAutopsyInfo].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pAutopsyInfo]).Value = value; } }
		#endregion
		#region PANEL <OnkRegistry> : Регистр ЗНО
		/// <summary>
		/// <para>Внешняя связь "Регистр ЗНО".</para> 
		/// <para>Описание связи: Регистр больных с злакочественными новообразованями</para> 
		/// </summary>
		public ONK_REGISTRY OnkRegistry			{ get { return (ONK_REGISTRY)(this.Fields[ONK_REGISTRY_CARD.pOnkRegistry].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pOnkRegistry]).Value = value; } }
		#endregion
		#region PANEL <Post> : Медицинский работник, заполнивший карту
		/// <summary>
		/// <para>Внешняя связь "Медицинский работник, заполнивший карту".</para> 
		/// <para>Описание связи: Доктор, подписавший диагноз.</para> 
		/// </summary>
		public POST Post			{ get { return (POST)(this.Fields[ONK_REGISTRY_CARD.pPost].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pPost]).Value = value; } }
		#endregion
		#region PANEL <Users> : Пользователь, добавивший запись
		/// <summary>
		/// <para>Внешняя связь "Пользователь, добавивший запись".</para> 
		/// <para>Описание связи: Пользователь, (для хранения истории, от пользователя Постгрес).</para> 
		/// </summary>
		public USERS Users			{ get { return (USERS)(this.Fields[ONK_REGISTRY_CARD.pUsers].Value); } set { (this.Fields[ONK_REGISTRY_CARD.pUsers]).Value = value; } }
		#endregion
		#endregion
		#region Имена PANELS для внешнего использования
		/// <summary>
		/// Link step names must equal the matching p constants above.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
		public static readonly PriteTra.Expression.StepString sipInvalidGroup = new PriteTra.Expression.StepString("InvalidGroup");
		public static readonly PriteTra.Expression.StepString sipDispRegistration = new PriteTra.Expression.StepString("DispRegistration");
		public static readonly PriteTra.Expression.StepString sipDispDeregistration = new PriteTra.Expression.StepString("DispDeregistration");
		public static readonly PriteTra.Expression.StepString sipAutopsyInfo = new PriteTra.Expression.StepString("AutopsyInfo");
		public static readonly PriteTra.Expression.StepString sipOnkRegistry = new PriteTra.Expression.StepString("OnkRegistry");
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
		public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString("Users");
		#endregion

 		#region Объявления подчиненных коллекций
		#region CHILD-COLLECTION <OnkDiagnosiss> : Сведения о заболеваниях
		/// <summary>
		/// <para>Подчиненная коллекция "Сведения о заболеваниях".</para> 
		/// </summary>
		public PriteTra.Common.Collections.ChildList OnkDiagnosiss			{ get { return (PriteTra.Common.Collections.ChildList)(this.Fields[ONK_REGISTRY_CARD.cOnkDiagnosiss]); } }
		#endregion
		#region CHILD-COLLECTION <OnkTreatments> : Справочник онкологических больных получивших лечение
		/// <summary>
		/// <para>Подчиненная коллекция "Справочник онкологических больных получивших лечение".</para> 
		/// </summary>
		public PriteTra.Common.Collections.ChildList OnkTreatments			{ get { return (PriteTra.Common.Collections.ChildList)(this.Fields[ONK_REGISTRY_CARD.cOnkTreatments]); } }
		#endregion
		#region CHILD-COLLECTION <OnkPatientConditionDatas> : Информация о контроле за состоянием больного при диспансерном наблюдении
		/// <summary>
		/// <para>Подчиненная коллекция "Информация о контроле за состоянием больного при диспансерном наблюдении".</para> 
		/// </summary>
		public PriteTra.Common.Collections.ChildList OnkPatientConditionDatas			{ get { return (PriteTra.Common.Collections.ChildList)(this.Fields[ONK_REGISTRY_CARD.cOnkPatientConditionDatas]); } }
		#endregion
		#region CHILD-COLLECTION <OnkPatientYearConditions> : Информация о состоянии по годам наблюдения больного ЗНО
		/// <summary>
		/// <para>Подчиненная коллекция "Информация о состоянии по годам наблюдения больного ЗНО".</para> 
		/// </summary>
		public PriteTra.Common.Collections.ChildList OnkPatientYearConditions			{ get { return (PriteTra.Common.Collections.ChildList)(this.Fields[ONK_REGISTRY_CARD.cOnkPatientYearConditions]); } }
		#endregion
		#region Имена CHILD-COLLECTION для внешнего использования
		/// <summary>
		/// Collection step names must equal the c constants. sicOnkDiagnosiss is used by
		/// GetRequiredAttributes and InternalValidate.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicOnkDiagnosiss = new PriteTra.Expression.StepString("OnkDiagnosiss");
		public static readonly PriteTra.Expression.StepString sicOnkTreatments = new PriteTra.Expression.StepString("OnkTreatments");
		public static readonly PriteTra.Expression.StepString sicOnkPatientConditionDatas = new PriteTra.Expression.StepString("OnkPatientConditionDatas");
		public static readonly PriteTra.Expression.StepString sicOnkPatientYearConditions = new PriteTra.Expression.StepString("OnkPatientYearConditions");
		#endregion
		#endregion

		#region Вычисляемые атрибуты
		#region <LastOnkDiagnosis> : Последнее непосредственное онкологическое заболевание по коду МКБ
		/// <summary>
		/// <para>Атрибут "Последнее непосредственное онкологическое заболевание по коду МКБ".</para> 
		/// <para>Описание атрибута: Вычисляемое поле. Алгоритм вычисления: ищем онкодиагноз с наибольшей датой формирования записи с полем MKB=(Параметр с#2).</para> 
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipLastOnkDiagnosis = new PriteTra.Expression.StepString("LastOnkDiagnosis");
		#endregion
		#endregion

		#region Общие методы доступа
		/// <summary>
		/// <para>Получение экземпляра объекта. При возврате нового экземляра нет необходимости присоединять его к апартаменту.</para>
		/// </summary>
		/// <param name="isNew"><para>Создать новый объект?</para></param>
		/// <param name="apartment"><para>Apartment, в котором будет находиться новый экземпляр.</para></param>
		/// <returns><para>Новый экземпляр объекта.</para></returns>
		new static public ONK_REGISTRY_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the instance comes from the shared BaseObject factory; with
			// one, it is obtained through that apartment. The method hides the base one so callers
			// get the typed result.
			if (apartment == null)
				return (ONK_REGISTRY_CARD)BaseObject.GetInstance(ONK_REGISTRY_CARD._Entity, isNew);
			else
				return (ONK_REGISTRY_CARD)apartment.GetInstance(ONK_REGISTRY_CARD._Entity, isNew);
		}

		/// <summary>
		/// <para>Получение экземпляра объекта по первичному ключу. При возврате нового экземляра нет необходимости присоединять его к апартаменту.</para>
		/// </summary>
		/// <param name="primaryKey"><para>Primary Key экземпляра, который необходимо получить.</para></param>
		/// <param name="apartment"><para>Apartment, в котором будет находиться новый экземпляр.</para></param>
		/// <returns><para>Экземпляр объекта.</para></returns>
		new static public ONK_REGISTRY_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as above, but the instance is looked up by primary key instead of being
			// created.
			if (apartment == null)
				return (ONK_REGISTRY_CARD)BaseObject.GetInstance(ONK_REGISTRY_CARD._Entity, primaryKey);
			else
				return (ONK_REGISTRY_CARD)apartment.GetInstance(ONK_REGISTRY_CARD._Entity, primaryKey);
		}
		#endregion

		#region Методы объекта
		/// <summary>
		/// <para>Получить коллекцию необходимых реквизитов для вычисления атрибутов.</para>
		/// </summary>
		/// <returns><para>Коллекция необходимых реквизитов.</para></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// LastOnkDiagnosis reads each diagnosis's RecordDate, and TryGetDiagnosis compares
			// RecordDate and Post. Both are therefore requested for the diagnosis collection on
			// top of the diagnosis entity's own required set.
			PathsCollection __result = base.GetRequiredAttributes(context);
			PathsCollection OnkDiagnosiss_ = __result.GetCollection(sicOnkDiagnosiss);
			OnkDiagnosiss_.Add(BaseObject.GetRequiredAttributes("AKUZ.ONK_DIAGNOSIS", context));
			OnkDiagnosiss_.Add(ONK_DIAGNOSIS.siaRecordDate);
			OnkDiagnosiss_.Add(ONK_DIAGNOSIS.sipPost);
			return __result;
		}
		#endregion
		#region Событие OnValidate
		/// <summary>
		/// <para>Действия по формированию ошибок валидации объекта.</para>
		/// </summary>
		/// <param name="context"><para>Контекст выполнения.</para></param>
		/// <returns><para>Коллекция ошибок.</para></returns>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection __result = base.InternalValidate(context);
			// Also validates the diagnosis collection, so errors in child diagnoses are added to
			// the card's own error list.
			base.Validate(context, sicOnkDiagnosiss, __result);
			return __result;
		}
		#endregion
		#region Событие OnCalculateAttribute
		/// <summary>
		/// <para>Действия по вычислению вычисляемого атрибута.</para>
		/// </summary>
		/// <param name="of"><para>Вычисляемый атрибут.</para></param>
		/// <param name="step"><para>Имя атрибута.</para></param>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		{
			// LastOnkDiagnosis has no stored value. It is produced here from one parameter, a
			// diagnosis code. Every other computed attribute goes to the base class.
			if (of.Description.Name == ONK_REGISTRY_CARD.pLastOnkDiagnosis)
			{
				// Cleared first, so the result is null when no parameter is given, the code is
				// null or an empty field, or no diagnosis matches. A value from an earlier
				// calculation is never left behind.
				of.Value = null;
				string MKB = null;
				if (step.ParametersCount > 0)
				{
					// The parameter is evaluated against this card. If it evaluates to a field,
					// that field must be a StringField, and an empty field counts as no code. Any
					// other non-null result is cast straight to string, so a non-string value
					// there throws InvalidCastException rather than the ArgumentException below.
					object p2 = step.GetParameter(0).Evaluate(this, null);
					if (p2 != null)
					{
						IObjectField p2f = p2 as IObjectField;
						if (p2f != null)
						{
							if (!p2f.IsNull)
							{
								if (p2 is StringField)
									MKB = ((StringField)p2).Value;
								else
									throw new ArgumentException("Параметр не является строкой.");
							}
						}
						else
							MKB = (string)p2;
					}
				}
				if (MKB != null)
				{
					DateTime recordDate = DateTime.MinValue;
					// Picks the diagnosis with the latest RecordDate among those whose Mkb equals
					// the code exactly, using ordinal, case-sensitive string comparison. The date
					// test is strict, so on equal dates the first one in collection order wins,
					// and a diagnosis dated DateTime.MinValue is never picked. Example: for
					// matching dates 1 March, 5 March and 5 March, the first 5 March entry is
					// returned.
					foreach (ONK_DIAGNOSIS currentOnkDiagnosis in OnkDiagnosiss)
					{
						if (currentOnkDiagnosis.Mkb.Value == MKB && recordDate < currentOnkDiagnosis.RecordDate.Value)
						{
							recordDate = currentOnkDiagnosis.RecordDate.Value;
							of.Value = currentOnkDiagnosis;
						}
					}
				}
			}
			else
				base.CalculateAttribute(of, step);
		}
		#endregion
		#region Событие OnInitialize
		/// <summary>
		/// <para>Действия по инициализации объекта в конструкторе. Здесь также могут быть созданы инициаторы валидации или обработчики событий атрибутов.</para>
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// The card number comes from a generator keyed by the entity name. RecordDate is cut
			// to midnight with .Date to fit its day-only format. Post defaults to the current post
			// from local configuration.
			Number.Value = GEN_NUMBERS.GenerateNumber(ONK_REGISTRY_CARD._Entity, ONK_REGISTRY_CARD._Entity, null);
			RecordDate.Value = LocalConfiguration.GetDateTime().Date;
			Post = LocalConfiguration.CurrentPost;
		}
		#endregion
		/// <summary>
		/// Returns the first diagnosis in collection order whose RecordDate equals the given value
		/// exactly, time of day included, and whose Post equals the given one. Returns false with
		/// diag null when nothing matches, including when the collection is empty.
		/// </summary>
		public bool TryGetDiagnosis(DateTime value, POST post, out ONK_DIAGNOSIS diag)
		{
			diag = null;
			foreach (ONK_DIAGNOSIS current in OnkDiagnosiss)
			{
				// This is the static object.Equals. It treats two nulls as equal and returns false
				// when only one side is null, so a null post matches only a diagnosis without a
				// post.
				if (DateTime.Equals(current.RecordDate.Value, value) && BaseObject.Equals(current.Post, post))
				{
					diag = current;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// <para>Метод выполняет сопоставление карт по дате формирования записи, постам и оказанному лечению. Выбирает данные об оказанном лечении.</para>
		/// <para>Алгоритм.</para>
		/// <para>1. Если есть информация о смерти, то записываем указанные сведения о смерти в карту ООБ.</para>
		/// <para>2. Пытаемся найти диагноз с такими же датами формирования записи и постами. Если его нет, то создаём такой диагноз и добавляем его в карту.</para>
		/// <para>3. Добавляем в коллекцию лечения ссылки на объекты из коллекции выбранной карты.</para>
		/// </summary>
		public void copyDiagnosisTreatment(ONK_MEDICAL_CARD_EXTRACT omce)
		{
			#region Изменения от "2017-02-20"
			// Death details from an extract replace the card's only when the extract carries a
			// death code and the card has no death date yet or a later one, so the earliest
			// discharge date reporting death wins. Example: card date 10 May and extract DateOut 3
			// May, the card is overwritten; extract DateOut 12 May, the card is kept.
			if (!omce.DeathMKB.IsEmpty)
			{
				if (DeathDate.IsNull || DeathDate.Value > omce.DateOut.Value)
				{
					// Date, description and code are written together, so all three come from the
					// same extract. The death date is taken from the extract's discharge date.
					this.DeathDate.Value = omce.DateOut.Value;
					this.DeathDiag.Value = omce.DeathDiag.Value;
					this.DeathMKB.Value = omce.DeathMKB.Value;
					// The autopsy result is replaced only when the extract has one. Otherwise the
					// card keeps what it held before, which may have come from a different extract
					// than the new death date.
					if (omce.AutopsyInfo != null)
						this.AutopsyInfo = omce.AutopsyInfo;
				}
			}
			#endregion

			ONK_DIAGNOSIS onk_diagnosis;
			// A diagnosis is identified by record date plus post. When a match exists, none of
			// this extract's diagnosis fields are copied into it, so merging the same extract
			// again adds no second diagnosis and changes no existing one.
			if (!TryGetDiagnosis(omce.RecordDate.Value, omce.Post, out onk_diagnosis))
			{
				 // Created in the same apartment as the card before it is added to the card's
				 // collection.
				 onk_diagnosis = (ONK_DIAGNOSIS)base.Apartment.GetInstance("AKUZ.ONK_DIAGNOSIS", true);
				onk_diagnosis.Post = omce.Post;
				onk_diagnosis.RecordDate.Value = omce.RecordDate.Value;
				onk_diagnosis.DiagnosisConfMethods = omce.DiagnosisConfMethods;
				onk_diagnosis.DiagnosisDate.Value = omce.DiagDate.Value;
				onk_diagnosis.Metastasis.Value = omce.Metastasis.Value;
				// Only a non-null localization is copied, so a new diagnosis keeps its default
				// when the extract has none. The other links are copied even when they are null.
				if (omce.MetastasisLocalization != null)
					onk_diagnosis.MetastasisLocalization = omce.MetastasisLocalization;
				onk_diagnosis.MorphologyTumorType = omce.MorphologyType;
				onk_diagnosis.Nodus.Value = omce.Nodus.Value;
				onk_diagnosis.Tumor.Value = omce.Tumor.Value;
				onk_diagnosis.TumorProcessStage = omce.TumorProcessState;
				// The extract's main ICD code and its diagnosis text fill the tumour topography
				// fields.
				onk_diagnosis.TumorTopographyMKB.Value = omce.MkbCodeOsn.Value;
				onk_diagnosis.TumorTopographyDiag.Value = omce.Diagnosis.Value;
				this.OnkDiagnosiss.Add(onk_diagnosis);
			}
			// Only treatments not yet linked to any card are added. A treatment already linked,
			// whether to this card or another, is skipped, so this merge never takes a treatment
			// from another card.
			foreach (ONK_TREATMENT currentOnkTreatment in omce.OnkTreatments)
			{
				if (currentOnkTreatment.OnkRegistryCard == null)
					this.OnkTreatments.Add(currentOnkTreatment);
			}
		}
	}
	#endregion
}
