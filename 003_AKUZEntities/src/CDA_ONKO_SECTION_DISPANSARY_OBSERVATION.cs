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
	// Наименование объекта: Информация о диспансерном наблюдении
	[Serializable]
	public class CDA_ONKO_SECTION_DISPANSARY_OBSERVATION
		: AKUZDataObject
	{
		/// <summary>
		/// Attribute names used as the keys of Fields by the typed properties below. Each value
		/// equals its property name, and the a constants cover the scalar attributes. Because
		/// Fields is indexed by these strings, renaming a constant or its stored attribute without
		/// the other breaks the property that reads it.
		/// </summary>
		public const string aOnkRegistryCardID = "OnkRegistryCardID";
		public const string aRegistrationDateTime = "RegistrationDateTime";
		public const string aFirstSurveyDocumentDateTime = "FirstSurveyDocumentDateTime";
		public const string aDeregistrationDateTime = "DeregistrationDateTime";
		public const string aDeathDateTime = "DeathDateTime";
		public const string aMalignantNeoplasmCount = "MalignantNeoplasmCount";
		public const string aDeathMkbCode = "DeathMkbCode";
		public const string aDeathDiagnosis = "DeathDiagnosis";
		public const string aCdaOnkoSectionDispansaryObservationID = "CdaOnkoSectionDispansaryObservationID";
		/// <summary>
		/// Link names. Each link property below reads and writes Fields[name].Value and casts it to
		/// the linked entity type, so assigning null clears the link.
		/// </summary>
		public const string pEhrRusPrk368 = "EhrRusPrk368";
		public const string pEhrRusNk0368 = "EhrRusNk0368";
		public const string pEhrRusNk0470 = "EhrRusNk0470";
		public const string pEhrRusD7VP5P84F2 = "EhrRusD7VP5P84F2";
		public const string pEhrRusNk0372 = "EhrRusNk0372";
		public const string pEhrRusNk0371 = "EhrRusNk0371";
		public const string pEhrRusC43004 = "EhrRusC43004";
		public const string pEhrRusNk0467 = "EhrRusNk0467";
		/// <summary>
		/// The last two links point to the two parent documents. InternalValidate requires at least
		/// one of them to be set.
		/// </summary>
		public const string pCdaOnkoRetrospectiveData = "CdaOnkoRetrospectiveData";
		public const string pCdaOnkoDispanserisationInit = "CdaOnkoDispanserisationInit";

		///<summary>
		/// Классовая константа Наименование объекта
		/// <para>Информация о диспансерном наблюдении</para>
		///</summary>
		public const string ObjectDescription = "Информация о диспансерном наблюдении";
		///<summary>
		/// Классовая константа Наименование сущности БД, к которой вязан объект
		/// <para>AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION</para>
		///</summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION";

		/// <summary>
		/// Binds the instance to the entity name. It is written as a literal, so it must stay equal
		/// to _Entity, which GetInstance uses.
		/// </summary>
		public CDA_ONKO_SECTION_DISPANSARY_OBSERVATION()
			: base("AKUZ.CDA_ONKO_SECTION_DISPANSARY_OBSERVATION")
		{
		}
		/// <summary>
		/// Takes any data name, so KernelGetObject() can create a blank copy under the DataName the
		/// current instance carries.
		/// </summary>
		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Used by the keyed KernelGetObject hook. The description, the apartment and the primary
		/// key value all pass unchanged to the base.
		/// </summary>
		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor needed alongside [Serializable]; the base restores state
		/// from info and context.
		/// </summary>
		protected CDA_ONKO_SECTION_DISPANSARY_OBSERVATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory hook through which the base obtains an object of this concrete type. Returning a
		/// plain base object here would lose the typed properties and the validation overrides of
		/// this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_DISPANSARY_OBSERVATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless form of the hook; it carries over only DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_DISPANSARY_OBSERVATION(DataName);
		}

		// СВОЙСТВА CDA_ONKO_SECTION_DISPANSARY_OBSERVATION
		// StringField Идентификатор карты регистра больных ЗНО
		public StringField OnkRegistryCardID { get { return (StringField)Fields[aOnkRegistryCardID];}}
		// DateTimeField Дата регистрации пациента с впервые в жизни установленным диагнозом ЗНО
		public DateTimeField RegistrationDateTime { get { return (DateTimeField)Fields[aRegistrationDateTime];}}
		// DateTimeField Дата документа первого осмотра/обследования пациента
		public DateTimeField FirstSurveyDocumentDateTime { get { return (DateTimeField)Fields[aFirstSurveyDocumentDateTime];}}
		// DateTimeField Дата снятия с диспансерного учета
		public DateTimeField DeregistrationDateTime { get { return (DateTimeField)Fields[aDeregistrationDateTime];}}
		// DateTimeField Дата смерти пациента
		public DateTimeField DeathDateTime { get { return (DateTimeField)Fields[aDeathDateTime];}}
		// IntField Число выявленных злокачественных новообразований у пациента
		public IntField MalignantNeoplasmCount { get { return (IntField)Fields[aMalignantNeoplasmCount];}}
		// StringField Код МКБ причины смерти пациента
		public StringField DeathMkbCode { get { return (StringField)Fields[aDeathMkbCode];}}
		// StringField Причина смерти пациента
		public StringField DeathDiagnosis { get { return (StringField)Fields[aDeathDiagnosis];}}
		// GuidField Идентификатор записи
		public GuidField CdaOnkoSectionDispansaryObservationID { get { return (GuidField)Fields[aCdaOnkoSectionDispansaryObservationID];}}

		// СВЯЗи CDA_ONKO_SECTION_DISPANSARY_OBSERVATION
		// Наименование связи Первоначальный диагноз, установленный при первом выявлении ЗНО
		public EHR.Entities.EHR_RUS_PRK368 EhrRusPrk368 { get { return (EHR.Entities.EHR_RUS_PRK368) Fields[pEhrRusPrk368].Value; } set { Fields[pEhrRusPrk368].Value = value;}}
		// Наименование связи Метод подтверждения ЗНО
		public EHR.Entities.EHR_RUS_NK0368 EhrRusNk0368 { get { return (EHR.Entities.EHR_RUS_NK0368) Fields[pEhrRusNk0368].Value; } set { Fields[pEhrRusNk0368].Value = value;}}
		// Наименование связи Тип противоопухолевого лекарственного препарата
		public EHR.Entities.EHR_RUS_NK0470 EhrRusNk0470 { get { return (EHR.Entities.EHR_RUS_NK0470) Fields[pEhrRusNk0470].Value; } set { Fields[pEhrRusNk0470].Value = value;}}
		// Наименование связи Основная причина обращения/явки на осмотр
		public EHR.Entities.EHR_RUS_D7VP5P84F2 EhrRusD7VP5P84F2 { get { return (EHR.Entities.EHR_RUS_D7VP5P84F2) Fields[pEhrRusD7VP5P84F2].Value; } set { Fields[pEhrRusD7VP5P84F2].Value = value;}}
		// Наименование связи Статус явки пациента (ф.030-2)
		public EHR.Entities.EHR_RUS_NK0372 EhrRusNk0372 { get { return (EHR.Entities.EHR_RUS_NK0372) Fields[pEhrRusNk0372].Value; } set { Fields[pEhrRusNk0372].Value = value;}}
		// Наименование связи Категория явки пациента (ф.030-2)
		public EHR.Entities.EHR_RUS_NK0371 EhrRusNk0371 { get { return (EHR.Entities.EHR_RUS_NK0371) Fields[pEhrRusNk0371].Value; } set { Fields[pEhrRusNk0371].Value = value;}}
		// Наименование связи Основания направления на лучевую терапию
		public EHR.Entities.EHR_RUS_C43004 EhrRusC43004 { get { return (EHR.Entities.EHR_RUS_C43004) Fields[pEhrRusC43004].Value; } set { Fields[pEhrRusC43004].Value = value;}}
		// Наименование связи Медицинская помощь, в составе которой выполняется оказание медицинской услуги
		public EHR.Entities.EHR_RUS_NK0467 EhrRusNk0467 { get { return (EHR.Entities.EHR_RUS_NK0467) Fields[pEhrRusNk0467].Value; } set { Fields[pEhrRusNk0467].Value = value;}}
		// Наименование связи Реквизиты документа
		public CDA_ONKO_RETROSPECTIVE_DATA CdaOnkoRetrospectiveData { get { return (CDA_ONKO_RETROSPECTIVE_DATA) Fields[pCdaOnkoRetrospectiveData].Value; } set { Fields[pCdaOnkoRetrospectiveData].Value = value;}}
		// Наименование связи Реквизиты документа
		public CDA_ONKO_DISPANSERISATION_INIT CdaOnkoDispanserisationInit { get { return (CDA_ONKO_DISPANSERISATION_INIT) Fields[pCdaOnkoDispanserisationInit].Value; } set { Fields[pCdaOnkoDispanserisationInit].Value = value;}}

		/// <summary>
		/// With no apartment the static BaseObject.GetInstance is used, otherwise the apartment's
		/// own GetInstance, with isNew passed through unchanged. The cast throws
		/// InvalidCastException if another type comes back, while null stays null.
		/// </summary>
		public static CDA_ONKO_SECTION_DISPANSARY_OBSERVATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION) BaseObject.GetInstance(_Entity, isNew) :
			                           (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing, but the object is looked up by primaryKey. Overload choice goes by
		/// argument type: GetInstance(true) binds to the bool overload, so a boolean key value
		/// cannot reach this one.
		/// </summary>
		public static CDA_ONKO_SECTION_DISPANSARY_OBSERVATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION) BaseObject.GetInstance(_Entity, primaryKey) :
			                           (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Path steps that hold the same names as the a constants. They serve as keys in
		/// PathsCollection and in ValidateErrorsCollection.
		/// </summary>
		public static readonly StepString siaOnkRegistryCardID = new StepString("OnkRegistryCardID");
		public static readonly StepString siaRegistrationDateTime = new StepString("RegistrationDateTime");
		public static readonly StepString siaFirstSurveyDocumentDateTime = new StepString("FirstSurveyDocumentDateTime");
		public static readonly StepString siaDeregistrationDateTime = new StepString("DeregistrationDateTime");
		public static readonly StepString siaDeathDateTime = new StepString("DeathDateTime");
		public static readonly StepString siaMalignantNeoplasmCount = new StepString("MalignantNeoplasmCount");
		public static readonly StepString siaDeathMkbCode = new StepString("DeathMkbCode");
		public static readonly StepString siaDeathDiagnosis = new StepString("DeathDiagnosis");
		public static readonly StepString siaCdaOnkoSectionDispansaryObservationID = new StepString("CdaOnkoSectionDispansaryObservationID");
		/// <summary>
		/// One step per link. sipCdaOnkoDispanserisationInit also keys the missing-document error
		/// below. CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK reuses the two document steps from
		/// this class.
		/// </summary>
		public static readonly StepString sipEhrRusPrk368 = new StepString("EhrRusPrk368");
		public static readonly StepString sipEhrRusNk0368 = new StepString("EhrRusNk0368");
		public static readonly StepString sipEhrRusNk0470 = new StepString("EhrRusNk0470");
		public static readonly StepString sipEhrRusD7VP5P84F2 = new StepString("EhrRusD7VP5P84F2");
		public static readonly StepString sipEhrRusNk0372 = new StepString("EhrRusNk0372");
		public static readonly StepString sipEhrRusNk0371 = new StepString("EhrRusNk0371");
		public static readonly StepString sipEhrRusC43004 = new StepString("EhrRusC43004");
		public static readonly StepString sipEhrRusNk0467 = new StepString("EhrRusNk0467");
		public static readonly StepString sipCdaOnkoRetrospectiveData = new StepString("CdaOnkoRetrospectiveData");
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString("CdaOnkoDispanserisationInit");

		/// <summary>
		/// Builds a new empty collection instead of extending the base result. For a
		/// ValidationContext the only required paths reported are the two document links; for any
		/// other context the collection comes back empty.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = new PathsCollection();
			if (context is ValidationContext)
			{
				// Both links are listed even though validation needs only one of them. The
				// either-or rule itself is enforced in InternalValidate.
				paths.Add(sipCdaOnkoDispanserisationInit);
				paths.Add(sipCdaOnkoRetrospectiveData);
			}
			return paths;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are gathered first, and this class adds its own entries to the same
			// collection.
			ValidateErrorsCollection errs = base.InternalValidate(context);
			// Only the case of both links being null is an error. With the init link set and the
			// retrospective link null, nothing is added. With both null, one message is stored
			// under the init step only, never under the retrospective step.
			if (CdaOnkoDispanserisationInit == null && CdaOnkoRetrospectiveData == null)
			{
				errs[this, sipCdaOnkoDispanserisationInit] = "Отсутствует привязка к документу";
			}
			return errs;
		}
	}
}
