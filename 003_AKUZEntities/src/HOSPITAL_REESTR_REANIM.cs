/*
 * Exposes one stored record as typed accessors. Its fields are an integer, a text code, two dates,
 * two decimal values and a text field named Formula, and it links to a parent
 * HOSPITAL_REESTR_ITEM. Each property indexes the inherited Fields collection by one of the
 * constants below and casts the entry to its field class. New and stored objects come from the
 * static GetInstance overloads, keyed by _Entity. The KernelGetObject overrides let the framework
 * create objects of this class through the protected constructors.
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
	/// <summary>Элемент счета-реестра реанимации</summary>
	[SerializableAttribute()]
	public partial class HOSPITAL_REESTR_REANIM : AKUZDataObject
	{
		#region Constants
		/// <summary>Условный идентификатор сущности (для быстрого создания <see cref="GetInstance(bool, Apartment)"/>)</summary>
		public const string _Entity = "AKUZ.HOSPITAL_REESTR_REANIM";
		#endregion
		#region Constructors
		/// <summary>Создание <see cref="HOSPITAL_REESTR_REANIM"/> приложения</summary>
		public HOSPITAL_REESTR_REANIM() : 
				base("AKUZ.HOSPITAL_REESTR_REANIM")
		{
		}

		/// <summary>Создание <see cref="HOSPITAL_REESTR_REANIM"/></summary>
		protected HOSPITAL_REESTR_REANIM(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>Загрузка <see cref="HOSPITAL_REESTR_REANIM"/> из базы данных</summary>
		protected HOSPITAL_REESTR_REANIM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>Десериализация <see cref="HOSPITAL_REESTR_REANIM"/></summary>
		protected HOSPITAL_REESTR_REANIM(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// The loading constructor gets od, apartment and pkValue unchanged. This gives the
		/// framework an object of this class, matching the cast in GetInstance.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_REESTR_REANIM(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank object named with this instance's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_REESTR_REANIM(DataName);
		}
		#endregion
		#region Properties
		#region Fields

		/// <summary>Поле HospitalReestrReanimID</summary>
		public GuidField HospitalReestrReanimID { get { return (GuidField)Fields[aHospitalReestrReanimID]; } }
		/// <summary>Поле NOMOTD_R</summary>
		public IntField NOMOTD_R { get { return (IntField)Fields[aNOMOTD_R]; } }
		/// <summary>Поле PROFK</summary>
		public StringField PROFK { get { return (StringField)Fields[aPROFK]; } }
		/// <summary>Поле DATIN</summary>
		public DateTimeField DATIN { get { return (DateTimeField)Fields[aDATIN]; } }
		/// <summary>Поле DATOUT</summary>
		public DateTimeField DATOUT { get { return (DateTimeField)Fields[aDATOUT]; } }
		/// <summary>Поле STO</summary>
		public DecimalField STO { get { return (DecimalField)Fields[aSTO]; } }
		/// <summary>Поле STO1</summary>
		public DecimalField STO1 { get { return (DecimalField)Fields[aSTO1]; } }
		/// <summary>Поле Formula</summary>
		public StringField Formula { get { return (StringField)Fields[aFormula]; } }

		#endregion
		#region Link's

		/// <summary>
		/// The getter casts the link field's Value to HOSPITAL_REESTR_ITEM and throws if another
		/// class is stored. The setter assigns to the field directly.
		/// </summary>
		public HOSPITAL_REESTR_ITEM HospitalReestrItem { get { return (HOSPITAL_REESTR_ITEM)Fields[pHospitalReestrItem].Value; } set { Fields[pHospitalReestrItem].Value = value; } }

		#region Collections
		#endregion
		#endregion
		#endregion
		#region Constants
		/// <summary>
		/// Names used as Fields keys by the getters above. Each must match the registered field
		/// name and the alias string in the companion declaration.
		/// </summary>
		public const string aHospitalReestrReanimID = "HospitalReestrReanimID";
		public const string aNOMOTD_R = "NOMOTD_R";
		public const string aPROFK = "PROFK";
		public const string aDATIN = "DATIN";
		public const string aDATOUT = "DATOUT";
		public const string aSTO = "STO";
		public const string aSTO1 = "STO1";
		public const string aFormula = "Formula";

		public const string pHospitalReestrItem = "HospitalReestrItem";


		public const string ObjectDescription = "Элемент счета-реестра реанимации";
		#endregion
		#region Methods
		#region Static Methods
		/// <summary>Создать экземпляр HOSPITAL_REESTR_REANIM</summary>
		/// <param name="isNew">Создание нового экземпляра</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_REANIM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, creation goes to the static BaseObject factory; with one, it
			// goes to that apartment. isNew defaults to true.
			if(apartment == null){
				return (HOSPITAL_REESTR_REANIM)BaseObject.GetInstance(_Entity, isNew);
			}
			return (HOSPITAL_REESTR_REANIM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр HOSPITAL_REESTR_REANIM по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_REANIM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key through the same two routes. The result is cast to this class.
			if(apartment == null){
				return (HOSPITAL_REESTR_REANIM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (HOSPITAL_REESTR_REANIM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // static method
		#endregion // methods
	}
}
