#define ARGUMENT_CONTROL
using System;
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
	/// <summary>Решение консилиума</summary>
	[Serializable]
	public class CDA_SECTION_COUNCIL_DECISION : AKUZDataObject
	{
		/// <summary>Первичный ключ. Атрибут: GuidField PK</summary>
		public const string aCdaSectionCouncilDecisionID = "CdaSectionCouncilDecisionID";
		/// <summary>Выбор строки из справочника решений консилиума. Атрибут: StringField</summary>
		public const string aTextDescription = "TextDescription";
		/// <summary>Протокол консилиума. Атрибут: CdaSectionConsiliumOnko FK (RObjectField) -> AKUZ.CDA_SECTION_CONSILIUM_ONKO</summary>
		public const string pCdaSectionConsiliumOnko = "CdaSectionConsiliumOnko";
		/// <summary>Действующий. Решение консилиума Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1058 Код: 1.5; источник 23 Атрибут: EhrRusB415UBPNSD FK (CatalogHBMField)</summary>
		public const string pEhrRusB415UBPNSD = "EhrRusB415UBPNSD";

		/// <summary><c>Описание экземпляра</c>.</summary>
		public const string ObjectDescription = "Решение консилиума";

		/// <summary>Уникальное имя для идентификации экземпляра сущности системы.</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_COUNCIL_DECISION";

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_COUNCIL_DECISION"/>. Экземпляр обязательно должен быть использован в качестве аргумента метода <see cref="T:PriteTra.Common.BaseObject.Create"/>.
		/// </summary>
		public CDA_SECTION_COUNCIL_DECISION()
			: base("AKUZ.CDA_SECTION_COUNCIL_DECISION") { }

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_COUNCIL_DECISION"/> с именем, соответствующим заданной версии сущности.
		/// </summary>
		protected CDA_SECTION_COUNCIL_DECISION(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Конструктор объекта <see cref="CDA_SECTION_COUNCIL_DECISION"/>.
		/// </summary>
		protected CDA_SECTION_COUNCIL_DECISION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Основной конструктор для сериализации.
		/// </summary>
		protected CDA_SECTION_COUNCIL_DECISION(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Служебный метод для создания экземпляра объекта с заполненной структурой, созданный по образу и подобию.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets the casts in the static GetInstance methods accept
			// framework-built instances.
			return new CDA_SECTION_COUNCIL_DECISION(od, apartment, pkValue);
		}

		/// <summary>
		/// Служебный метод для создания экземпляра объекта по образцу.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on so the new instance keeps this instance's entity version name.
			return new CDA_SECTION_COUNCIL_DECISION(this.DataName);
		}

		/// <summary><c>ID набора данных Решение консилиума документа</c>. Первичный ключ.</summary>
		public GuidField CdaSectionCouncilDecisionID // Атрибут: GuidField PK
		{
			get { return (GuidField)this.Fields[aCdaSectionCouncilDecisionID]; }
		}

		/// <summary><c>Текстовое описание</c>. Выбор строки из Справочника решений консилиума.</summary>
		public StringField TextDescription // Атрибут: StringField
		{
			// Free text. Nothing in this class requires it or checks that it agrees with the
			// catalog code.
			get { return (StringField)this.Fields[aTextDescription]; }
		}

		/// <summary><c>Протокол консилиума</c>. Протокол консилиума</summary>
		public CDA_SECTION_CONSILIUM_ONKO CdaSectionConsiliumOnko // Атрибут: CdaSectionConsiliumOnko FK (RObjectField) -> AKUZ.CDA_SECTION_CONSILIUM_ONKO
		{
			// This is the back reference to the consilium. Its setter does not touch the
			// consilium's own decision field, so each side of the link is set separately.
			get { return (CDA_SECTION_CONSILIUM_ONKO)this.Fields[pCdaSectionConsiliumOnko].Value; }
			set { this.Fields[pCdaSectionConsiliumOnko].Value = value; }
		}

		/// <summary><c>Действующий. Решение консилиума</c>. Действующий. Решение консилиума Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1058 Код: 1.5; источник 23</summary>
		public EHR_RUS_B415UBPNSD EhrRusB415UBPNSD // Атрибут: EhrRusB415UBPNSD FK (CatalogHBMField) : Тип: CE.RUS Кодовая система: urn:oid:1.2.643.5.1.13.13.11.1058 Код: 1.5; источник 23
		{
			// Reads null when unset. This class adds no required attributes or validation of its
			// own, so no rule here demands the code.
			get { return (EHR_RUS_B415UBPNSD)this.Fields[pEhrRusB415UBPNSD].Value; }
			set { this.Fields[pEhrRusB415UBPNSD].Value = value; }
		}

		/// <summary>
		/// Получить экземпляр <see cref="CDA_SECTION_COUNCIL_DECISION"/>.
		/// </summary>
		/// <param name="isNew">
		/// <c>true</c> - всегда формировать новый экземпляр объекта, <c>false</c> - формирование нового экземпляра только если не существует такого же новоиспеченного.
		/// </param>
		/// <param name="apartment">
		/// <c>null</c> - получение экземпляра сущности из корзины сессии, иначе получение его из указанной корзины сессии.
		/// </param>
		public new static CDA_SECTION_COUNCIL_DECISION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// With no apartment the session-wide store is used. The cast throws
				// InvalidCastException if the entity name resolves to another type.
				return (CDA_SECTION_COUNCIL_DECISION)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_COUNCIL_DECISION)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр существующего объекта <see cref="CDA_SECTION_COUNCIL_DECISION"/> по значениям первичного ключа.
		/// </summary>
		/// <param name="primaryKey">
		/// Значения <see cref="Id"/>, <see cref="PrimaryKeyFields"/>.
		/// </param>
		/// <param name="apartment">Ссылка на коллекцию загруженных и созданных объектов или null. Если null, то объект не будет добавлен в корзину сессии для слежения за ним.</param>
		public new static CDA_SECTION_COUNCIL_DECISION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// Without an apartment, the loaded object is not tracked by a session store.
				return (CDA_SECTION_COUNCIL_DECISION)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_COUNCIL_DECISION)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaSectionCouncilDecisionID"/>.</summary>
		public static readonly StepString siaCdaSectionCouncilDecisionID = new StepString(aCdaSectionCouncilDecisionID);
		/// <summary>Строковый путь доступа к атрибуту <see cref="TextDescription"/>.</summary>
		public static readonly StepString siaTextDescription = new StepString(aTextDescription);
		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaSectionConsiliumOnko"/>.</summary>
		public static readonly StepString sipCdaSectionConsiliumOnko = new StepString(pCdaSectionConsiliumOnko);
		/// <summary>Строковый путь доступа к атрибуту <see cref="EhrRusB415UBPNSD"/>.</summary>
		public static readonly StepString sipEhrRusB415UBPNSD = new StepString(pEhrRusB415UBPNSD);
	}
}
