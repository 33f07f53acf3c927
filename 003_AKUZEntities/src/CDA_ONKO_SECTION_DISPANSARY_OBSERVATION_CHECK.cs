//Сформировано DataObjectGenerator для WinForms 01.10.2018 13:27:29
//
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	// Наименование объекта: Информация о явках пациента на осмотр
	[Serializable]
	public class CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK
		: AKUZDataObject
	{
		/// <summary>
		/// Record identifier attribute, then the two parent document links, then the c constant
		/// that names the child list of individual visit records.
		/// </summary>
		public const string aCdaOnkoSectionDispansaryObservationCheckID = "CdaOnkoSectionDispansaryObservationCheckID";
		public const string pCdaOnkoRetrospectiveData = "CdaOnkoRetrospectiveData";
		public const string pCdaOnkoDispanserisationInit = "CdaOnkoDispanserisationInit";
		public const string cCdaOnkoDispansaryObservationChecks = "CdaOnkoDispansaryObservationChecks";

		///<summary>
		/// Классовая константа Наименование объекта
		/// <para>Информация о явках пациента на осмотр</para>
		///</summary>
		public const string ObjectDescription = "Информация о явках пациента на осмотр";
		///<summary>
		/// Классовая константа Наименование сущности БД, к которой вязан объект
		/// <para>AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK</para>
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK";

		/// <summary>
		/// Binds the instance to the entity name. The literal must stay equal to _Entity, which
		/// GetInstance uses.
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK()
			: base("AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK")
		{
		}
		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK(string DataName)
			: base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory hooks that let the base create instances of this concrete type, either keyed by
		/// description, apartment and primary key, or blank under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK(DataName);
		}

		// СВОЙСТВА CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK
		// GuidField Идентификатор записи
		public GuidField CdaOnkoSectionDispansaryObservationCheckID { get { return (GuidField)Fields[aCdaOnkoSectionDispansaryObservationCheckID];}}

		// СВЯЗи CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK
		// Наименование связи Реквизиты документа
		public CDA_ONKO_RETROSPECTIVE_DATA CdaOnkoRetrospectiveData { get { return (CDA_ONKO_RETROSPECTIVE_DATA) Fields[pCdaOnkoRetrospectiveData].Value; } set { Fields[pCdaOnkoRetrospectiveData].Value = value;}}
		// Наименование связи Реквизиты документа
		public CDA_ONKO_DISPANSERISATION_INIT CdaOnkoDispanserisationInit { get { return (CDA_ONKO_DISPANSERISATION_INIT) Fields[pCdaOnkoDispanserisationInit].Value; } set { Fields[pCdaOnkoDispanserisationInit].Value = value;}}
		// Наименование связи Информация о явках пациента на осмотр
		public ChildList CdaOnkoDispansaryObservationChecks { get { return (ChildList) Fields[cCdaOnkoDispansaryObservationChecks];}}

		/// <summary>
		/// No apartment routes to BaseObject.GetInstance, otherwise to the apartment's GetInstance.
		/// A result of another type makes the cast throw; null stays null.
		/// </summary>
		public static CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK) BaseObject.GetInstance(_Entity, isNew) :
			                           (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK) BaseObject.GetInstance(_Entity, primaryKey) :
			                           (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Path steps that mirror the constants above. sicCdaOnkoDispansaryObservationChecks keys
		/// both the nested child requirements and the empty-list error.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionDispansaryObservationCheckID = new StepString("CdaOnkoSectionDispansaryObservationCheckID");
		public static readonly StepString sipCdaOnkoRetrospectiveData = new StepString("CdaOnkoRetrospectiveData");
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString("CdaOnkoDispanserisationInit");
		public static readonly StepString sicCdaOnkoDispansaryObservationChecks = new StepString("CdaOnkoDispansaryObservationChecks");

		/// <summary>
		/// Extends the base collection rather than replacing it. For a ValidationContext, the
		/// required attributes of CDA_ONKO_DISPANSARY_OBSERVATION_CHECK are nested under the child
		/// list step, and both document links are added.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.GetCollection(sicCdaOnkoDispansaryObservationChecks).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.CDA_ONKO_DISPANSARY_OBSERVATION_CHECK._Entity, context));
				// These steps come from CDA_ONKO_SECTION_DISPANSARY_OBSERVATION. They hold the
				// same link names as the sip fields of this class.
				paths.Add(CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipCdaOnkoDispanserisationInit);
				paths.Add(CDA_ONKO_SECTION_DISPANSARY_OBSERVATION.sipCdaOnkoRetrospectiveData);
			}
			return paths;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// An empty list yields "Обязательное поле" on the list step. Otherwise the list is
			// passed to Validate with that step and the shared errs.
			if (CdaOnkoDispansaryObservationChecks.Count == 0)
			{
				errs[this, sicCdaOnkoDispansaryObservationChecks] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaOnkoDispansaryObservationChecks, errs);
			}
			// Runs for every child whether or not the else branch ran, and does nothing on an
			// empty list. Each element is cast to CDA_ONKO_DISPANSARY_OBSERVATION_CHECK, and its
			// own error collection is merged in through Join.
			foreach (AKUZ.Entities.CDA_ONKO_DISPANSARY_OBSERVATION_CHECK element in CdaOnkoDispansaryObservationChecks)
			{
				errs.Join(element.Validate(context));
			}
			// Same either-or document rule as the observation section. For example, zero children
			// and no document links give two errors besides any base ones: one on the list step
			// and one on the init step.
			if (CdaOnkoDispanserisationInit == null && CdaOnkoRetrospectiveData == null)
			{
				errs[this, sipCdaOnkoDispanserisationInit] = "Отсутствует привязка к документу";
			}
			return errs;
		}
	}
}
