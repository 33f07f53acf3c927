using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Linq;
using VCLib.SDProcessing;
using VCLib.Entities;



namespace AKUZ.Entities
{
	/// <summary>
	/// Организация
	/// </summary>
	[Serializable]
	public class ORGANIZATION : AKUZDataObject
	{
		/// <summary>
		/// Имя поля справочника "OrganizationID".
		/// </summary>
		public const string aOrganizationID = "OrganizationID";
		
		/// <summary>
		/// Имя поля справочника "Name".
		/// </summary>
		public const string aName = "Name";
		
		/// <summary>
		/// Имя поля справочника "ShortName".
		/// </summary>
		public const string aShortName = "ShortName";
		
		/// <summary>
		/// Имя поля справочника "INN".
		/// </summary>
		public const string aINN = "INN";
		
		/// <summary>
		/// Имя поля справочника "KPP".
		/// </summary>
		public const string aKPP = "KPP";
		
		/// <summary>
		/// Имя поля справочника "Code".
		/// </summary>
		public const string aCode = "Code";
		
		/// <summary>
		/// Имя поля справочника "BIK".
		/// </summary>
		public const string aBIK = "BIK";
		
		/// <summary>
		/// Имя поля справочника "RS".
		/// </summary>
		public const string aRS = "RS";
		
		/// <summary>
		/// Имя поля справочника "KS".
		/// </summary>
		public const string aKS = "KS";
		
		/// <summary>
		/// Имя поля ссылки "Address".
		/// </summary>
		public const string lAddress = "Address";
		
		/// <summary>
		/// Имя дочернего объекта "Contracts".
		/// </summary>
		public const string cContracts = "Contracts";
		
		/// <summary>
		/// Краткое описание объекта.
		/// </summary>
		public const string ObjectDescription = "Организация";
		
		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public new const string _Entity = "AKUZ.ORGANIZATION";
		
		/// <summary>
		/// Создает новый объект.
		/// </summary>
		public ORGANIZATION () : base (_Entity) {}

		/// <summary>
		/// Создает новый объект на основе дескриптора.
		/// </summary>
		protected ORGANIZATION (string DataName) : base (DataName) {}

