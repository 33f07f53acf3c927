using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;


namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for a non-drug medical manipulation. Every property reads its value from Fields by a
	/// string key, so each key constant must match the field name in the description of
	/// "AKUZ.CDA_NONDRUG_MEDMANIPULATION".
	/// </summary>
	[Serializable]
	public class CDA_NONDRUG_MEDMANIPULATION : AKUZDataObject
	{
		/// <summary>
		/// The prefixes follow the property kinds below: "a" keys are plain fields, "p" keys are
		/// references to other entities and "c" keys are child lists. If a constant is renamed
		/// without the field description, the matching property no longer finds its field.
		/// </summary>
		public const string aCdaNondrugMedmanipulationID = "CdaNondrugMedmanipulationID";
		public const string aMedManipulationDesc = "MedManipulationDesc";
		public const string aMedProcedureBeginDate = "MedProcedureBeginDate";
		public const string aMedProcedureEndDate = "MedProcedureEndDate";
		public const string aMedProcedureFrequence = "MedProcedureFrequence";
		public const string aMedServicesCount = "MedServicesCount";
		public const string pCdaSectionNondrugMedmanipulation = "CdaSectionNondrugMedmanipulation";
		public const string pEhrRusE1RHAHJLUC = "EhrRusE1RHAHJLUC";
		public const string cNondrugMedmanipulationMedservices = "NondrugMedmanipulationMedservices";
		public const string cNondrugMedmanipulationZ00005Links = "NondrugMedmanipulationZ00005Links";
		public const string cNondrugMedmanipulationC44003Links = "NondrugMedmanipulationC44003Links";
		public const string cNondrugMedmanipulationSpecinstrs = "NondrugMedmanipulationSpecinstrs";
		/// <summary>
		/// Step forms of the same names, used as paths when validating and collecting required
		/// attributes. Each must stay equal to its string constant above.
		/// </summary>
		public readonly static StepString siaCdaNondrugMedmanipulationID = new StepString("CdaNondrugMedmanipulationID");
		public readonly static StepString siaMedManipulationDesc = new StepString("MedManipulationDesc");
		public readonly static StepString siaMedProcedureBeginDate = new StepString("MedProcedureBeginDate");
		public readonly static StepString siaMedProcedureEndDate = new StepString("MedProcedureEndDate");
		public readonly static StepString siaMedProcedureFrequence = new StepString("MedProcedureFrequence");
		public readonly static StepString siaMedServicesCount = new StepString("MedServicesCount");
		public readonly static StepString sipCdaSectionNondrugMedmanipulation = new StepString("CdaSectionNondrugMedmanipulation");
		public readonly static StepString sipEhrRusE1RHAHJLUC = new StepString("EhrRusE1RHAHJLUC");
		public readonly static StepString sicNondrugMedmanipulationMedservices = new StepString("NondrugMedmanipulationMedservices");
		public readonly static StepString sicNondrugMedmanipulationZ00005Links = new StepString("NondrugMedmanipulationZ00005Links");
		public readonly static StepString sicNondrugMedmanipulationC44003Links = new StepString("NondrugMedmanipulationC44003Links");
		public readonly static StepString sicNondrugMedmanipulationSpecinstrs = new StepString("NondrugMedmanipulationSpecinstrs");

		public const string ObjectDescription = "Медицинская процедура или манипуляция";
		public const string _Entity = "AKUZ.CDA_NONDRUG_MEDMANIPULATION";

		/// <summary>
		/// The public constructor passes the same name as _Entity, so the two must change together.
		/// </summary>
		public CDA_NONDRUG_MEDMANIPULATION () : base("AKUZ.CDA_NONDRUG_MEDMANIPULATION") { }

		protected CDA_NONDRUG_MEDMANIPULATION (string DataName) : base(DataName) { }

		protected CDA_NONDRUG_MEDMANIPULATION (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_NONDRUG_MEDMANIPULATION (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns this concrete class, so the object can be cast to it as GetInstance does. An
		/// explicit cast of an object of another type throws InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_NONDRUG_MEDMANIPULATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Same for the parameterless path. DataName keeps the name the instance was built with.
		/// </summary>
		protected override BaseObject KernelGetObject ()
		{
			return new CDA_NONDRUG_MEDMANIPULATION(DataName);
		}

		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public new GuidField CdaNondrugMedmanipulationID
		{
			get { return (GuidField)Fields[aCdaNondrugMedmanipulationID]; }
		}

		/// <summary>
		/// Поле "Наименование медицинской манипуляции (процедуры)"
		/// </summary>
		public new StringField MedManipulationDesc
		{
			get { return (StringField)Fields[aMedManipulationDesc]; }
		}

		/// <summary>
		/// Поле "Дата начала выполнения медицинской манипуляции (процедуры)"
		/// </summary>
		public new DateTimeField MedProcedureBeginDate
		{
			get { return (DateTimeField)Fields[aMedProcedureBeginDate]; }
		}

		/// <summary>
		/// Поле "Дата окончания выполнения медицинской манипуляции (процедуры)"
		/// </summary>
		public new DateTimeField MedProcedureEndDate
		{
			get { return (DateTimeField)Fields[aMedProcedureEndDate]; }
		}

		/// <summary>
		/// Поле "Кратность выполнения медицинской манипуляции (процедуры)"
		/// </summary>
		public new StringField MedProcedureFrequence
		{
			get { return (StringField)Fields[aMedProcedureFrequence]; }
		}

		/// <summary>
		/// Поле "Количество услуг в документе"
		/// </summary>
		public new IntField MedServicesCount
		{
			get { return (IntField)Fields[aMedServicesCount]; }
		}

		/// <summary>
		/// Ссылающийся объект по полю "Секция: Медицинская процедура или манипуляция"
		/// </summary>
		public new CDA_SECTION_NONDRUG_MEDMANIPULATION CdaSectionNondrugMedmanipulation
		{
			// The cast passes null through, so an empty reference reads as null. A stored object
			// of another type throws InvalidCastException.
			get { return (CDA_SECTION_NONDRUG_MEDMANIPULATION)Fields[pCdaSectionNondrugMedmanipulation].Value; }
			set { Fields[pCdaSectionNondrugMedmanipulation].Value = value; }
		}

		/// <summary>
		/// Ссылающийся объект по полю "Элемент справочника "Категории медицинской помощи  по условиям оказания" [EHR.E.1.1.R.HA.HJL.UC]" (Дата версии изменения: 11.07.2023). Номер в реестре НСИ 1.2.643.5.1.13.13.99.2.3251, методика 34-НСИ Рубрикатор клинических рекомендаций"
		/// </summary>
		public new EHR.Entities.EHR_RUS_E1RHAHJLUC EhrRusE1RHAHJLUC
		{
			get { return (EHR.Entities.EHR_RUS_E1RHAHJLUC)Fields[pEhrRusE1RHAHJLUC].Value; }
			set { Fields[pEhrRusE1RHAHJLUC].Value = value; }
		}

		/// <summary>
		/// Дочерний список по связи "1-M: Информация об оказанных мед. услугах по связанной манипуляции|процедуре"
		/// </summary>
		public new ChildList NondrugMedmanipulationMedservices
		{
			get { return (ChildList)Fields[cNondrugMedmanipulationMedservices]; }
		}

		/// <summary>
		/// Дочерний список по связи "1-M: Связка манипуляция-профессия исполнителя"
		/// </summary>
		public new ChildList NondrugMedmanipulationZ00005Links
		{
			get { return (ChildList)Fields[cNondrugMedmanipulationZ00005Links]; }
		}

		/// <summary>
		/// Дочерний список по связи "1-M: Связка манипуляция-вид медицинской помощи"
		/// </summary>
		public new ChildList NondrugMedmanipulationC44003Links
		{
			get { return (ChildList)Fields[cNondrugMedmanipulationC44003Links]; }
		}

		/// <summary>
		/// Дочерний список по связи "1-M: Особенность проведения исследования, манипуляции (MSDS0214)"
		/// </summary>
		public new ChildList NondrugMedmanipulationSpecinstrs
		{
			get { return (ChildList)Fields[cNondrugMedmanipulationSpecinstrs]; }
		}

		/// <summary>
		/// Создает экземпляр сущности CDA_NONDRUG_MEDMANIPULATION
		/// </summary>
		/// <param name="isNew">Если true - рабочий экземпляр, по умолчанию -	true</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool)"/>
		public new static CDA_NONDRUG_MEDMANIPULATION GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global BaseObject lookup is used. Otherwise the instance
			// comes from the given apartment.
			if (apartment == null)
				return (CDA_NONDRUG_MEDMANIPULATION)BaseObject.GetInstance(CDA_NONDRUG_MEDMANIPULATION._Entity, isNew);
			return (CDA_NONDRUG_MEDMANIPULATION)apartment.GetInstance(CDA_NONDRUG_MEDMANIPULATION._Entity, isNew);
		}

		/// <summary>
		/// Получает по указанному значению первичного ключа экземпляр сущности CDA_NONDRUG_MEDMANIPULATION
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Выделенный номер для работы с экземплярами объектов определенного типа (сеанс работы). По умолчанию - глобальный апартамент</param>
		/// <returns>Созданный экземпляр</returns>
		/// <exception cref="ObjectAlreadyDeletedException">Если экземпляр с указанным значением первичного ключа уже помечен операцией удаления</exception>
		public new static CDA_NONDRUG_MEDMANIPULATION GetInstance (object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key follows the same apartment rule.
			if (apartment == null)
				return (CDA_NONDRUG_MEDMANIPULATION)BaseObject.GetInstance(CDA_NONDRUG_MEDMANIPULATION._Entity, primaryKey);
			return (CDA_NONDRUG_MEDMANIPULATION)apartment.GetInstance(CDA_NONDRUG_MEDMANIPULATION._Entity, primaryKey);
		}

		/// <summary>
		/// Only for a ValidationContext, the required attributes of each child entity are added
		/// under its child-list step, so required-field paths reach into the children. The entity
		/// names here must match the entities those lists hold.
		/// </summary>
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			PathsCollection coll = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				coll.GetCollection(sicNondrugMedmanipulationMedservices).Add(BaseObject.GetRequiredAttributes("AKUZ.NONDRUG_MEDMANIPULATION_MEDSERVICE", context));
				coll.GetCollection(sicNondrugMedmanipulationZ00005Links).Add(BaseObject.GetRequiredAttributes("AKUZ.NONDRUG_MEDMANIPULATION_Z00005_LINK", context));
				coll.GetCollection(sicNondrugMedmanipulationC44003Links).Add(BaseObject.GetRequiredAttributes("AKUZ.NONDRUG_MEDMANIPULATION_C44003_LINK", context));
				coll.GetCollection(sicNondrugMedmanipulationSpecinstrs).Add(BaseObject.GetRequiredAttributes("AKUZ.NONDRUG_MEDMANIPULATION_SPECINSTR", context));
			}
			return coll;
		}

		/// <summary>
		/// Base errors come first, and child errors are added to the same collection. An empty
		/// child list is skipped, so none of the four lists is required here. A non-empty list is
		/// validated through its step.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate (ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if (NondrugMedmanipulationMedservices.Count > 0)
				Validate(context, sicNondrugMedmanipulationMedservices, result);
			if (NondrugMedmanipulationZ00005Links.Count > 0)
				Validate(context, sicNondrugMedmanipulationZ00005Links, result);
			if (NondrugMedmanipulationC44003Links.Count > 0)
				Validate(context, sicNondrugMedmanipulationC44003Links, result);
			if (NondrugMedmanipulationSpecinstrs.Count > 0)
				Validate(context, sicNondrugMedmanipulationSpecinstrs, result);
			return result;
		}
	}
}
