using System;
using System.Text;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary><para>Адрес</para><para></para></summary>
	[Serializable]
	public class FRMO_address : AKUZDataObject
	{
		/// <summary>
		/// Название атрибута 'Идентификатор' FrmoAddressID типа Guid
		/// </summary>
		public const string aFrmoAddressID = "FrmoAddressID";
		/// <summary>
		/// Название атрибута 'Код населенного пункта' aoidArea типа String
		/// </summary>
		public const string aaoidArea = "aoidArea";
		/// <summary>
		/// Название атрибута 'Код улицы' aoidStreet типа String
		/// </summary>
		public const string aaoidStreet = "aoidStreet";
		/// <summary>
		/// Название атрибута 'Код дома' houseid типа String
		/// </summary>
		public const string ahouseid = "houseid";
		/// <summary>
		/// Название атрибута 'Наименование населенного пункта' areaName типа String
		/// </summary>
		public const string aareaName = "areaName";
		/// <summary>
		/// Название атрибута 'Сокращение типа населенного пункта' prefixArea типа String
		/// </summary>
		public const string aprefixArea = "prefixArea";
		/// <summary>
		/// Название атрибута 'Наименование улицы' streetName типа String
		/// </summary>
		public const string astreetName = "streetName";
		/// <summary>
		/// Название атрибута 'Сокращение типа улицы' prefixStreet типа String
		/// </summary>
		public const string aprefixStreet = "prefixStreet";
		/// <summary>
		/// Название атрибута 'Номер дома' house типа String
		/// </summary>
		public const string ahouse = "house";
		/// <summary>
		/// Название атрибута 'Номер корпуса' building типа String
		/// </summary>
		public const string abuilding = "building";
		/// <summary>
		/// Название атрибута 'Номер строения' structmo типа String
		/// </summary>
		public const string astructmo = "structmo";
		/// <summary>
		/// Название атрибута 'Номер квартиры' flat типа String
		/// </summary>
		public const string aflat = "flat";
		/// <summary>
		/// Название атрибута 'Глобальный уникальный идентификатор дома' houseguid типа String
		/// </summary>
		public const string ahouseguid = "houseguid";
		/// <summary>
		/// Название атрибута 'GARguid' GARguid типа String
		/// </summary>
		public const string aGARguid = "GARguid";

		/// <summary>
		/// Название связи 'Субъект Федерации' region с сущностью 'EHR_RUS_J5PHS5F9RA'
		/// </summary>
		public const string pregion = "region";
		/// <summary>
		/// Название связи 'Город' FIASCity с сущностью 'FIAS_ADDRESS_OBJECT'
		/// </summary>
		public const string pFIASCity = "FIASCity";
		/// <summary>
		/// Название связи 'Улица по классификатору' FIASStreet с сущностью 'FIAS_ADDRESS_OBJECT'
		/// </summary>
		public const string pFIASStreet = "FIASStreet";
		/// <summary>
		/// Название связи 'Дом по классификатору' FIASHouse
		/// </summary>
		public const string pFIASHouse = "FIASHouse";
		/// <summary>
		/// Название связи FrmoSiteAddress с сущностью 'FRMO_siteAddress'
		/// </summary>
		public const string pFrmoSiteAddress = "FrmoSiteAddress";
		/// <summary>
		/// Название связи 'Адрес МО' FrmoMoAddress с сущностью 'FRMO_moAddress'
		/// </summary>
		public const string pFrmoMoAddress = "FrmoMoAddress";
		/// <summary>
		/// Название связи 'Медицинская организация' FrmoMo с сущностью 'FRMO_mo'
		/// </summary>
		public const string pFrmoMo = "FrmoMo";
		/// <summary>
		/// Название связи 'Адреса вертолетных площадок' FrmoHelipadAddresses с сущностью 'FRMO_helipadAddresses'
		/// </summary>
		public const string pFrmoHelipadAddresses = "FrmoHelipadAddresses";
		/// <summary>
		/// Название связи 'Параметры службы авиационной скорой помощи' FrmoAirAmbulance с сущностью 'FRMO_airAmbulance'
		/// </summary>
		public const string pFrmoAirAmbulance = "FrmoAirAmbulance";
		/// <summary>
		/// Название связи FrmoHouseGroundAddress с сущностью 'FRMO_houseGroundAddress'
		/// </summary>
		public const string pFrmoHouseGroundAddress = "FrmoHouseGroundAddress";
		/// <summary>
		/// Название связи FrmoNrPmuLicAppobj с сущностью 'FRMO_nrPmuLicAppobj'
		/// </summary>
		public const string pFrmoNrPmuLicAppobj = "FrmoNrPmuLicAppobj";
		/// <summary>
		/// Название связи 'Медицинская техника' FrmoMoEquipment с сущностью 'FRMO_mo_equipment'
		/// </summary>
		public const string pFrmoMoEquipment = "FrmoMoEquipment";
		/// <summary>
		/// Название связи FrmoBuildingAddress с сущностью 'FRMO_buildingAddress'
		/// </summary>
		public const string pFrmoBuildingAddress = "FrmoBuildingAddress";

		/// <summary>
		/// Название сущности
		/// </summary>
		public const string ObjectDescription = "Адрес";
		/// <summary>
		/// Технологический идентификатор сущности
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_address";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public FRMO_address()
			: base("AKUZ.FRMO_address")
		{ }

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName">Идентификатор сущности</param>
		protected FRMO_address(string DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="od">Описание сущности содержащее состав полей и связей</param>
		/// <param name="apartment">Контейнер с уже загруженными объектами - для объекта будут 
		/// сформированы ссылки на связанные объекты в этом контейнере при помощи которых
		/// можно перемещаться по объектной модели</param>
		/// <param name="pkValue">Значение первичного ключа извлекаемого объекта</param>
		protected FRMO_address(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="info">ISerializable info</param>
		/// <param name="context">ISerializable context</param>
		protected FRMO_address(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		#region Наборы данных

		#endregion

		/// <summary>
		/// Kernel factory for a loaded record. It must return this type, because both GetInstance
		/// overloads cast the result to FRMO_address.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_address(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName instead of the fixed identifier used by the public
		/// constructor.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new FRMO_address(DataName);
		}

		#region Свойства доступа к полям

		/// <summary>
		/// Идентификатор
		/// </summary>
		public PriteTra.Common.Fields.GuidField FrmoAddressID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aFrmoAddressID]; }
		}

		/// <summary>
		/// Код населенного пункта
		/// </summary>
		public PriteTra.Common.Fields.StringField aoidArea
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aaoidArea]; }
		}

		/// <summary>
		/// Код улицы
		/// </summary>
		public PriteTra.Common.Fields.StringField aoidStreet
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aaoidStreet]; }
		}

		/// <summary>
		/// Код дома
		/// </summary>
		public PriteTra.Common.Fields.StringField houseid
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[ahouseid]; }
		}

		/// <summary>
		/// Наименование населенного пункта
		/// </summary>
		public PriteTra.Common.Fields.StringField areaName
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aareaName]; }
		}

		/// <summary>
		/// Сокращение типа населенного пункта
		/// </summary>
		public PriteTra.Common.Fields.StringField prefixArea
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aprefixArea]; }
		}

		/// <summary>
		/// Наименование улицы
		/// </summary>
		public PriteTra.Common.Fields.StringField streetName
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[astreetName]; }
		}

		/// <summary>
		/// Сокращение типа улицы
		/// </summary>
		public PriteTra.Common.Fields.StringField prefixStreet
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aprefixStreet]; }
		}

		/// <summary>
		/// Номер дома
		/// </summary>
		public PriteTra.Common.Fields.StringField house
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[ahouse]; }
		}

		/// <summary>
		/// Номер корпуса
		/// </summary>
		public PriteTra.Common.Fields.StringField building
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[abuilding]; }
		}

		/// <summary>
		/// Номер строения
		/// </summary>
		public PriteTra.Common.Fields.StringField structmo
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[astructmo]; }
		}

		/// <summary>
		/// Номер квартиры
		/// </summary>
		public PriteTra.Common.Fields.StringField flat
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aflat]; }
		}

		/// <summary>
		/// Глобальный уникальный идентификатор дома
		/// </summary>
		public PriteTra.Common.Fields.StringField houseguid
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[ahouseguid]; }
		}

		/// <summary>
		/// GARguid
		/// </summary>
		public PriteTra.Common.Fields.StringField GARguid
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aGARguid]; }
		}