		/// <summary>
		/// Создает экземпляр сущности ORGANIZATION.
		/// </summary>		
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected ORGANIZATION (IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		/// <summary>
		/// Десериализация экземпляра класса ORGANIZATION.
		/// </summary>
		/// <param name="info">Хранилище сериализованного объекта.</param>
		/// <param name="context">Описывает источник и назначение сериализованного потока, определенного в
		/// <see cref="System.Runtime.Serialization.SerializationInfo"/>.</param>
		protected ORGANIZATION (System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Возвращает новый объект ORGANIZATION.
		/// </summary>
		/// <param name="od">Дескриптор объекта данных.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		/// <returns>Новый объект ORGANIZATION.</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Descriptor-based creation must return ORGANIZATION, or the casts in GetInstance
			// fail.
			return new ORGANIZATION (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый объект ORGANIZATION.
		/// </summary>
		/// <returns>Новый объект ORGANIZATION.</returns>
		protected override BaseObject KernelGetObject ()
		{
			// The new object takes this object's DataName, not the _Entity constant.
			return new ORGANIZATION (DataName);
		}
		
		/// <summary>
		/// Первичный ключ.
		/// </summary>
		public GuidField OrganizationID
		{
			get
			{
				return (GuidField) Fields [aOrganizationID];
			}
		}
		
		/// <summary>
		/// Наименование.
		/// </summary>
		public StringField Name
		{
			get
			{
				return (StringField) Fields [aName];
			}
		}
		
		/// <summary>
		/// Короткое наименование.
		/// </summary>
		public StringField ShortName
		{
			get
			{
				return (StringField) Fields [aShortName];
			}
		}
		
		/// <summary>
		/// ИНН.
		/// </summary>
		public StringField INN
		{
			get
			{
				return (StringField) Fields [aINN];
			}
		}
		
		/// <summary>
		/// КПП.
		/// </summary>
		public StringField KPP
		{
			get
			{
				return (StringField) Fields [aKPP];
			}
		}
		
		/// <summary>
		/// Код.
		/// </summary>
		public StringField Code
		{
			get
			{
				return (StringField) Fields [aCode];
			}
		}
		
		/// <summary>
		/// БИК.
		/// </summary>
		public StringField BIK
		{
			get
			{
				return (StringField) Fields [aBIK];
			}
		}
		
		/// <summary>
		/// Расчетный счет.
		/// </summary>
		public StringField RS
		{
			get
			{
				return (StringField) Fields [aRS];
			}
		}
		
		/// <summary>
		/// Корреспондентский счет.
		/// </summary>
		public StringField KS
		{
			get
			{
				return (StringField) Fields [aKS];
			}
		}
		
		/// <summary>
		/// Адрес.
		/// </summary>
		public ADDRESS Address
		{
			get
			{
				// This reads the linked address, which is null while unset. InternalValidate skips
				// address validation in that case.
				return (ADDRESS) Fields [lAddress].Value;
			}
			set
			{
				Fields [lAddress].Value = value;
			}
		}
		
		/// <summary>
		/// Контракты
		/// </summary>
		public ChildList Contracts
		{
			get
			{
				return (ChildList) Fields [cContracts];
			}
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта ORGANIZATION.
		/// </summary>
		/// <param name="isNew">Признак нового объекта.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static ORGANIZATION GetInstance (bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global BaseObject scope. Otherwise the apartment creates
			// and holds the organisation.
			if (apartment == null)
				return (ORGANIZATION) BaseObject.GetInstance (_Entity, isNew);
			else
				return (ORGANIZATION) apartment.GetInstance (_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр объекта ORGANIZATION.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Область видимости объекта.</param>
		public new static ORGANIZATION GetInstance (object primaryKey, Apartment apartment = null)
		{
			// This is a primary-key lookup in the chosen scope. Null passes through, and a
			// different type under _Entity throws InvalidCastException.
			if (apartment == null)
				return (ORGANIZATION) BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (ORGANIZATION) apartment.GetInstance (_Entity, primaryKey);
		}
		
		/// <summary>
		/// Переопределяет и возвращает множество путей к полям объекта, обязательные для
		/// их корректной обработки в указанном контексте.
		/// </summary>
		/// <param name="context">Контекст, в котором вычисляется множество путей к полям,
		/// обязательным для их корректной обработки.</param>
		/// <returns>Множество путей к полям объекта, обязательных для
		/// их корректной обработки в указанном контексте.</returns>
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			// The base requirements come first, and this class only adds to them. Other contexts
			// get the base set unchanged.
			var result = base.GetRequiredAttributes (context);
			// The extra paths apply only when validating, so InternalValidate finds the bank and
			// tax fields and the address already loaded.
			if (context is ValidationContext)
			{
				// The address entity's own required paths are nested under the Address path, so
				// the nested Validate call has the address fields it needs. The string
				// "AKUZ.ADDRESS" must match the address entity's identifier.
				result.GetCollection(silAddress).Add (BaseObject.GetRequiredAttributes ("AKUZ.ADDRESS", context));
				result.Add(siaINN);
				result.Add(siaKPP);
				result.Add(siaBIK);
				result.Add(siaRS);
				result.Add(siaKS);
			}
			return result;
		}
		
		/// <summary>
		/// Выполняет валидацию информации в атрибутах объекта.
		/// </summary>
		/// <param name="context">Контекст валидации.</param>
		/// <returns>Коллекция ошибок валидации.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are kept, and the checks below add to the same collection. One failed
			// check never stops the later ones.
			var result = base.InternalValidate(context);
			string innError;
			// An empty INN is not reported here; only a filled-in value is checked. The failure
			// message comes back through innError and is stored under the INN path.
			if (!INN.IsEmpty && !U.IsInnValid(INN.Value, out innError, 0))
				result[this, siaINN] = innError;
			string kppError;
			// KPP follows the same rule: an empty value passes, and a non-empty invalid one gets
			// its message under the KPP path.
			if (!KPP.IsEmpty && !U.IsKPPValid(KPP.Value, out kppError))
				result[this, siaKPP] = kppError;
			string bikError;
			// BIK is checked only when filled in. An invalid BIK does not prevent the KS check
			// below.
			if (!BIK.IsEmpty && !U.IsBIKValid(BIK.Value, out bikError))
				result[this, siaBIK] = bikError;
			string ksError;
			// The correspondent account is checked together with BIK.Value. That value is passed
			// even when BIK is empty or has just failed its own check, so both fields can carry
			// errors at once.
			if (!KS.IsEmpty && !U.IsBillNumberValid(BillType.CorrespondentAccount, KS.Value, BIK.Value, out ksError))
				result[this, siaKS] = ksError;
			// The address's own errors are merged into this organisation's result, so one Validate
			// call reports both. With no address, nothing is added.
			if (Address != null)
				result.Join(((BaseObject) Address).Validate(context));
			return result;
		}
		
		/// <summary>
		/// These step paths mirror the field-name constants. silAddress is the key for the nested
		/// address requirements and sicContracts names the child list, so each must stay equal to
		/// its constant.
		/// </summary>
		public static readonly StepString
			siaOrganizationID = new StepString ("OrganizationID"),
			siaName = new StepString ("Name"),
			siaShortName = new StepString ("ShortName"),
			siaINN = new StepString ("INN"),
			siaKPP = new StepString ("KPP"),
			siaCode = new StepString ("Code"),
			siaBIK = new StepString ("BIK"),
			siaRS = new StepString ("RS"),
			siaKS = new StepString ("KS"),
			silAddress = new StepString ("Address"),
			sicContracts = new StepString ("Contracts");
	}
}
