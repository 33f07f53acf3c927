#define ARGUMENT_CONTROL
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;


namespace AKUZ.Entities
{
	/// <summary>Дополнительные сведения о консультации</summary>
	[Serializable]
	public class CDA_SECTION_CONSULTATION_ADDINFO : AKUZDataObject
	{
		/// <summary>Объективный статус Атрибут: StringField</summary>
		public const string aObjectiveStatus = "ObjectiveStatus";
		/// <summary>Жалобы Атрибут: StringField</summary>
		public const string aComplaint = "Complaint";
		/// <summary>Анамнез жизни Атрибут: StringField</summary>
		public const string aAnamnesisTalrafen = "AnamnesisTalrafen";
		/// <summary>Анамнез заболевания Атрибут: StringField</summary>
		public const string aAnamnesisDesiase = "AnamnesisDesiase";
		/// <summary>Информация о лечениях, которые пациент проводил самостоятельно Атрибут: StringField</summary>
		public const string aSelfTreatment = "SelfTreatment";
		/// <summary>Первичный ключ. Атрибут: GuidField PK</summary>
		public const string aCdaSectionConsultationAddinfoID = "CdaSectionConsultationAddinfoID";
		/// <summary>Группа здоровья Атрибут: HealthGroup ChoiceField</summary>
		public const string chHealthGroup = "HealthGroup";
		/// <summary>Действующий. Какая медицинская услуга в сводном справочнике медицинских услуг предоставлена Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1065 Код: 9.8; источник 31 Атрибут: EhrRus5p7qt9v2nb FK (CatalogHBMField)</summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		/// <summary>Действующий. Консультация с применением телемедицинских технологий Тип: BOOLEAN Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1044 Код: 2075; источник 31 Атрибут: EhrRusC80KO8QJF4 FK (CatalogHBMField)</summary>
		public const string pEhrRusC80KO8QJF4 = "EhrRusC80KO8QJF4";
		/// <summary>Ссылка на основной документ. Атрибут: VimisCdaConsultationDocument FK (RObjectField) -> AKUZ.VIMIS_CDA_CONSULTATION_DOCUMENT</summary>
		public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
		/// <summary>Протокол Renmezo. Атрибут: CdaConsultationProtocolRenmezo FK (RObjectField) -> AKUZ.CDA_CONSULTATION_PROTOCOL_RENMEZO</summary>
		public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";

		/// <summary><c>Описание экземпляра</c>.</summary>
		public const string ObjectDescription = "Дополнительные сведения о консультации";

		/// <summary>Уникальное имя для идентификации экземпляра сущности системы.</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_CONSULTATION_ADDINFO";

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_CONSULTATION_ADDINFO"/>. Экземпляр обязательно должен быть использован в качестве аргумента метода <see cref="T:PriteTra.Common.BaseObject.Create"/>.
		/// </summary>
		public CDA_SECTION_CONSULTATION_ADDINFO()
			: base("AKUZ.CDA_SECTION_CONSULTATION_ADDINFO") { }

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_CONSULTATION_ADDINFO"/> с именем, соответствующим заданной версии сущности.
		/// </summary>
		protected CDA_SECTION_CONSULTATION_ADDINFO(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Конструктор объекта <see cref="CDA_SECTION_CONSULTATION_ADDINFO"/>.
		/// </summary>
		protected CDA_SECTION_CONSULTATION_ADDINFO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Основной конструктор для сериализации.
		/// </summary>
		protected CDA_SECTION_CONSULTATION_ADDINFO(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Служебный метод для создания экземпляра объекта с заполненной структурой, созданный по образу и подобию.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets the casts in the static GetInstance methods accept
			// framework-built instances.
			return new CDA_SECTION_CONSULTATION_ADDINFO(od, apartment, pkValue);
		}

		/// <summary>
		/// Служебный метод для создания экземпляра объекта по образцу.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on so the new instance keeps this instance's entity version name.
			return new CDA_SECTION_CONSULTATION_ADDINFO(this.DataName);
		}

		/// <summary><c>Объективный статус</c></summary>
		public StringField ObjectiveStatus // Атрибут: StringField
		{
			get { return (StringField)this.Fields[aObjectiveStatus]; }
		}

		/// <summary><c>Жалобы</c></summary>
		public StringField Complaint // Атрибут: StringField
		{
			get { return (StringField)this.Fields[aComplaint]; }
		}

		/// <summary><c>Анамнез жизни</c></summary>
		public StringField AnamnesisTalrafen // Атрибут: StringField
		{
			get { return (StringField)this.Fields[aAnamnesisTalrafen]; }
		}