#endregion

#region Свойства доступа к связям

		/// <summary>
		/// Субъект Федерации
		/// </summary>
		public EHR.Entities.EHR_RUS_J5PHS5F9RA region
		{
			// Federal subject link. Its name attribute starts the GeoCodingAddress text, and the
			// link is declared required during validation.
			get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pregion].Value; }
			set { Fields[pregion].Value = value; }
		}

		/// <summary>
		/// Связь с FRMO_siteAddress
		/// </summary>
		public FRMO_siteAddress FrmoSiteAddress
		{
			get { return (FRMO_siteAddress)Fields[pFrmoSiteAddress].Value; }
			set { Fields[pFrmoSiteAddress].Value = value; }
		}

		/// <summary>
		/// Адрес МО
		/// </summary>
		public FRMO_moAddress FrmoMoAddress
		{
			get { return (FRMO_moAddress)Fields[pFrmoMoAddress].Value; }
			set { Fields[pFrmoMoAddress].Value = value; }
		}

		/// <summary>
		/// Медицинская организация
		/// </summary>
		public FRMO_mo FrmoMo
		{
			get { return (FRMO_mo)Fields[pFrmoMo].Value; }
			set { Fields[pFrmoMo].Value = value; }
		}

		/// <summary>
		/// Адреса вертолетных площадок
		/// </summary>
		public FRMO_helipadAddresses FrmoHelipadAddresses
		{
			get { return (FRMO_helipadAddresses)Fields[pFrmoHelipadAddresses].Value; }
			set { Fields[pFrmoHelipadAddresses].Value = value; }
		}

		/// <summary>
		/// Параметры службы авиационной скорой помощи
		/// </summary>
		public FRMO_airAmbulance FrmoAirAmbulance
		{
			get { return (FRMO_airAmbulance)Fields[pFrmoAirAmbulance].Value; }
			set { Fields[pFrmoAirAmbulance].Value = value; }
		}

		/// <summary>
		/// Связь с FRMO_houseGroundAddress
		/// </summary>
		public FRMO_houseGroundAddress FrmoHouseGroundAddress
		{
			get { return (FRMO_houseGroundAddress)Fields[pFrmoHouseGroundAddress].Value; }
			set { Fields[pFrmoHouseGroundAddress].Value = value; }
		}

		/// <summary>
		/// Связь с FRMO_nrPmuLicAppobj
		/// </summary>
		public FRMO_nrPmuLicAppobj FrmoNrPmuLicAppobj
		{
			get { return (FRMO_nrPmuLicAppobj)Fields[pFrmoNrPmuLicAppobj].Value; }
			set { Fields[pFrmoNrPmuLicAppobj].Value = value; }
		}

		/// <summary>
		/// Медицинская техника
		/// </summary>
		public FRMO_mo_equipment FrmoMoEquipment
		{
			get { return (FRMO_mo_equipment)Fields[pFrmoMoEquipment].Value; }
			set { Fields[pFrmoMoEquipment].Value = value; }
		}

		/// <summary>
		/// Связь с FRMO_buildingAddress
		/// </summary>
		public FRMO_buildingAddress FrmoBuildingAddress
		{
			get { return (FRMO_buildingAddress)Fields[pFrmoBuildingAddress].Value; }
			set { Fields[pFrmoBuildingAddress].Value = value; }
		}

