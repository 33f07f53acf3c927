using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Benefit data for a cardiovascular-register referral. DateBegin and DateEnd bound the benefit
    /// period. ExclusionReason runs from 0 to 4. Codes 0 to 2 mean the same as ExcludeReason on
    /// BSK_BENEFITS_DIRECTION, 3 is death and 4 is transfer to another register. Place is 0 for at
    /// home and 1 for in hospital. Medication rows point back here through their
    /// BskBenefitsDirectionData and appear in BskBenefitsDirectionMedicamentss. Each accessor casts
    /// the field found under its name constant. A constant must therefore keep the attribute name
    /// configured for this entity, and the field type must match the cast, or InvalidCastException
    /// follows.
    /// </summary>
    [System.Serializable]
    public class BSK_BENEFITS_DIRECTION_DATA : PATIENT_BENEFITS_DIRECTION_DATA 
    {
		#region Атрибуты

		/// <summary>
		/// Дата начала действия льготы
		/// Данные DateTime
		/// </summary>
		public const string aDateBegin = "DateBegin";
		/// <summary>
		/// Поле доступа к значению атрибута DateBegin
		/// </summary>
		public DateTimeField DateBegin { get { return (DateTimeField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.aDateBegin]; } }
		/// <summary>
		/// Дата окончания действия льготы
		/// Данные DateTime
		/// </summary>
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// Поле доступа к значению атрибута DateEnd
		/// </summary>
		public DateTimeField DateEnd { get { return (DateTimeField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.aDateEnd]; } }
		/// <summary>
		/// ПредполагаемЫЙ дата окончания d
		/// Данные DateTime
		/// </summary>
		public const string aEstimatedDDate = "EstimatedDDate";
		/// <summary>
		/// Поле доступа к значению атрибута EstimatedDDate
		/// </summary>
		public DateTimeField EstimatedDDate { get { return (DateTimeField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.aEstimatedDDate]; } }
		/// <summary>
		/// Дата фактического осмотра для Регистра
		/// Данные DateTime
		/// </summary>
		public const string aDRegistrationDate = "DRegistrationDate";
		/// <summary>
		/// Поле доступа к значению атрибута DRegistrationDate
		/// </summary>
		public DateTimeField DRegistrationDate { get { return (DateTimeField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.aDRegistrationDate]; } }
		/// <summary>
		/// Дата закрытия регистра
		/// Данные DateTime
		/// Поле заполняется при закрытии регистра
		/// </summary>
		public const string aCloseDate = "CloseDate";
		/// <summary>
		/// Поле доступа к значению атрибута CloseDate
		/// </summary>
		public DateTimeField CloseDate { get { return (DateTimeField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.aCloseDate]; } }
		/// <summary>
		/// Код сочетанной патологии
		/// Данные типа String
		/// </summary>
		public const string aConcomitantMkb = "ConcomitantMkb";
		/// <summary>
		/// Поле доступа к значению атрибута ConcomitantMkb
		/// </summary>
		public StringField ConcomitantMkb { get { return (StringField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.aConcomitantMkb]; } }
		/// <summary>
		/// Наименование сочетанной патологии
		/// Данные типа String
		/// </summary>
		public const string aConcomitantDisease = "ConcomitantDisease";
		/// <summary>
		/// Поле доступа к значению атрибута ConcomitantDisease
		/// </summary>
		public StringField ConcomitantDisease { get { return (StringField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.aConcomitantDisease]; } }
		/// <summary>
		/// Причина выбытия
		/// Данные типа Integer
		/// Длительно болен / Перемена места жительства за пределы района обслуживания /  Отказ пациента от регистра / Смерть / Взят в другой Регистр
		/// </summary>
		public const string chExclusionReason = "ExclusionReason";
		/// <summary>
		/// Константный объект Int32 образец, содержащий список возможных значений атрибута ExclusionReason
		/// </summary>
		public static class _ExclusionReason
		{
			/// <summary>Длительно болен</summary>
			public const int _0 = 0; 
			/// <summary>Перемена места жительства за пределы района обслуживания</summary>
			public const int _1 = 1; 
			/// <summary>Отказ пациента от регистра</summary>
			public const int _2 = 2; 
			/// <summary>Смерть</summary>
			public const int _3 = 3; 
			/// <summary>Взят в другой Регистр</summary>
			public const int _4 = 4; 
		}
		/// <summary>
		/// Поле доступа к значению атрибута ExclusionReason
		/// </summary>
		public ChoiceField ExclusionReason { get { return (ChoiceField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.chExclusionReason]; } }
		/// <summary>
		/// Место проведения
		/// Данные типа Integer
		/// На дому / В стационаре
		/// </summary>
		public const string chPlace = "Place";
		/// <summary>
		/// Константный объект Int32 образец, содержащий список возможных значений атрибута Place
		/// </summary>
		public static class _Place
		{
			/// <summary>На дому</summary>
			public const int _0 = 0; 
			/// <summary>В стационаре</summary>
			public const int _1 = 1; 
		}
		/// <summary>
		/// Поле доступа к значению атрибута Place
		/// </summary>
		public ChoiceField Place { get { return (ChoiceField) base.Fields[BSK_BENEFITS_DIRECTION_DATA.chPlace]; } }
		/// <summary>
		/// План-направление на обследование в МО
		/// Данные Link
		/// </summary>
		public const string pMedicalService = "MedicalService";
		/// <summary>
		/// Получить или установить родительский объект
		/// Услуга
		/// </summary>
		public MEDICAL_SERVICE MedicalService { get { return (MEDICAL_SERVICE) base.Fields[BSK_BENEFITS_DIRECTION_DATA.pMedicalService].Value; } set { base.Fields[BSK_BENEFITS_DIRECTION_DATA.pMedicalService].Value = value; } }
		/// <summary>
		/// Cтационар доп. осмотра (перевод)
		/// Data link to FMBA.View_LPUS_MAIN Entity LPU_MAIN
		/// </summary>
		public const string pLpuMainTo = "LpuMainTo";
		/// <summary>
		/// Получить или установить родительский объект
		/// Лечебные учреждения главный идентификатор
		/// </summary>
		public LPU_MAIN LpuMainTo { get { return (LPU_MAIN) base.Fields[BSK_BENEFITS_DIRECTION_DATA.pLpuMainTo].Value; } set { base.Fields[BSK_BENEFITS_DIRECTION_DATA.pLpuMainTo].Value = value; } }
		/// <summary>
		/// Медикапенты
		/// дочерняя коллекция типа BSK_BENEFITS_DIRECTION_MEDICAMENTS
		/// </summary>
		public const string cBskBenefitsDirectionMedicamentss = "BskBenefitsDirectionMedicamentss";
		/// <summary>
		/// Получить дочернюю коллекцию
		/// </summary>
		public ChildList BskBenefitsDirectionMedicamentss { get { return (ChildList) base.Fields[BSK_BENEFITS_DIRECTION_DATA.cBskBenefitsDirectionMedicamentss]; } }
		/// <summary>
		/// дочерняя коллекция типа BSK_REGISTER_COMPLICATION_LINK
		/// </summary>
		public const string cBskRegisterComplicationLinks = "BskRegisterComplicationLinks";
		/// <summary>
		/// Получить дочернюю коллекцию
		/// </summary>
		public ChildList BskRegisterComplicationLinks { get { return (ChildList) base.Fields[BSK_BENEFITS_DIRECTION_DATA.cBskRegisterComplicationLinks]; } }
		#endregion

		#region StepObject'ы

				/// <summary>
		/// StepString объект атрибута DateBegin
		/// </summary>
		public static readonly StepString siaDateBegin = new StepString(BSK_BENEFITS_DIRECTION_DATA.aDateBegin);
		/// <summary>
		/// StepString объект атрибута DateEnd
		/// </summary>
		public static readonly StepString siaDateEnd = new StepString(BSK_BENEFITS_DIRECTION_DATA.aDateEnd);
		/// <summary>
		/// StepString объект атрибута EstimatedDDate
		/// </summary>
		public static readonly StepString siaEstimatedDDate = new StepString(BSK_BENEFITS_DIRECTION_DATA.aEstimatedDDate);
		/// <summary>
		/// StepString объект атрибута DRegistrationDate
		/// </summary>
		public static readonly StepString siaDRegistrationDate = new StepString(BSK_BENEFITS_DIRECTION_DATA.aDRegistrationDate);
		/// <summary>
		/// StepString объект атрибута CloseDate
		/// </summary>
		public static readonly StepString siaCloseDate = new StepString(BSK_BENEFITS_DIRECTION_DATA.aCloseDate);
		/// <summary>
		/// StepString объект атрибута ConcomitantMkb
		/// </summary>
		public static readonly StepString siaConcomitantMkb = new StepString(BSK_BENEFITS_DIRECTION_DATA.aConcomitantMkb);
		/// <summary>
		/// StepString объект атрибута ConcomitantDisease
		/// </summary>
		public static readonly StepString siaConcomitantDisease = new StepString(BSK_BENEFITS_DIRECTION_DATA.aConcomitantDisease);
		/// <summary>
		/// StepString объект атрибута ExclusionReason
		/// </summary>
		public static readonly StepString sichExclusionReason = new StepString(BSK_BENEFITS_DIRECTION_DATA.chExclusionReason);
		/// <summary>
		/// StepString объект атрибута Place
		/// </summary>
		public static readonly StepString sichPlace = new StepString(BSK_BENEFITS_DIRECTION_DATA.chPlace);
		/// <summary>
		/// StepString объект атрибута MedicalService
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString(BSK_BENEFITS_DIRECTION_DATA.pMedicalService);
		/// <summary>
		/// StepString объект атрибута LpuMainTo
		/// </summary>
		public static readonly StepString sipLpuMainTo = new StepString(BSK_BENEFITS_DIRECTION_DATA.pLpuMainTo);
		/// <summary>
		/// StepString объект атрибута BskBenefitsDirectionMedicamentss
		/// </summary>
		public static readonly StepString sicBskBenefitsDirectionMedicamentss = new StepString(BSK_BENEFITS_DIRECTION_DATA.cBskBenefitsDirectionMedicamentss);
		/// <summary>
		/// StepString объект атрибута BskRegisterComplicationLinks
		/// </summary>
		public static readonly StepString sicBskRegisterComplicationLinks = new StepString(BSK_BENEFITS_DIRECTION_DATA.cBskRegisterComplicationLinks);

		#endregion

        #region Описание объекта

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Данные о льготах направления в Регистр людей с сердечно-сосудистыми заболеваниями";
        /// <summary>
        /// Объект конфигурирования
        /// </summary>
        public const string _Entity = "AKUZ.BSK_BENEFITS_DIRECTION_DATA";

		#endregion


		/// <summary>
		/// The name passed to the base equals _Entity; keep the two in step.
		/// </summary>
		public BSK_BENEFITS_DIRECTION_DATA() : base("AKUZ.BSK_BENEFITS_DIRECTION_DATA") { }

		/// <summary>
		/// Lets a derived class pass its own entity name instead of this one.
		/// </summary>
		protected BSK_BENEFITS_DIRECTION_DATA(string DataName) : base(DataName) { }

		/// <summary>
		/// Called from the three-argument KernelGetObject to bind an object to a description,
		/// apartment and primary key.
		/// </summary>
		protected BSK_BENEFITS_DIRECTION_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; state is restored by the base.
		/// </summary>
		protected BSK_BENEFITS_DIRECTION_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#region Переопределение сгенерированного кода

		/// <summary>
		/// Overrides the parent's factory so that objects built by the base are of this type, not
		/// PATIENT_BENEFITS_DIRECTION_DATA.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BSK_BENEFITS_DIRECTION_DATA( od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses this object's DataName rather than the fixed entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new BSK_BENEFITS_DIRECTION_DATA(base.DataName);
		}

		#endregion
		#region Методы доступа к spInstance
		/// <summary>
		/// Получить объект либо новый, либо существующий из пула объектов
		/// </summary>
		/// <param name="isNew">признак того, что был получен новый объект или return из пула объектов</param>
		/// <param name="apartment">При необходимости Объект BSK_BENEFITS_DIRECTION_DATA получается из указанного квартала</ param>
		/// <returns>BSK_BENEFITS_DIRECTION_DATA</returns>
		public static BSK_BENEFITS_DIRECTION_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup, otherwise the given apartment.
			// The cast throws if _Entity yields another type.
			if (apartment == null)
				return (BSK_BENEFITS_DIRECTION_DATA) GetInstance(_Entity, isNew);
			else
				return (BSK_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить объект по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа</param>
		/// <param name="apartment">При необходимости Объект BSK_BENEFITS_DIRECTION_DATA получается из указанного квартала</ param>
		/// <returns>BSK_BENEFITS_DIRECTION_DATA</returns>
		public static BSK_BENEFITS_DIRECTION_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key follows the same apartment rule as the overload above.
			if (apartment == null)
				return (BSK_BENEFITS_DIRECTION_DATA)GetInstance(_Entity, primaryKey);
			else
				return (BSK_BENEFITS_DIRECTION_DATA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

    }
}
