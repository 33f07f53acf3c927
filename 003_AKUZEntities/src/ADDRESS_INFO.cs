using System;
using System.Linq.Expressions;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// Описание: Адрес
	/// </summary>
	[Serializable]
	public class ADDRESS_INFO: AKUZDataObject
	{
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aAddressInfoID = "AddressInfoID";
		/// <summary>
		/// Binds the object to the data-dictionary element AKUZ.ADDRESS_INFO. This string and
		/// _Entity must name the same element, because GetInstance creates objects through _Entity.
		/// </summary>
		public ADDRESS_INFO(): base("AKUZ.ADDRESS_INFO")
		{
		}
		
		protected  ADDRESS_INFO(string DataName):base(DataName)
		{
		}
		
		/// <summary>
		/// Factory hook the base class calls to create this concrete type for a given description,
		/// apartment and key. Framework-built objects therefore carry the typed address properties.
		/// A subclass must override it again to get its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new ADDRESS_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName rather than the fixed name, so the new object keeps this
			// instance's data name.
			return new ADDRESS_INFO(DataName);
		}

		protected ADDRESS_INFO(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The base restores state from info, so it must stay for
		/// [Serializable] round trips.
		/// </summary>
		protected ADDRESS_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}

		public GuidField AddressInfoID
		{
			get 
			{
				return (GuidField)Fields[aAddressInfoID];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aFullAddressText = "FullAddressText";
		public StringField FullAddressText
		{
			get 
			{
				return (StringField)Fields[aFullAddressText];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aRegionCode = "RegionCode";
		/// <summary>
		/// Код АТД. Уровень1: АТД субъекта РФ.
		///     2 цифры - код субъекта РФ.
		///     
		/// </summary>
		public StringField RegionCode
		{
			get 
			{
				return (StringField)Fields[aRegionCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aRegionName = "RegionName";
		/// <summary>
		/// Наименование АТД. Уровень1: АТД субъекта РФ.
		///     
		/// </summary>
		public StringField RegionName
		{
			get 
			{
				return (StringField)Fields[aRegionName];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aRegionNameCode = "RegionNameCode";
		/// <summary>
		/// FIAS-код АТД. Уровень1: АТД субъекта РФ.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField RegionNameCode
		{
			get 
			{
				return (GuidField)Fields[aRegionNameCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aArea = "Area";
		/// <summary>
		/// Наименование АТД. Уровень2: Район в составе субъекта РФ.
		///     
		/// </summary>
		public StringField Area
		{
			get 
			{
				return (StringField)Fields[aArea];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aAreaCode = "AreaCode";
		/// <summary>
		/// FIAS-код АТД. Уровень2: Район в составе субъекта РФ.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField AreaCode
		{
			get 
			{
				return (GuidField)Fields[aAreaCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aCity = "City";
		/// <summary>
		/// Наименование АТД. Уровень3: Город в составе района.
		///     
		/// </summary>
		public StringField City
		{
			get 
			{
				return (StringField)Fields[aCity];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aCityCode = "CityCode";
		/// <summary>
		/// FIAS-код АТД. Уровень3: Город в составе района.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField CityCode
		{
			get 
			{
				return (GuidField)Fields[aCityCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aIntracityArea = "IntracityArea";
		/// <summary>
		/// Наименование АТД. Уровень4: Внутригородской район.
		///     
		/// </summary>
		public StringField IntracityArea
		{
			get 
			{
				return (StringField)Fields[aIntracityArea];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aIntracityAreaCode = "IntracityAreaCode";
		/// <summary>
		/// FIAS-код АТД. Уровень4: Внутригородской район.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField IntracityAreaCode
		{
			get 
			{
				return (GuidField)Fields[aIntracityAreaCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aLocality = "Locality";
		/// <summary>
		/// Наименование АТД. Уровень5: Населенный пункт в составе района.
		///     
		/// </summary>
		public StringField Locality
		{
			get 
			{
				return (StringField)Fields[aLocality];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aLocalityCode = "LocalityCode";
		/// <summary>
		/// FIAS-код АТД. Уровень5: Населенный пункт в составе района.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField LocalityCode
		{
			get 
			{
				return (GuidField)Fields[aLocalityCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aStreet = "Street";
		/// <summary>
		/// Наименование улицы.
		///     Уровень7: Улица.
		///     
		/// </summary>
		public StringField Street
		{
			get 
			{
				return (StringField)Fields[aStreet];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aStreetCode = "StreetCode";
		/// <summary>
		/// FIAS-код АТД. Уровень7: Улица.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField StreetCode
		{
			get 
			{
				return (GuidField)Fields[aStreetCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aAddTerritory = "AddTerritory";
		/// <summary>
		/// Наименование АТД. Уровень90: Дополнительная территория.
		///     
		/// </summary>
		public StringField AddTerritory
		{
			get 
			{
				return (StringField)Fields[aAddTerritory];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aAddTerritoryCode = "AddTerritoryCode";
		/// <summary>
		/// FIAS-код АТД. Уровень90: Дополнительная территория.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField AddTerritoryCode
		{
			get 
			{
				return (GuidField)Fields[aAddTerritoryCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aAddTerritoryStreet = "AddTerritoryStreet";
		/// <summary>
		/// Наименование элемента улично-дорожной сети дополнительной территории.
		///     Представляет собой составной элемент адреса объекта.
		///     
		/// </summary>
		public StringField AddTerritoryStreet
		{
			get 
			{
				return (StringField)Fields[aAddTerritoryStreet];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aAddTerritoryStreetCode = "AddTerritoryStreetCode";
		/// <summary>
		/// FIAS-код улицы дополнительной территории.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField AddTerritoryStreetCode
		{
			get 
			{
				return (GuidField)Fields[aAddTerritoryStreetCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aHouse = "House";
		/// <summary>
		/// Номер дома.
		///     
		/// </summary>
		public StringField House
		{
			get 
			{
				return (StringField)Fields[aHouse];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aHouseCode = "HouseCode";
		/// <summary>
		/// FIAS-код дома.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField HouseCode
		{
			get 
			{
				return (GuidField)Fields[aHouseCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aBuilding = "Building";
		/// <summary>
		/// Номер корпуса.
		///     Представляет собой составной элемент адреса объекта.
		///     
		/// </summary>
		public StringField Building
		{
			get 
			{
				return (StringField)Fields[aBuilding];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aHouseStructure = "HouseStructure";
		/// <summary>
		/// Номер строения.
		///     Представляет собой составной элемент адреса объекта.
		///     
		/// </summary>
		public StringField HouseStructure
		{
			get 
			{
				return (StringField)Fields[aHouseStructure];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aFlat = "Flat";
		/// <summary>
		/// Номер квартиры.
		///     
		/// </summary>
		public StringField Flat
		{
			get 
			{
				return (StringField)Fields[aFlat];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aFlatCode = "FlatCode";
		/// <summary>
		/// FIAS-код квартиры.
		///     Представляет собой идентификатор FIAS.
		///     
		/// </summary>
		public GuidField FlatCode
		{
			get 
			{
				return (GuidField)Fields[aFlatCode];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aPostalIndex = "PostalIndex";
		/// <summary>
		/// Почтовый индекс.
		///     
		/// </summary>
		public StringField PostalIndex
		{
			get 
			{
				return (StringField)Fields[aPostalIndex];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aLatitude = "Latitude";
		/// <summary>
		/// Широта местоположения объекта.
		///     
		/// </summary>
		public StringField Latitude
		{
			get 
			{
				return (StringField)Fields[aLatitude];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aLongtitude = "Longtitude";
		/// <summary>
		/// Долгота местоположения объекта.
		///     
		/// </summary>
		public StringField Longtitude
		{
			get 
			{
				return (StringField)Fields[aLongtitude];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aEntrance = "Entrance";
		/// <summary>
		/// Номер подъезда.
		///     
		/// </summary>
		public StringField Entrance
		{
			get 
			{
				return (StringField)Fields[aEntrance];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pMedicalOrg = "MedicalOrg";
		public MEDICAL_ORG MedicalOrg
		{
			get 
			{
				// The cast throws InvalidCastException if the field holds another type. A null
				// value comes back as null.
				return (MEDICAL_ORG)Fields[pMedicalOrg].Value;
			}
			set
			{
				Fields[pMedicalOrg].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pMedicalOrgDepart = "MedicalOrgDepart";
		public MEDICAL_ORG_DEPART MedicalOrgDepart
		{
			get 
			{
				return (MEDICAL_ORG_DEPART)Fields[pMedicalOrgDepart].Value;
			}
			set
			{
				Fields[pMedicalOrgDepart].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pPatientAttachmentStay = "PatientAttachmentStay";
		public PATIENT_ATTACHMENT PatientAttachmentStay
		{
			get 
			{
				return (PATIENT_ATTACHMENT)Fields[pPatientAttachmentStay].Value;
			}
			set
			{
				Fields[pPatientAttachmentStay].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pPatientAttachmentReg = "PatientAttachmentReg";
		public PATIENT_ATTACHMENT PatientAttachmentReg
		{
			get 
			{
				return (PATIENT_ATTACHMENT)Fields[pPatientAttachmentReg].Value;
			}
			set
			{
				Fields[pPatientAttachmentReg].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aDetailedInformation = "DetailedInformation";
		/// <summary>
		/// Описание документа
		/// </summary>
		public const string ObjectDescription = "Адрес";
		/// <summary>
		/// Имя элемента словаря данных
		/// </summary>
		new public const string _Entity = "AKUZ.ADDRESS_INFO";
		/// <summary>
		/// Переопределение метода CalculateAttribute.
		/// </summary>
		/// <param name="of">Виртуальное поле</param>
		/// <param name="step">Шаговое выражение</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// DetailedInformation is a virtual field with a name constant but no typed property.
			// It is matched only by attribute name here, so if aDetailedInformation stops matching
			// the dictionary, the field falls through to the base.
			if(((IAttribute)of.Description).Name == aDetailedInformation)
			{
				// Each non-empty part becomes one labeled line, in a fixed order. Administrative
				// levels run from region down to street, then the additional territory and its
				// street, then the house parts, then entrance before flat, then postal index, with
				// coordinates last. Empty fields produce no line, so when every part is empty the
				// field gets an empty string, not null. The FIAS GUID codes and FullAddressText
				// are never printed.
				StringBuilder buf = new StringBuilder();
				//"Код субъекта:"
				if (!RegionCode.IsEmpty)
				{
					// AppendLine ends every line, including the last, with Environment.NewLine
					// (\r\n on Windows). For example, RegionCode "77" and House "5" with all else
					// empty gives "Код субъекта: 77\r\nДом: 5\r\n".
					buf.AppendLine("Код субъекта: " + RegionCode.Value);
				}

				//"Наименование субъекта:"
				if (!RegionName.IsEmpty)
				{
					// The name prints after the numeric code. RegionNameCode, a FIAS identifier,
					// is left out.
					buf.AppendLine("Наименование субъекта: " + RegionName.Value);
				}

				//"Район:"
				if (!Area.IsEmpty)
				{
					buf.AppendLine("Район: " + Area.Value);
				}

				//"Город:"
				if (!City.IsEmpty)
				{
					buf.AppendLine("Город: " + City.Value);
				}

				//"Внутригородской район:"
				if (!IntracityArea.IsEmpty)
				{
					buf.AppendLine("Внутригородской район: " + IntracityArea.Value);
				}

				//"Населенный пункт:"
				if (!Locality.IsEmpty)
				{
					buf.AppendLine("Населенный пункт: " + Locality.Value);
				}

				//"Улица:"
				if (!Street.IsEmpty)
				{
					// Street and AddTerritoryStreet are separate lines, so an address can show
					// both.
					buf.AppendLine("Улица: " + Street.Value);
				}

				//"Дополнительная территория:"
				if (!AddTerritory.IsEmpty)
				{
					buf.AppendLine("Дополнительная территория: " + AddTerritory.Value);
				}

				//"Улица на дополнительной территории:"
				if (!AddTerritoryStreet.IsEmpty)
				{
					buf.AppendLine("Улица на дополнительной территории: " + AddTerritoryStreet.Value);
				}

				//"Дом:"
				if (!House.IsEmpty)
				{
					// House, Building and HouseStructure are printed on separate lines, not joined
					// into one house number.
					buf.AppendLine("Дом: " + House.Value);
				}

				//"Корпус:"
				if (!Building.IsEmpty)
				{
					buf.AppendLine("Корпус: " + Building.Value);
				}

				//"Строение:"
				if (!HouseStructure.IsEmpty)
				{
					buf.AppendLine("Строение: " + HouseStructure.Value);
				}

				//"Подъезд:"
				if (!Entrance.IsEmpty)
				{
					// Entrance is printed before Flat, unlike the order in which the properties
					// are declared.
					buf.AppendLine("Подъезд: " + Entrance.Value);
				}

				//"Квартира:"
				if (!Flat.IsEmpty)
				{
					buf.AppendLine("Квартира: " + Flat.Value);
				}

				//"Почтовый индекс:"
				if (!PostalIndex.IsEmpty)
				{
					buf.AppendLine("Почтовый индекс: " + PostalIndex.Value);
				}

				//"Широта:"
				if (!Latitude.IsEmpty)
				{
					// Latitude and Longtitude are strings and are printed exactly as stored, with
					// no numeric parsing or formatting. Whatever decimal separator was stored
					// appears unchanged.
					buf.AppendLine("Широта: " + Latitude.Value);
				}

				//"Долгота:"
				if (!Longtitude.IsEmpty)
				{
					buf.AppendLine("Долгота: " + Longtitude.Value);
				}

				// The text is rebuilt from the current parts and assigned each time this attribute
				// is calculated. Nothing here caches it.
				of.Value = buf.ToString();
			}
			else
			{
				// All other virtual attributes keep the base behaviour.
				base.CalculateAttribute(of, step);
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaAddressInfoID = new StepString(ADDRESS_INFO.aAddressInfoID);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaFullAddressText = new StepString(ADDRESS_INFO.aFullAddressText);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaRegionCode = new StepString(ADDRESS_INFO.aRegionCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaRegionName = new StepString(ADDRESS_INFO.aRegionName);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaRegionNameCode = new StepString(ADDRESS_INFO.aRegionNameCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaArea = new StepString(ADDRESS_INFO.aArea);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaAreaCode = new StepString(ADDRESS_INFO.aAreaCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaCity = new StepString(ADDRESS_INFO.aCity);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaCityCode = new StepString(ADDRESS_INFO.aCityCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaIntracityArea = new StepString(ADDRESS_INFO.aIntracityArea);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaIntracityAreaCode = new StepString(ADDRESS_INFO.aIntracityAreaCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaLocality = new StepString(ADDRESS_INFO.aLocality);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaLocalityCode = new StepString(ADDRESS_INFO.aLocalityCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaStreet = new StepString(ADDRESS_INFO.aStreet);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaStreetCode = new StepString(ADDRESS_INFO.aStreetCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaAddTerritory = new StepString(ADDRESS_INFO.aAddTerritory);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaAddTerritoryCode = new StepString(ADDRESS_INFO.aAddTerritoryCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaAddTerritoryStreet = new StepString(ADDRESS_INFO.aAddTerritoryStreet);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaAddTerritoryStreetCode = new StepString(ADDRESS_INFO.aAddTerritoryStreetCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaHouse = new StepString(ADDRESS_INFO.aHouse);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaHouseCode = new StepString(ADDRESS_INFO.aHouseCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaBuilding = new StepString(ADDRESS_INFO.aBuilding);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaHouseStructure = new StepString(ADDRESS_INFO.aHouseStructure);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaFlat = new StepString(ADDRESS_INFO.aFlat);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaFlatCode = new StepString(ADDRESS_INFO.aFlatCode);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaPostalIndex = new StepString(ADDRESS_INFO.aPostalIndex);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaLatitude = new StepString(ADDRESS_INFO.aLatitude);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaLongtitude = new StepString(ADDRESS_INFO.aLongtitude);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaEntrance = new StepString(ADDRESS_INFO.aEntrance);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipMedicalOrg = new StepString(ADDRESS_INFO.pMedicalOrg);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipMedicalOrgDepart = new StepString(ADDRESS_INFO.pMedicalOrgDepart);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipPatientAttachmentStay = new StepString(ADDRESS_INFO.pPatientAttachmentStay);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipPatientAttachmentReg = new StepString(ADDRESS_INFO.pPatientAttachmentReg);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaDetailedInformation = new StepString(ADDRESS_INFO.aDetailedInformation);
		/// <summary>
		/// Возвращает экземпляр класса ADDRESS_INFO.
		/// </summary>
		/// <param name="isNew">Признак, указывающий какой объект необходимо создать: новый (True), существующий (False)</param>
		/// <param name="apartment">Рабочая среда, в которой будет создан объект</param>
		/// <returns></returns>
		new static public ADDRESS_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from the base default. Otherwise the given
			// apartment creates it.
			if(apartment == null)
				return (ADDRESS_INFO)GetInstance(_Entity, isNew);
			else
				return (ADDRESS_INFO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр класса ADDRESS_INFO.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для незагруженного объекта</param>
		/// <param name="apartment">Рабочая среда, в которой будет создан объект</param>
		/// <returns></returns>
		new static public ADDRESS_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Returns a not-yet-loaded object for the key, which is passed on as is.
			if(apartment == null)
				return (ADDRESS_INFO)GetInstance(_Entity, primaryKey);
			else
				return (ADDRESS_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