#endregion

#region Свойства доступа к наборам дочерних записей

#endregion

		/// <summary>
		/// Получение экземпляра объекта класса FRMO_address
		/// </summary>
		/// <param name="isNew">true - создание нового объекта, false - загрузка первого объекта из базы данных</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта класса FRMO_address</returns>
		public static new FRMO_address GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the kernel creates or loads the object on its own. With one,
			// the object joins that container and its links resolve to objects already loaded
			// there.
			if (apartment == null)
				return (FRMO_address)BaseObject.GetInstance(_Entity, isNew);
			
			return (FRMO_address)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра объекта класса FRMO_address
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта</param>
		/// <param name="apartment">Контейнер объекта</param>
		/// <returns>Экземпляр объекта класса FRMO_address</returns>
		public static new FRMO_address GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key under the same apartment rule as the overload above.
			if (apartment == null)
				return (FRMO_address)BaseObject.GetInstance(_Entity, primaryKey);
			
			return (FRMO_address)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Получение адреса в формате для использования в геокодинге
		/// </summary>
		/// <returns>Адрес в формате для использования в геокодинге</returns>
		public string GeoCodingAddress() {
			// Builds the text from the most general part down, comma separated. Region R,
			// prefixArea g, areaName A, prefixStreet s, streetName S and house 5 give "R, g. A, s.
			// S, 5".
			StringBuilder addressString = new StringBuilder();

			// The region name is read through a two step path, region then its name attribute. A
			// null or empty result leaves the region out.
			string regionValue = GetAttributeAsString(new Path(new ILexem[] { sipregion, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR }));
			if (!string.IsNullOrEmpty(regionValue)) {
				addressString.Append(regionValue);
			}

			// The area is written as prefix, a dot and a space, then the name. The prefix is
			// appended as stored, with no check of its own.
			if (!areaName.IsEmpty) {
				// The separator is written only when the region was, so an address without a
				// region starts with the area.
				if (addressString.Length > 0) {
					addressString.Append(", ");
				}
				addressString.Append(prefixArea.Value).Append(". ").Append(areaName.Value);
			}

			// Street and house are written only after a region or an area. With neither, the
			// method returns an empty string even when street and house are set.
			if (addressString.Length > 0) {
				if (!streetName.IsEmpty) {
					if (addressString.Length > 0) {
						addressString.Append(", ");
					}
					// Uses the same prefix, dot and space form as the area.
					addressString.Append(prefixStreet.Value).Append(". ").Append(streetName.Value);
				}
				// The house is added even without a street: region R, area A and house 5 give "R,
				// g. A, 5".
				if (!house.IsEmpty) {
					addressString.Append(", ").Append(house.Value);
				}
			}

			return addressString.ToString();
		}

		/// <summary>
		/// Программные расширения. FRMO_address
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// In a validation context, GARguid and the region link are declared required on top of
			// the base list. Other contexts get only the base list.
			var pathResult = base.GetRequiredAttributes(context);

			if (context is ValidationContext) {
				pathResult.Add(siaGARguid);
				pathResult.Add(sipregion);
			}

			return pathResult;
		}

		/// <summary>
		/// Обязательные поля
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			var validateResult = base.InternalValidate(context);

			// Only GARguid is checked here, and only for null. The region requirement is declared
			// in GetRequiredAttributes but not tested in this method.
			if (GARguid.IsNull) {
				validateResult[this, siaGARguid] = "Обязательное поле";
			}

			return validateResult;
		}


		/// <summary>
		/// Path steps. Each string must equal the matching attribute or link name above. siaGARguid
		/// and sipregion are also used by validation and GeoCodingAddress.
		/// </summary>
		public static readonly StepString siaFrmoAddressID = new StepString("FrmoAddressID");
		public static readonly StepString siaaoidArea = new StepString("aoidArea");
		public static readonly StepString siaaoidStreet = new StepString("aoidStreet");
		public static readonly StepString siahouseid = new StepString("houseid");
		public static readonly StepString siaareaName = new StepString("areaName");
		public static readonly StepString siaprefixArea = new StepString("prefixArea");
		public static readonly StepString siastreetName = new StepString("streetName");
		public static readonly StepString siaprefixStreet = new StepString("prefixStreet");
		public static readonly StepString siahouse = new StepString("house");
		public static readonly StepString siabuilding = new StepString("building");
		public static readonly StepString siastructmo = new StepString("structmo");
		public static readonly StepString siaflat = new StepString("flat");
		public static readonly StepString siahouseguid = new StepString("houseguid");
		public static readonly StepString siaGARguid = new StepString("GARguid");
		public static readonly StepString sipregion = new StepString("region");
		public static readonly StepString sipFIASCity = new StepString("FIASCity");
		public static readonly StepString sipFIASStreet = new StepString("FIASStreet");
		public static readonly StepString sipFIASHouse = new StepString("FIASHouse");
		public static readonly StepString sipFrmoSiteAddress = new StepString("FrmoSiteAddress");
		public static readonly StepString sipFrmoMoAddress = new StepString("FrmoMoAddress");
		public static readonly StepString sipFrmoMo = new StepString("FrmoMo");
		public static readonly StepString sipFrmoHelipadAddresses = new StepString("FrmoHelipadAddresses");
		public static readonly StepString sipFrmoAirAmbulance = new StepString("FrmoAirAmbulance");
		public static readonly StepString sipFrmoHouseGroundAddress = new StepString("FrmoHouseGroundAddress");
		public static readonly StepString sipFrmoNrPmuLicAppobj = new StepString("FrmoNrPmuLicAppobj");
		public static readonly StepString sipFrmoMoEquipment = new StepString("FrmoMoEquipment");
		public static readonly StepString sipFrmoBuildingAddress = new StepString("FrmoBuildingAddress");
	}
}
