/*
 * Exposes one stored record as typed accessors: a text code, a date, a decimal value and a text
 * Formula. It has two links, to a parent HOSPITAL_REESTR_ITEM and to a
 * MOVEMENT_RESULT_VMP_SERVICE_LINK. Field properties index the inherited Fields collection by the
 * constants below. Link properties read and write the Value of the matching field. The static
 * GetInstance overloads create or load objects under the _Entity key, either globally or in a
 * given Apartment. The KernelGetObject overrides supply objects of this class to the framework.
 */
using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Элемент счета-реестра дополнительные ВМП</summary>
	[SerializableAttribute()]
	public partial class HOSPITAL_REESTR_R_VMP : AKUZDataObject
	{
		#region Constants
		/// <summary>Условный идентификатор сущности (для быстрого создания <see cref="GetInstance(bool, Apartment)"/>)</summary>
		public const string _Entity = "AKUZ.HOSPITAL_REESTR_R_VMP";
		#endregion
		#region Constructors
		/// <summary>Создание <see cref="HOSPITAL_REESTR_R_VMP"/> приложения</summary>
		public HOSPITAL_REESTR_R_VMP() : 
				base("AKUZ.HOSPITAL_REESTR_R_VMP")
		{
		}

		/// <summary>Создание <see cref="HOSPITAL_REESTR_R_VMP"/></summary>
		protected HOSPITAL_REESTR_R_VMP(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>Загрузка <see cref="HOSPITAL_REESTR_R_VMP"/> из базы данных</summary>
		protected HOSPITAL_REESTR_R_VMP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>Десериализация <see cref="HOSPITAL_REESTR_R_VMP"/></summary>
		protected HOSPITAL_REESTR_R_VMP(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// The framework gets an object of this class built by the loading constructor from od,
		/// apartment and pkValue.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_REESTR_R_VMP(od, apartment, pkValue);
		}

		/// <summary>
		/// The blank object reuses the current DataName, so copies keep the name this instance was
		/// created with.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_REESTR_R_VMP(DataName);
		}
		#endregion
		#region Properties
		#region Fields

		/// <summary>Поле HospitalReestrRVmpID</summary>
		public GuidField HospitalReestrRVmpID { get { return (GuidField)Fields[aHospitalReestrRVmpID]; } }
		/// <summary>Поле VMP</summary>
		public StringField VMP { get { return (StringField)Fields[aVMP]; } }
		/// <summary>Поле DATVMP</summary>
		public DateTimeField DATVMP { get { return (DateTimeField)Fields[aDATVMP]; } }
		/// <summary>Поле STOVMP</summary>
		public DecimalField STOVMP { get { return (DecimalField)Fields[aSTOVMP]; } }
		/// <summary>Поле Formula</summary>
		public StringField Formula { get { return (StringField)Fields[aFormula]; } }

		#endregion
		#region Link's

		public HOSPITAL_REESTR_ITEM HospitalReestrItem { get { return (HOSPITAL_REESTR_ITEM)Fields[pHospitalReestrItem].Value; } set { Fields[pHospitalReestrItem].Value = value; } }

		/// <summary>
		/// This second link works like HospitalReestrItem: the getter casts the stored Value, and
		/// the setter writes it with no check here.
		/// </summary>
		public MOVEMENT_RESULT_VMP_SERVICE_LINK MovementResultVmpServiceLink { get { return (MOVEMENT_RESULT_VMP_SERVICE_LINK)Fields[pMovementResultVmpServiceLink].Value; } set { Fields[pMovementResultVmpServiceLink].Value = value; } }

		#region Collections
		#endregion
		#endregion
		#endregion
		#region Constants
		/// <summary>
		/// The a prefix marks plain fields and p the two links. Each string has to equal the field
		/// name that Fields holds and the alias text in the companion declaration.
		/// </summary>
		public const string aHospitalReestrRVmpID = "HospitalReestrRVmpID";
		public const string aVMP = "VMP";
		public const string aDATVMP = "DATVMP";
		public const string aSTOVMP = "STOVMP";
		public const string aFormula = "Formula";

		public const string pHospitalReestrItem = "HospitalReestrItem";
		public const string pMovementResultVmpServiceLink = "MovementResultVmpServiceLink";


		public const string ObjectDescription = "Элемент счета-реестра дополнительные ВМП";
		#endregion
		#region Methods
		#region Static Methods
		/// <summary>Создать экземпляр HOSPITAL_REESTR_R_VMP</summary>
		/// <param name="isNew">Создание нового экземпляра</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_R_VMP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment sends creation to BaseObject.GetInstance, otherwise the apartment
			// handles it. The result is cast to this class.
			if(apartment == null){
				return (HOSPITAL_REESTR_R_VMP)BaseObject.GetInstance(_Entity, isNew);
			}
			return (HOSPITAL_REESTR_R_VMP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр HOSPITAL_REESTR_R_VMP по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_R_VMP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key follows the same null-apartment split as creation.
			if(apartment == null){
				return (HOSPITAL_REESTR_R_VMP)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (HOSPITAL_REESTR_R_VMP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // static method
		#endregion // methods
	}
}
