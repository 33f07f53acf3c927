using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// One medication prescribed under a cardiovascular-register referral. It is a child of
    /// BSK_BENEFITS_DIRECTION_DATA through BskBenefitsDirectionData and is listed in the parent's
    /// BskBenefitsDirectionMedicamentss. It derives straight from AKUZDataObject and carries its
    /// own Guid key. DateStart and EndDate bound the prescription. Dose, SingleDose and DayliCoeff
    /// are decimals, and Prepid is an integer code. Multiplicity holds 0 for МГ, 1 for МКГ and 2
    /// for Л. MeasureUnit and DoseView both point to PHARM's DOSE_VIEW. The first is the unit of
    /// the single dose and the second is the unit of the dose. CMnn and MedicationForms point to
    /// PHARM reference entities.
    /// </summary>
    [System.Serializable]
    public class BSK_BENEFITS_DIRECTION_MEDICAMENTS : AKUZDataObject 
    {
		#region Атрибуты

		/// <summary>
		/// Идентификатор объекта Медикаменнт направления в Регистр людей с сердечно-сосудистыми заболеваниями
		/// </summary>
		public const string aBskBenefitsDirectionMedicamentsID = "BskBenefitsDirectionMedicamentsID";
		/// <summary>
		/// Поле доступа к значению атрибута BskBenefitsDirectionMedicamentsID
		/// </summary>
		public GuidField BskBenefitsDirectionMedicamentsID { get { return (GuidField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aBskBenefitsDirectionMedicamentsID]; } }
		/// <summary>
		/// Дата начала действия
		/// </summary>
		public const string aDateStart = "DateStart";
		/// <summary>
		/// Поле доступа к значению атрибута DateStart
		/// </summary>
		public DateTimeField DateStart { get { return (DateTimeField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aDateStart]; } }
		/// <summary>
		/// Дата окончания действия
		/// </summary>
		public const string aEndDate = "EndDate";
		/// <summary>
		/// Поле доступа к значению атрибута EndDate
		/// </summary>
		public DateTimeField EndDate { get { return (DateTimeField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aEndDate]; } }
		/// <summary>
		/// Режим назначения
		/// </summary>
		public const string aRegiment = "Regiment";
		/// <summary>
		/// Поле доступа к значению атрибута Regiment
		/// </summary>
		public StringField Regiment { get { return (StringField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aRegiment]; } }
		/// <summary>
		/// Доза
		/// </summary>
		public const string aDose = "Dose";
		/// <summary>
		/// Поле доступа к значению атрибута Dose
		/// </summary>
		public DecimalField Dose { get { return (DecimalField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aDose]; } }
		/// <summary>
		/// Код лекарственной форма
		/// </summary>
		public const string aPrepid = "Prepid";
		/// <summary>
		/// Поле доступа к значению атрибута Prepid
		/// </summary>
		public IntField Prepid { get { return (IntField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aPrepid]; } }
		/// <summary>
		/// Суточная кратность
		/// </summary>
		public const string aDayliCoeff = "DayliCoeff";
		/// <summary>
		/// Поле доступа к значению атрибута DayliCoeff
		/// </summary>
		public DecimalField DayliCoeff { get { return (DecimalField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aDayliCoeff]; } }
		/// <summary>
		/// Разовая доза
		/// </summary>
		public const string aSingleDose = "SingleDose";
		/// <summary>
		/// Поле доступа к значению атрибута SingleDose
		/// </summary>
		public DecimalField SingleDose { get { return (DecimalField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.aSingleDose]; } }
		/// <summary>
		/// Меры объема
		/// Данные типа Integer
		/// </summary>
		public const string chMultiplicity = "Multiplicity";
		/// <summary>
		/// Константный объект Int32 образец, содержащий список возможных значений атрибута Multiplicity
		/// </summary>
		public static class _Multiplicity
		{
			/// <summary>МГ</summary>
			public const int _0 = 0; 
			/// <summary>МКГ</summary>
			public const int _1 = 1; 
			/// <summary>Л</summary>
			public const int _2 = 2; 
		}
		/// <summary>
		/// Поле доступа к значению атрибута Multiplicity
		/// </summary>
		public ChoiceField Multiplicity { get { return (ChoiceField) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.chMultiplicity]; } }
		/// <summary>
		/// Упрощенный для доступа к основному значению поле
		/// ForeignKey
		/// </summary>
		public const string pBskBenefitsDirectionData = "BskBenefitsDirectionData";
		/// <summary>
		/// Получить или установить родительский объект
		/// БСК.Данные о льготах
		/// </summary>
		public BSK_BENEFITS_DIRECTION_DATA BskBenefitsDirectionData { get { return (BSK_BENEFITS_DIRECTION_DATA) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pBskBenefitsDirectionData].Value; } set { base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pBskBenefitsDirectionData].Value = value; } }
		/// <summary>
		/// Международное непатентованное название лекарственного вещества
		/// </summary>
		public const string pCMnn = "CMnn";
		/// <summary>
		/// Получить или установить родительский объект
		/// Справочник известно для определенного МНН
		/// </summary>
		public PHARM.Entities.C_MNN CMnn { get { return (PHARM.Entities.C_MNN) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pCMnn].Value; } set { base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pCMnn].Value = value; } }
		/// <summary>
		/// Лекарственные формы
		/// Data link to PHARM Entity MEDICATION_FORMS
		/// </summary>
		public const string pMedicationForms = "MedicationForms";
		/// <summary>
		/// Получить или установить родительский объект
		/// Справочник непатентованных лекарственных форм
		/// </summary>
		public PHARM.Entities.MEDICATION_FORMS MedicationForms { get { return (PHARM.Entities.MEDICATION_FORMS) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pMedicationForms].Value; } set { base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pMedicationForms].Value = value; } }
		/// <summary>
		/// Разовая единица измерения
		/// data link to PHARM.View_DOSE_VIEW Entity DOSE_VIEW
		/// </summary>
		public const string pMeasureUnit = "MeasureUnit";
		/// <summary>
		/// Получить или установить родительский объект
		/// Справочник видов доз
		/// </summary>
		public PHARM.Entities.DOSE_VIEW MeasureUnit { get { return (PHARM.Entities.DOSE_VIEW) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pMeasureUnit].Value; } set { base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pMeasureUnit].Value = value; } }
		/// <summary>
		/// Единица измерения дозы
		/// data link to PHARM.View_DOSE_VIEW Entity DOSE_VIEW
		/// </summary>
		public const string pDoseView = "DoseView";
		/// <summary>
		/// Получить или установить родительский объект
		/// Справочник видов доз
		/// </summary>
		public PHARM.Entities.DOSE_VIEW DoseView { get { return (PHARM.Entities.DOSE_VIEW) base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pDoseView].Value; } set { base.Fields[BSK_BENEFITS_DIRECTION_MEDICAMENTS.pDoseView].Value = value; } }
		#endregion

		#region StepObject'ы

				/// <summary>
		/// StepString объект атрибута BskBenefitsDirectionMedicamentsID
		/// </summary>
		public static readonly StepString siaBskBenefitsDirectionMedicamentsID = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aBskBenefitsDirectionMedicamentsID);
		/// <summary>
		/// StepString объект атрибута DateStart
		/// </summary>
		public static readonly StepString siaDateStart = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aDateStart);
		/// <summary>
		/// StepString объект атрибута EndDate
		/// </summary>
		public static readonly StepString siaEndDate = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aEndDate);
		/// <summary>
		/// StepString объект атрибута Regiment
		/// </summary>
		public static readonly StepString siaRegiment = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aRegiment);
		/// <summary>
		/// StepString объект атрибута Dose
		/// </summary>
		public static readonly StepString siaDose = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aDose);
		/// <summary>
		/// StepString объект атрибута Prepid
		/// </summary>
		public static readonly StepString siaPrepid = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aPrepid);
		/// <summary>
		/// StepString объект атрибута DayliCoeff
		/// </summary>
		public static readonly StepString siaDayliCoeff = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aDayliCoeff);
		/// <summary>
		/// StepString объект атрибута SingleDose
		/// </summary>
		public static readonly StepString siaSingleDose = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.aSingleDose);
		/// <summary>
		/// StepString объект атрибута Multiplicity
		/// </summary>
		public static readonly StepString sichMultiplicity = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.chMultiplicity);
		/// <summary>
		/// StepString объект атрибута BskBenefitsDirectionData
		/// </summary>
		public static readonly StepString sipBskBenefitsDirectionData = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.pBskBenefitsDirectionData);
		/// <summary>
		/// StepString объект атрибута CMnn
		/// </summary>
		public static readonly StepString sipCMnn = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.pCMnn);
		/// <summary>
		/// StepString объект атрибута MedicationForms
		/// </summary>
		public static readonly StepString sipMedicationForms = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.pMedicationForms);
		/// <summary>
		/// StepString объект атрибута MeasureUnit
		/// </summary>
		public static readonly StepString sipMeasureUnit = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.pMeasureUnit);
		/// <summary>
		/// StepString объект атрибута DoseView
		/// </summary>
		public static readonly StepString sipDoseView = new StepString(BSK_BENEFITS_DIRECTION_MEDICAMENTS.pDoseView);

		#endregion

        #region Описание объекта

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Данные о медикаментах направления в Регистр людей с сердечно-сосудистыми заболеваниями";
        /// <summary>
        /// Объект конфигурирования
        /// </summary>
        public const string _Entity = "AKUZ.BSK_BENEFITS_DIRECTION_MEDICAMENTS";

		#endregion


		/// <summary>
		/// The name passed to the base equals _Entity; keep the two in step.
		/// </summary>
		public BSK_BENEFITS_DIRECTION_MEDICAMENTS() : base("AKUZ.BSK_BENEFITS_DIRECTION_MEDICAMENTS") { }

		/// <summary>
		/// Lets a derived class pass its own entity name instead of this one.
		/// </summary>
		protected BSK_BENEFITS_DIRECTION_MEDICAMENTS(string DataName) : base(DataName) { }

		/// <summary>
		/// Called from the three-argument KernelGetObject to bind an object to a description,
		/// apartment and primary key.
		/// </summary>
		protected BSK_BENEFITS_DIRECTION_MEDICAMENTS(IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; state is restored by the base.
		/// </summary>
		protected BSK_BENEFITS_DIRECTION_MEDICAMENTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#region Переопределение сгенерированного кода

		/// <summary>
		/// Factory overrides make objects built by the base come out as this type; the casts in
		/// GetInstance rely on it.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BSK_BENEFITS_DIRECTION_MEDICAMENTS( od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses this object's DataName rather than the fixed entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new BSK_BENEFITS_DIRECTION_MEDICAMENTS(base.DataName);
		}

		#endregion
		#region Методы доступа к spInstance
		/// <summary>
		/// Получить объект либо новый, либо существующий из пула объектов
		/// </summary>
		/// <param name="isNew">признак того, что был получен новый объект или return из пула объектов</param>
		/// <param name="apartment">При необходимости Объект BSK_BENEFITS_DIRECTION_MEDICAMENTS получается из указанного квартала</ param>
		/// <returns>BSK_BENEFITS_DIRECTION_MEDICAMENTS</returns>
		public static BSK_BENEFITS_DIRECTION_MEDICAMENTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup, otherwise the given apartment.
			// The cast throws if _Entity yields another type.
			if (apartment == null)
				return (BSK_BENEFITS_DIRECTION_MEDICAMENTS) GetInstance(_Entity, isNew);
			else
				return (BSK_BENEFITS_DIRECTION_MEDICAMENTS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить объект по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа</param>
		/// <param name="apartment">При необходимости Объект BSK_BENEFITS_DIRECTION_MEDICAMENTS получается из указанного квартала</ param>
		/// <returns>BSK_BENEFITS_DIRECTION_MEDICAMENTS</returns>
		public static BSK_BENEFITS_DIRECTION_MEDICAMENTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key follows the same apartment rule as the overload above.
			if (apartment == null)
				return (BSK_BENEFITS_DIRECTION_MEDICAMENTS)GetInstance(_Entity, primaryKey);
			else
				return (BSK_BENEFITS_DIRECTION_MEDICAMENTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

    }
}
