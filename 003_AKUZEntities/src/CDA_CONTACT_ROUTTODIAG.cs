using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using EHR.Entities;
using OBSC.Entities;
using VMP.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Entities;
using SELSARIA.Entities;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс сущности "Контактные данные"
	/// </summary>
	[Serializable]
	public class CDA_CONTACT_ROUTTODIAG : AKUZDataObject
	{
		/// <summary>
		/// The only owner this entity holds is the patient representative. The contact itself is
		/// one string, not structured parts.
		/// </summary>
		public const string aCdaContactRouttodiagID = "CdaContactRouttodiagID";		// Идентификатор контактной информации (Guid)
		public const string aContact = "Contact";		// Контактные данные (Фиксированные значения) (String)
		public const string pCdaRepresentativeRouttodiag = "CdaRepresentativeRouttodiag";		// Представитель пациента (CDA_REPRESENTATIVE_ROUTTODIAG)

		public const string ObjectDescription = "Контактные данные"; // Описание сущности из репозитория (Текст)
		public const string _Entity = "AKUZ.CDA_CONTACT_ROUTTODIAG";	// Наименование сущности

		/// <summary>
		/// The entity name here must equal _Entity, or GetInstance would ask for a different
		/// entity.
		/// </summary>
		public CDA_CONTACT_ROUTTODIAG() : base("AKUZ.CDA_CONTACT_ROUTTODIAG") {}
		protected CDA_CONTACT_ROUTTODIAG(string DataName) : base(DataName) { }
		protected CDA_CONTACT_ROUTTODIAG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CONTACT_ROUTTODIAG(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region .GetInstance(...)
		/// <summary>
		/// Создание экземпляра класса CDA_CONTACT_ROUTTODIAG
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// The factory creates this type, which the casts in GetInstance rely on.
			return new CDA_CONTACT_ROUTTODIAG(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание экземпляра класса CDA_CONTACT_ROUTTODIAG
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONTACT_ROUTTODIAG(DataName);
		}
		#endregion

		#region Описание свойств сущности
		/// <summary>
		/// Описание атрибута "Идентификатор контактной информации" (Guid)
		/// </summary>
		public GuidField CdaContactRouttodiagID
		{
			// Returns the field object itself, so callers read or set its value through the field.
			get { return (GuidField)Fields[aCdaContactRouttodiagID]; }
		}
		/// <summary>
		/// Описание атрибута "Контактные данные (Фиксированные значения)" (String)
		/// </summary>
		public StringField Contact
		{
			get { return (StringField)Fields[aContact]; }
		}
		/// <summary>
		/// Описание атрибута "Представитель пациента" (CDA_REPRESENTATIVE_ROUTTODIAG)
		/// </summary>
		public CDA_REPRESENTATIVE_ROUTTODIAG CdaRepresentativeRouttodiag
		{
			// Null when no representative is linked.
			get { return (CDA_REPRESENTATIVE_ROUTTODIAG)Fields[pCdaRepresentativeRouttodiag].Value; }
			set { Fields[pCdaRepresentativeRouttodiag].Value = value; }
		}
		#endregion

		#region Статические методы класса
		/// <summary>
		/// Создание нового экземпляра объекта CDA_CONTACT_ROUTTODIAG
		/// </summary>
		/// <param name="isNew">Закрасить ли все поля объекта для грида</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Новый пустой экземпляр объекта CDA_CONTACT_ROUTTODIAG</returns>
		public static CDA_CONTACT_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the class-level lookup is used; with one, the instance comes from
			// it.
			if (apartment == null)
				return (CDA_CONTACT_ROUTTODIAG)CDA_CONTACT_ROUTTODIAG.GetInstance(_Entity, isNew);
			else
				return (CDA_CONTACT_ROUTTODIAG)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Найти на сервере объект с таким PrimaryKey
		/// </summary>
		/// <param name="primaryKey">Значение ключа объекта</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Объект CDA_CONTACT_ROUTTODIAG</returns>
		public static CDA_CONTACT_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument never reaches this overload; it binds to the isNew one.
			if (apartment == null)
				return (CDA_CONTACT_ROUTTODIAG)CDA_CONTACT_ROUTTODIAG.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONTACT_ROUTTODIAG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строковые поля для выражение
		/// <summary>
		/// Keep in step with the constants above, because paths name attributes by this exact text.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaContactRouttodiagID = new PriteTra.Expression.StepString("CdaContactRouttodiagID");
		public static readonly PriteTra.Expression.StepString siaContact = new PriteTra.Expression.StepString("Contact");
		public static readonly PriteTra.Expression.StepString sipCdaRepresentativeRouttodiag = new PriteTra.Expression.StepString("CdaRepresentativeRouttodiag");
		#endregion

	}
}
