using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Birth diagnosis entity. Unlike the other diagnosis entities, it overrides validation so that
	/// a record without at least one nosological unit is reported as invalid.
	/// </summary>
	[Serializable]
	public class CDA_DIAGNOSIS_BIRTH : AKUZDataObject
	{
		#region Имена полей и связей класса
		/// <summary>
		/// Имя атрибута (свойства) CdaDiagnosisBirthID
		/// </summary>
		public const string aCdaDiagnosisBirthID = "CdaDiagnosisBirthID";

		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaExaminationSpecialist
		/// </summary>
		public const string pCdaExaminationSpecialist = "CdaExaminationSpecialist";
		/// <summary>
		/// Имя привязки к (одиночному) свойству EhrRusApke6ar2v5
		/// </summary>
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";

		/// <summary>
		/// Имя привязки к (связи 1:М) collection свойству Cda Nosological Units
		/// </summary>
		public const string cCdaNosologicalUnits = "CdaNosologicalUnits";

		#endregion

		/// <summary>
		/// Описание объекта метаданных CDA_DIAGNOSIS_BIRTH
		/// </summary>
		public const string ObjectDescription = "Диагнозы";

		/// <summary>
		/// Имя сущности CDA_DIAGNOSIS_BIRTH
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DIAGNOSIS_BIRTH";

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		public CDA_DIAGNOSIS_BIRTH() : base("AKUZ.CDA_DIAGNOSIS_BIRTH")
		{
		}

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CDA_DIAGNOSIS_BIRTH(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		protected CDA_DIAGNOSIS_BIRTH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Источник и место назначения для данного сериализованного потока</param>
		protected CDA_DIAGNOSIS_BIRTH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DIAGNOSIS_BIRTH(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DIAGNOSIS_BIRTH(this.DataName);
		}

		/// <summary>
		/// Атрибут "Cda Diagnosis Birth ID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDiagnosisBirthID
		{
			get
			{
				return ((GuidField)(base.Fields[aCdaDiagnosisBirthID]));
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaExaminationSpecialist
		/// </summary>
		public CDA_EXAMINATION_SPECIALIST CdaExaminationSpecialist
		{
			get
			{
				return ((CDA_EXAMINATION_SPECIALIST)(base.Fields[pCdaExaminationSpecialist].Value));
			}
			set
			{
				base.Fields[pCdaExaminationSpecialist].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству EhrRusApke6ar2v5
		/// </summary>
		public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get
			{
				return ((EHR.Entities.EHR_RUS_APKE6AR2V5)(base.Fields[pEhrRusApke6ar2v5].Value));
			}
			set
			{
				base.Fields[pEhrRusApke6ar2v5].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (связи 1:М) collection свойству Cda Nosological Units
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaNosologicalUnits
		{
			get
			{
				// Validation and the required-attribute logic reach this list through
				// sicCdaNosologicalUnits, so that step and cCdaNosologicalUnits must name the same
				// collection.
				return ((ChildList)(base.Fields[cCdaNosologicalUnits]));
			}
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		/// <param name="isNew">Следует ли создавать новый объект</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Экземпляр класса CDA_DIAGNOSIS_BIRTH</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_BIRTH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_BIRTH)GetInstance(_Entity, isNew);
			}
			return (CDA_DIAGNOSIS_BIRTH) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_BIRTH
		/// </summary>
		/// <param name="primaryKey">Первичный ключ найденного объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Найденный экземпляр класса CDA_DIAGNOSIS_BIRTH. Если объект не найден, функция вернет null</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_BIRTH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_BIRTH)GetInstance(_Entity, primaryKey);
			}
		    return (CDA_DIAGNOSIS_BIRTH) apartment.GetInstance(_Entity, primaryKey);
		}

        /// <summary>
        /// Какие атрибуты являются обязательными
        /// </summary>
        /// <param name="context">Контекст, в котором вычисляется необходимость атрибутов</param>
        /// <returns>Перечень атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set so attributes required by metadata stay in the result. The
            // child requirements below are added on top of it.
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Child requirements apply only while validating. In any other context the caller sees
            // just the base set.
            if (context is ValidationContext)
            {
				// Adds the required attributes of the AKUZ.CDA_NOSOLOGICAL_UNIT entity under the
				// CdaNosologicalUnits path, so each unit is checked against its own rules as part
				// of this record.
				pc.GetCollection(sicCdaNosologicalUnits).Add(GetRequiredAttributes("AKUZ.CDA_NOSOLOGICAL_UNIT", context));
            }
            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base validation runs first and its collection is reused, so child errors are
            // appended to it and no base error is lost.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Children are validated only when present. An empty list never reaches Validate and
            // gets the single error below instead. Zero units is always an error; one or more
            // passes this check.
            if (CdaNosologicalUnits.Count > 0)
            {
                Validate(context, sicCdaNosologicalUnits, errors);
            }
            else
            {
                // The error is keyed by this object and the collection step, so it attaches to the
                // list itself rather than to any child. The text is the generic required-field
                // message.
                errors[this, sicCdaNosologicalUnits] = "Обязательное поле";
            }
            return errors;
        }
		#region Шаги выражений
		/// <summary>
		/// Шаг к атрибуту "Cda Diagnosis Birth ID"
		/// </summary>
 		public static readonly StepString siaCdaDiagnosisBirthID = new StepString("CdaDiagnosisBirthID");

		/// <summary>
		/// Шаг к (одиночному) свойству CdaExaminationSpecialist
		/// </summary>
		public static readonly StepString sipCdaExaminationSpecialist = new StepString("CdaExaminationSpecialist");
		/// <summary>
		/// Шаг к (одиночному) свойству EhrRusApke6ar2v5
		/// </summary>
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");

		/// <summary>
		/// Шаг к (связи 1:М) collection свойству Cda Nosological Units
		/// </summary>
		public static readonly StepString sicCdaNosologicalUnits = new StepString("CdaNosologicalUnits");
		#endregion
	}
}
