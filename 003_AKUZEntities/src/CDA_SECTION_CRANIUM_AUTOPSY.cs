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
using System.Linq;
using System.Runtime.CompilerServices;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;


namespace AKUZ.Entities
{
	/// <summary>Полость черепа</summary>
	[Serializable]
	public class CDA_SECTION_CRANIUM_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
	{
		/// <summary>Ссылка на протокол аутопсии Атрибут: CdaAutopsy FK (RObjectField) -> AKUZ.CDA_AUTOPSY</summary>
		public const string pCdaAutopsy = "CdaAutopsy";

		/// <summary><c>Описание экземпляра</c>.</summary>
		public new const string ObjectDescription = "Полость черепа";

		/// <summary>Уникальное имя для идентификации экземпляра сущности системы.</summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_CRANIUM_AUTOPSY";

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_CRANIUM_AUTOPSY"/>. Экземпляр обязательно должен быть использован в качестве аргумента метода <see cref="T:PriteTra.Common.BaseObject.Create"/>.
		/// </summary>
		public CDA_SECTION_CRANIUM_AUTOPSY()
			: base("AKUZ.CDA_SECTION_CRANIUM_AUTOPSY") { }

		/// <summary>
		/// Конструктор нового экземпляра сущности <see cref="CDA_SECTION_CRANIUM_AUTOPSY"/> с именем, соответствующим заданной версии сущности.
		/// </summary>
		protected CDA_SECTION_CRANIUM_AUTOPSY(string DataName)
			: base(DataName) { }

		/// <summary>
		/// Конструктор объекта <see cref="CDA_SECTION_CRANIUM_AUTOPSY"/>.
		/// </summary>
		protected CDA_SECTION_CRANIUM_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Основной конструктор для сериализации.
		/// </summary>
		protected CDA_SECTION_CRANIUM_AUTOPSY(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Служебный метод для создания экземпляра объекта с заполненной структурой, созданный по образу и подобию.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets the casts in the static GetInstance methods accept
			// framework-built instances.
			return new CDA_SECTION_CRANIUM_AUTOPSY(od, apartment, pkValue);
		}

		/// <summary>
		/// Служебный метод для создания экземпляра объекта по образцу.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_CRANIUM_AUTOPSY(this.DataName);
		}

		/// <summary><c>Ссылка на протокол аутопсии</c>. Ссылка на протокол аутопсии</summary>
		public CDA_AUTOPSY CdaAutopsy // Атрибут: CdaAutopsy FK (RObjectField) -> AKUZ.CDA_AUTOPSY
		{
			get { return (CDA_AUTOPSY)this.Fields[pCdaAutopsy].Value; }
			set { this.Fields[pCdaAutopsy].Value = value; }
		}

		/// <summary>
		/// Получить экземпляр <see cref="CDA_SECTION_CRANIUM_AUTOPSY"/>.
		/// </summary>
		/// <param name="isNew">
		/// <c>true</c> - всегда формировать новый экземпляр объекта, <c>false</c> - формирование нового экземпляра только если не существует такого же новоиспеченного.
		/// </param>
		/// <param name="apartment">
		/// <c>null</c> - получение экземпляра сущности из корзины сессии, иначе получение его из указанной корзины сессии.
		/// </param>
		public new static CDA_SECTION_CRANIUM_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				// _Entity here hides the base class constant, so the lookup resolves the cranium
				// entity rather than its base.
				return (CDA_SECTION_CRANIUM_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_CRANIUM_AUTOPSY)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр существующего объекта <see cref="CDA_SECTION_CRANIUM_AUTOPSY"/> по значениям первичного ключа.
		/// </summary>
		/// <param name="primaryKey">
		/// Значения <see cref="Id"/>, <see cref="PrimaryKeyFields"/>.
		/// </param>
		/// <param name="apartment">Ссылка на коллекцию загруженных и созданных объектов или null. Если null, то объект не будет добавлен в корзину сессии для слежения за ним.</param>
		public new static CDA_SECTION_CRANIUM_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_CRANIUM_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_CRANIUM_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				// Marks the inherited vital-parameter list as required during validation. The
				// minimum of 14 is enforced only in InternalValidate.
				result.Add(sicCdaSvedenVitAutopsy);
			}

			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base section rules run first, so the check below adds to the inherited errors
			// instead of replacing them.
			ValidateErrorsCollection result = base.InternalValidate(context);

			// At least 14 vital-parameter entries are required: 13 fails, 14 passes, and an empty
			// list fails too. Only the count is checked here.
			if (CdaSvedenVitAutopsy.Count < 14) { result[this, sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 14 витальных параметров"; }

			return result;
		}

		/// <summary>Строковый путь доступа к атрибуту <see cref="CdaAutopsy"/>.</summary>
		public static readonly StepString sipCdaAutopsy = new StepString(pCdaAutopsy);
	}
}
