using System;
using PriteTra;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Кодирование вакцины в формате CDA
	/// </summary>
	[Serializable]
	public class CDA_VACCINE : AKUZDataObject
	{
		#region Поля

		/// <summary>
		/// Имя поля CdaVaccineID.
		/// </summary>
		public const string aCdaVaccineID = "CdaVaccineID";
		/// <summary>
		/// Имя поля VaccinationDate.
		/// </summary>
		public const string aVaccinationDate = "VaccinationDate";
		/// <summary>
		/// Имя поля Comments.
		/// </summary>
		public const string aComments = "Comments";
		/// <summary>
		/// Имя поля Doze.
		/// </summary>
		public const string aDoze = "Doze";
		/// <summary>
		/// Имя поля EhrRusEjqdjjqaqj.
		/// </summary>
		public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";
		/// <summary>
		/// Имя поля CdaSectionImm.
		/// </summary>
		public const string pCdaSectionImm = "CdaSectionImm";
		/// <summary>
		/// Имя поля CdaSectionImmNewborn.
		/// </summary>
		public const string pCdaSectionImmNewborn = "CdaSectionImmNewborn";


		#endregion
		#region Описание полей
		#endregion

		#region Описание объекта

		/// <summary>
		/// Описание для объекта Кодирование вакцины в формате CDA.
		/// </summary>
		public const string ObjectDescription = "Кодирование вакцины в формате CDA";

		#endregion

		#region Имя сущности

		/// <summary>
		/// Имя сущности CDA_VACCINE
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VACCINE";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки.
		/// </summary>
		public CDA_VACCINE() : base("AKUZ.CDA_VACCINE") {}

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки, задает DataName - имя фактического типа объекта.
		/// </summary>
		/// <param name="DataName">Имя типа объекта.</param>
		protected CDA_VACCINE(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор для загрузки данных из БД.
		/// </summary>
		protected CDA_VACCINE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Serialization constructor forwarding to the base. It is needed because constructors are
		/// not inherited.
		/// </summary>
		protected CDA_VACCINE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		#endregion
		#region Абстрактные методы

		/// <summary>
		/// Factory for objects loaded by primary key. It must return CDA_VACCINE so the dose rule
		/// in InternalValidate applies to loaded vaccines.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VACCINE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VACCINE(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Версия объекта 'CDA_VACCINE'.
		/// </summary>
		public GuidField CdaVaccineID
{ get { return (GuidField) this.Fields[CDA_VACCINE.aCdaVaccineID]; } }

		/// <summary>
		/// Дата вакцинации.
		/// </summary>
		public DateTimeField VaccinationDate
{ get { return (DateTimeField) this.Fields[CDA_VACCINE.aVaccinationDate]; } }

		/// <summary>
		/// Комментарии.
		/// </summary>
		public StringField Comments
{ get { return (StringField) this.Fields[CDA_VACCINE.aComments]; } }

		/// <summary>
		/// Дозировка.
		/// </summary>
		public DecimalField Doze
{ get { return (DecimalField) this.Fields[CDA_VACCINE.aDoze]; } }


		/// <summary>
		/// Ссылка на версию объекта таблицы 'EHR_RUS_EJQDJJQAQJ'.
		/// </summary>
		public EHR.Entities.EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj
		{
			get { return (EHR.Entities.EHR_RUS_EJQDJJQAQJ) this.Fields[pEhrRusEjqdjjqaqj].Value; }
			set { this.Fields[pEhrRusEjqdjjqaqj].Value = value; }
		}

		/// <summary>
		/// Ссылка на объект 'CDA_SECTION_IMM'.
		/// </summary>
		public CDA_SECTION_IMM CdaSectionImm
		{
			// Validation reaches this section only through ?. , so a vaccine with no section
			// raises no dose error.
			get { return (CDA_SECTION_IMM) this.Fields[pCdaSectionImm].Value; }
			set { this.Fields[pCdaSectionImm].Value = value; }
		}

		/// <summary>
		/// Ссылка на объект 'CDA_SECTION_IMM_NEWBORN'.
		/// </summary>
		public CDA_SECTION_IMM_NEWBORN CdaSectionImmNewborn
		{
			get { return (CDA_SECTION_IMM_NEWBORN) this.Fields[pCdaSectionImmNewborn].Value; }
			set { this.Fields[pCdaSectionImmNewborn].Value = value; }
		}

		#endregion

		#region Методы

		#region GetObject

		public static CDA_VACCINE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VACCINE) BaseObject.GetInstance(_Entity, isNew) : (CDA_VACCINE) apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_VACCINE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VACCINE) BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VACCINE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region GetRequiredAttributes

		/// <summary>
		/// In a ValidationContext this marks Doze as required, together with two paths that lead
		/// from CdaSectionImm to its epicrisis links. Other contexts get only the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection attributes = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				// Each path is the section step followed by that section's own step. The child
				// step names are used exactly as CDA_SECTION_IMM spells them.
				attributes.Add(new Path(sipCdaSectionImm , CDA_SECTION_IMM.sipCdaMaterinityEpicris));
				attributes.Add(new Path(sipCdaSectionImm , CDA_SECTION_IMM.sipCdaMatherinityHospDischargeEpicrisisRenmezo));
				// Doze is listed here without a condition, while InternalValidate demands it only
				// when one of the epicrisis links is set.
				attributes.Add(siaDoze);

			}
			return attributes;
		}
		#endregion
		#region Validate
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// A dose is required only when the section links either epicrisis. For example, a
			// section with CdaMaterinityEpicris set and Doze null gives an error. A null section,
			// or both links null, gives none. A dose of 0 is not null and passes.
			if((CdaSectionImm?.CdaMatherinityHospDischargeEpicrisisRenmezo != null|| CdaSectionImm?.CdaMaterinityEpicris != null) 
				&& Doze.IsNull)
			{
              	// The error is keyed to siaDoze so that it attaches to the dose field. Errors from
              	// the base are kept.
              	errors[this, siaDoze] = "Обязательное поле";
			}

			return errors;
		}
		#endregion
		#endregion
#region ISteps
		/// <summary>
		/// Step strings must match the field-name constants. siaDoze and sipCdaSectionImm are used
		/// by the required-attribute and validation code above.
		/// </summary>
		public static readonly StepString siaCdaVaccineID = new StepString("CdaVaccineID");
		public static readonly StepString siaVaccinationDate = new StepString("VaccinationDate");
		public static readonly StepString siaComments = new StepString("Comments");
		public static readonly StepString siaDoze = new StepString("Doze");
		public static readonly StepString sipEhrRusEjqdjjqaqj = new StepString("EhrRusEjqdjjqaqj");
		public static readonly StepString sipCdaSectionImm = new StepString("CdaSectionImm");
		public static readonly StepString sipCdaSectionImmNewborn = new StepString("CdaSectionImmNewborn");
#endregion
	}
}