		/// <summary><c>Анамнез заболевания</c></summary>
		public StringField AnamnesisDesiase // Атрибут: StringField
		{
			get { return (StringField)this.Fields[aAnamnesisDesiase]; }
		}

		/// <summary><c>Информация о лечениях, которые пациент проводил самостоятельно</c></summary>
		public StringField SelfTreatment // Атрибут: StringField
		{
			get { return (StringField)this.Fields[aSelfTreatment]; }
		}

		/// <summary><c>ID набора данных Дополнительные сведения о консультации документа</c>. Первичный ключ.</summary>
		public GuidField CdaSectionConsultationAddinfoID // Атрибут: GuidField PK
		{
			get { return (GuidField)this.Fields[aCdaSectionConsultationAddinfoID]; }
		}

		/// <summary><c>Группа здоровья</c></summary>
		public ChoiceField HealthGroup // Атрибут: HealthGroup ChoiceField
		{
			// The field object is returned, and validation reads IsNull on it, so an unset choice
			// counts as missing.
			get { return (ChoiceField)this.Fields[chHealthGroup]; }
		}

		/// <summary><c>Действующий. Какая медицинская услуга в сводном справочнике медицинских услуг предоставлена</c>. Действующий. Какая медицинская услуга в сводном справочнике медицинских услуг предоставлена Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1065 Код: 9.8; источник 31</summary>
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb // Атрибут: EhrRus5p7qt9v2nb FK (CatalogHBMField) : Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1065 Код: 9.8; источник 31
		{
			// An unset catalog reference reads as null, which is what the protocol branch tests
			// for.
			get { return (EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		/// <summary><c>Действующий. Консультация с применением телемедицинских технологий</c>. Действующий. Консультация с применением телемедицинских технологий Тип: BOOLEAN Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1044 Код: 2075; источник 31</summary>
		public EHR_RUS_C80KO8QJF4 EhrRusC80KO8QJF4 // Атрибут: EhrRusC80KO8QJF4 FK (CatalogHBMField) : Тип: BOOLEAN Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1044 Код: 2075; источник 31
		{
			get { return (EHR_RUS_C80KO8QJF4)this.Fields[pEhrRusC80KO8QJF4].Value; }
			set { this.Fields[pEhrRusC80KO8QJF4].Value = value; }
		}

		/// <summary><c>Основной документ</c>. Ссылка на основной документ</summary>
		public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument // Атрибут: VimisCdaConsultationDocument FK (RObjectField) -> AKUZ.VIMIS_CDA_CONSULTATION_DOCUMENT
		{
			// The main document is one of the two links InternalValidate accepts as the section's
			// anchor.
			get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)this.Fields[pVimisCdaConsultationDocument].Value; }
			set { this.Fields[pVimisCdaConsultationDocument].Value = value; }
		}

		/// <summary><c>Протокол Renmezo (<b>Протокол Renmezo</b>)</c>. Протокол Renmezo</summary>
		public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo // Атрибут: CdaConsultationProtocolRenmezo FK (RObjectField) -> AKUZ.CDA_CONSULTATION_PROTOCOL_RENMEZO
		{
			// Setting a protocol switches validation to the protocol branch. The two catalog codes
			// must then be filled, and the health group is no longer required.
			get { return (CDA_CONSULTATION_PROTOCOL_RENMEZO)this.Fields[pCdaConsultationProtocolRenmezo].Value; }
			set { this.Fields[pCdaConsultationProtocolRenmezo].Value = value; }
		}

		/// <summary>
		/// Получить экземпляр <see cref="CDA_SECTION_CONSULTATION_ADDINFO"/>.
		/// </summary>
		/// <param name="isNew">
		/// <c>true</c> - всегда формировать новый экземпляр объекта, <c>false</c> - формирование нового экземпляра только если не существует такого же новоиспеченного.
		/// </param>
		/// <param name="apartment">
		/// <c>null</c> - получение экземпляра сущности из корзины сессии, иначе получение его из указанной корзины сессии.
		/// </param>
		public new static CDA_SECTION_CONSULTATION_ADDINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// With no apartment the session-wide store is used. The cast throws
				// InvalidCastException if the entity name resolves to another type.
				return (CDA_SECTION_CONSULTATION_ADDINFO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_CONSULTATION_ADDINFO)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр существующего объекта <see cref="CDA_SECTION_CONSULTATION_ADDINFO"/> по значениям первичного ключа.
		/// </summary>
		/// <param name="primaryKey">
		/// Значения <see cref="Id"/>, <see cref="PrimaryKeyFields"/>.
		/// </param>
		/// <param name="apartment">Ссылка на коллекцию загруженных и созданных объектов или null. Если null, то объект не будет добавлен в корзину сессии для слежения за ним.</param>
		public new static CDA_SECTION_CONSULTATION_ADDINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// Without an apartment, the loaded object is not tracked by a session store.
				return (CDA_SECTION_CONSULTATION_ADDINFO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_CONSULTATION_ADDINFO)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				// All five paths are marked required in a validation context. InternalValidate
				// demands them only per branch: the catalog codes when there is a protocol, the
				// health group when there is none.
				result.Add(sipEhrRus5p7qt9v2nb);
				result.Add(sipEhrRusC80KO8QJF4);
				result.Add(sipCdaConsultationProtocolRenmezo);
				result.Add(sipVimisCdaConsultationDocument);
				result.Add(sichHealthGroup);
			}

			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base rules run first, and the checks below add to the same result.
			ValidateErrorsCollection result = base.InternalValidate(context);

			// The section must be tied to a protocol or to a main document. When neither is set,
			// the error is filed under the protocol path, even though linking only the main
			// document would also satisfy the rule.
			if (CdaConsultationProtocolRenmezo == null && VimisCdaConsultationDocument == null) { result[this, sipCdaConsultationProtocolRenmezo] = "Отсутствует привязка к документу"; }

			// With a protocol, the two catalog codes become mandatory and the health group is not
			// checked; without one, only the health group is. Example: with the main document set,
			// no protocol and HealthGroup unset, there is one error on HealthGroup. With both
			// links null there are two errors, the missing link and HealthGroup.
			if (CdaConsultationProtocolRenmezo != null)
			{
				if (EhrRus5p7qt9v2nb == null) { result[this, sipEhrRus5p7qt9v2nb] = "Обязательное поле"; }
				if (EhrRusC80KO8QJF4 == null) { result[this, sipEhrRusC80KO8QJF4] = "Обязательное поле"; }
			}
			else if (HealthGroup.IsNull) { result[this, sichHealthGroup] = "Обязательное поле"; }

			return result;
		}

		/// <summary>Строковый путь доступа к атрибуту <see cref="ObjectiveStatus"/>.</summary>
		public static readonly StepString siaObjectiveStatus = new StepString(aObjectiveStatus);
		/// <summary>Строковый путь доступа к атрибуту <see cref="Complaint"/>.</summary>
		public static readonly StepString siaComplaint = new StepString(aComplaint);
		/// <summary>Строковый путь доступа к атрибуту <see cref="AnamnesisTalrafen"/>.</summary>
		public static readonly StepString siaAnamnesisTalrafen = new StepString(aAnamnesisTalrafen);
		/// <summary>Строковый путь доступа к атрибуту <see cref="AnamnesisDesiase"/>.</summary>
		public static readonly StepString siaAnamnesisDesiase = new StepString(aAnamnesisDesiase);
		/// <summary>Строковый путь доступа к атрибуту <see cref="SelfTreatment"/>.</summary>
		public static readonly StepString siaSelfTreatment = new StepString(aSelfTreatment);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaSectionConsultationAddinfoID"/>.</summary>
		public static readonly StepString siaCdaSectionConsultationAddinfoID = new StepString(aCdaSectionConsultationAddinfoID);
		/// <summary>Строковый путь доступа к атрибуту <see cref="HealthGroup"/>.</summary>
		public static readonly StepString sichHealthGroup = new StepString(chHealthGroup);
		/// <summary>Строковый путь доступа к атрибуту <see cref="EhrRus5p7qt9v2nb"/>.</summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		/// <summary>Строковый путь доступа к атрибуту <see cref="EhrRusC80KO8QJF4"/>.</summary>
		public static readonly StepString sipEhrRusC80KO8QJF4 = new StepString(pEhrRusC80KO8QJF4);
		/// <summary>Строковый путь доступа к атрибуту <see cref="VimisCdaConsultationDocument"/>.</summary>
		public static readonly StepString sipVimisCdaConsultationDocument = new StepString(pVimisCdaConsultationDocument);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaConsultationProtocolRenmezo"/>.</summary>
		public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString(pCdaConsultationProtocolRenmezo);

		/// <summary><c>HealthGroup</c></summary>
		public static class _HealthGroup
		{
			/// <summary>
			/// These are the values stored in the HealthGroup choice field. Each name matches its
			/// number, so _3 is 3. Validation only checks that some value is set, not which one.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
	}
}
