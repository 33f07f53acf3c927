/*
 * Represents an organisation's address as a data object with house, block, flat, ZIP code, a
 * free-form address string, two GUID fields, a Location choice, and references to a city, street,
 * political district and district. Each typed property reads or writes the base Fields collection
 * using one of the string keys declared at the top. CalculateAttribute produces the computed
 * "Address" value: the free string if it is filled, otherwise a string assembled from this
 * object's parts and from its related city, region, rajon, street and district objects.
 * FillFromAddress fetches an ADDRESS object and copies its structured parts or its free string
 * into this object. Initialize sets Location to 0. GetRequiredAttributes makes the free string and
 * City required in a validation context.
 */
using System;
using PriteTra;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable]
    public class ORG_ADDRESS : AKUZDataObject
    {
    #region Constants

        // Идентификаторы атрибутов
        public const string aOrgAddressID = "OrgAddressID";
        /// <summary>
        /// Each attribute name is the key its typed property passes to Fields. Each also has a
        /// StepString twin in the StepID region, and those twins are what GetAdressPC and
        /// GetRequiredAttributes use to build paths.
        /// </summary>
        public const string aHouse = "House";
        public const string aBlock = "Block";
        public const string aFlat = "Flat";
        public const string aZIPCode = "ZIPCode";
        public const string aFreeAddressString = "FreeAddressString";
        public const string aAOGUID = "AOGUID";
        public const string aHouseGUID = "HouseGUID";

        // Идентификаторы choice
        public const string chLocation = "Location";

        // Идентификаторы ссылок
        public const string pCity = "City";
        /// <summary>
        /// The reference properties below treat Fields[key].Value as the related object itself.
        /// Their getters cast it to the entity class, and their setters store the object as given.
        /// </summary>
        public const string pStreet = "Street";
        public const string pPoliticalDistrict = "PoliticalDistrict";
        public const string pDistrict = "District";

        // Идентификаторы вычислимых атрибутов
        public const string aAddress = "Address";

        // Текстовое описание жизненного цикла
        public const string ObjectDescription = "Адрес организации";

        // Имя класса "AKUZ.ORG_ADDRESS"
        public const string _Entity = "AKUZ.ORG_ADDRESS";

    #endregion

    #region StepID

        // Идентификаторы атрибутов
        public static readonly StepString
            siaOrgAddressID = new StepString("OrgAddressID"),
            siaHouse = new StepString("House"),
            siaBlock = new StepString("Block"),
            siaFlat = new StepString("Flat"),
            siaZIPCode = new StepString("ZIPCode"),
            siaFreeAddressString = new StepString("FreeAddressString"),
            siaAOGUID = new StepString("AOGUID"),
            siaHouseGUID = new StepString("HouseGUID");

        // Идентификаторы choice
        public static readonly StepString
            sichLocation = new StepString("Location");        

        // Идентификаторы ссылок
        public static readonly StepString
            sipCity = new StepString("City"),
            sipStreet = new StepString("Street"),
            sipPoliticalDistrict = new StepString("PoliticalDistrict"),
            sipDistrict = new StepString("District");

        // Идентификаторы вычислимых атрибутов
        public static readonly StepString
            siaAddress = new StepString("Address");

    #endregion

    #region Choice

        /// <summary>
        /// Town and Village are 0 and 1, the same numbers the _Location constants hold. Initialize
        /// writes 0, so a newly initialised address starts as Town.
        /// </summary>
        public enum LocationType
        {
            Town      = 0,
            Village   = 1
        }

    #endregion

    #region Enums Definition

        /// <summary>
        /// These are plain int copies of the LocationType values, for code that compares
        /// ChoiceField values as integers.
        /// </summary>
        public static class _Location
        {    
            public const int
                _0 = 0,
                _1 = 1;
        }

    #endregion

    #region Constructors

        /// <summary>
        /// The public constructor binds the object to the fixed entity name _Entity.
        /// </summary>
        public   ORG_ADDRESS()                                                                 : base(_Entity){}
        /// <summary>
        /// KernelGetObject() uses this constructor to pass on the current object's DataName, which
        /// need not be _Entity.
        /// </summary>
        protected ORG_ADDRESS(string DataName)                                                      :base(DataName){}
        /// <summary>
        /// KernelGetObject(od, apartment, pkValue) uses this constructor for an object bound to a
        /// description, an apartment and a primary key.
        /// </summary>
        protected ORG_ADDRESS(IObjectDescription od, Apartment apartment, object pkValue)           :base(od, apartment, pkValue){}
	// Конструктор для восстановления сериализованного объекта
        protected ORG_ADDRESS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
        {}

    #endregion

    #region Object Creation

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns a fresh ORG_ADDRESS built from the given description, apartment and key.
            return new ORG_ADDRESS(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so the new object carries the same data name as the
            // one it was created from.
            return new ORG_ADDRESS(DataName);
        }

    #endregion

    #region AttributesTyped

        public IntField    OrgAddressID
        {
            // The explicit cast throws InvalidCastException if the field stored under this key is
            // not an IntField. The same holds for every typed getter in this class.
            get { return (IntField) Fields[aOrgAddressID]; }
        }

        // Номер дома
        public StringField House
        {
            get
            {
                return (StringField)Fields[aHouse];
            }
        }

        // Номер корпуса
        public StringField Block
        {
            get
            {
                return (StringField)Fields[aBlock];
            }
        }

        // Номер квартиры
        public StringField Flat
        {
            get
            {
                return (StringField)Fields[aFlat];
            }
        }

        // ZIP-код
        public StringField ZIPCode
        {
            get
            {
                return (StringField)Fields[aZIPCode];
            }
        }

        // Строка произвольного адреса
        public StringField FreeAddressString
        {
            get
            {
                return (StringField)Fields[aFreeAddressString];
            }
        }

        /// <summary>
        /// FillFromAddress fills this field and HouseGUID only when the source ADDRESS has non-null
        /// values. Otherwise whatever this object already holds is left as it is.
        /// </summary>
        public GuidField AOGUID
        {
            get { return (GuidField) Fields[aAOGUID]; }
        }

        public GuidField HouseGUID
        {
            get { return (GuidField) Fields[aHouseGUID]; }
        }

    #endregion

    #region ChoicesTypeds

        // Признак, показывающий является ли объект недвижимости городом или деревней
        public ChoiceField Location
        {
            get
            {
                return (ChoiceField)Fields[chLocation];
            }
        }

    #endregion

    #region PointersTyped

        // Город
        public CITY City
        {
            get
            {
                // Returns null when no city is set. CalculateAttribute checks for that null before
                // it reads any City members.
                return (CITY)Fields[pCity].Value;
            }
            set
            {
                Fields[pCity].Value = value;
            }
        }

        // Улица
        public STREET Street
        {
            get
            {
                return (STREET)Fields[pStreet].Value;
            }
            set
            {
                Fields[pStreet].Value = value;
            }
        }

        // Административный район города
        public POLITICAL_DISTRICT PoliticalDistrict
        {
            get
            {
                return (POLITICAL_DISTRICT)Fields[pPoliticalDistrict].Value;
            }
            set
            {
                Fields[pPoliticalDistrict].Value = value;
            }
        }

        // Новый вариант район
        public DISTRICT District
        {
            get
            {
                return (DISTRICT)Fields[pDistrict].Value;
            }
            set
            {
                Fields[pDistrict].Value = value;
            }
        }

    #endregion

    #region GetInstance

        /// <summary>
        /// Возвращает новый объект класса "ORG_ADDRESS"
        /// </summary>
        /// <param name="isNew"> Создает объекты как новые, если true. По умолчанию создает как новые объекты.</param>
        /// <param name="apartment"> Хранилище, в котором создается объект</param>
        /// <returns></returns>
        public static ORG_ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static base GetInstance creates the object; otherwise the
            // given apartment creates it. Calling GetInstance() with no arguments resolves to this
            // overload, because the key overload requires primaryKey.
            if (apartment == null)
                return (ORG_ADDRESS) GetInstance(_Entity, isNew);
            return (ORG_ADDRESS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект класса "ORG_ADDRESS" с заданным значенеим первичного ключа
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа. Может быть объектом типа Guid или строкой, если первичный ключ - ID (глут, пакат).</param>
        /// <param name="apartment"> Хранилище, из которого берется объект</param>
        /// <returns></returns>
        public static ORG_ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument selects the overload above. Any other value, including a Guid or a
            // string key, selects this one.
            if (apartment == null)
                return (ORG_ADDRESS)GetInstance(_Entity, primaryKey);
            return (ORG_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
        }

    #endregion

        /// <summary>
        /// Builds a fresh PathsCollection on every call: the plain attributes, City→Name,
        /// City→Region→Name, Street→Name, Street→StreetType, the two district references, Location
        /// and both GUIDs.
        /// </summary>
        public static PathsCollection GetAdressPC()
        {
            PathsCollection pc = new PathsCollection();

            pc.Add(siaHouse);
            pc.Add(siaBlock);
            pc.Add(siaFlat);
            pc.Add(siaZIPCode);
            pc.Add(siaFreeAddressString);

            // A multi-step Path walks a reference first, then an attribute of the referenced
            // object. The next line goes two references deep to reach the region's name.
            pc.Add(new Path(sipCity, CITY.siaName));
            pc.Add(new Path(sipCity, CITY.sipRegion, REGION.siaName));
            pc.Add(new Path(sipStreet, STREET.siaName));
            pc.Add(new Path(sipStreet, STREET.siaStreetType));
            
            // These references are added without a sub-path, so only the reference itself is
            // listed, not any attribute of the referenced object.
            pc.Add(sipPoliticalDistrict);
            pc.Add(sipDistrict);
            pc.Add(sichLocation);
            pc.Add(siaAOGUID);
            pc.Add(siaHouseGUID);

            return pc;
        }

        protected override void Initialize()
        {
            base.Initialize();
            // This runs after base.Initialize, so 0 is the value a new object ends up with.
            Location.Value = 0;
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {            
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Only a ValidationContext adds FreeAddressString and City to the required list. Every
            // other context gets the base list unchanged.
            if (context is ValidationContext)
            {
                pc.Add(siaFreeAddressString);
                pc.Add(sipCity);                
            }

            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            return base.InternalValidate(context);
        }

        #region Вычисление атрибутов объекта

        /// <summary>
        /// The same ", " string is used for joining the parts and for the trailing check at the end
        /// of CalculateAttribute.
        /// </summary>
        static readonly string SEPARATOR = ", ";

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Only the computed "Address" attribute is handled here. Every other field goes to the
            // base implementation.
            if (of.Description.Name == aAddress) //если выч. атрибут "полный адрес"
            {
                //если свободная строка адреса заполнена, 
                //то берем ее
                if (!FreeAddressString.IsEmpty)
                {
                    // A filled free-form string wins outright, and none of the structured parts
                    // are consulted.
                    of.Value = FreeAddressString.Value;
                }
                else
                {
                    // Example: ZIP "123456", city type "г", city name "Город", street type "ул",
                    // street name "Лесная", no district, house "5", flat "12". The result is
                    // "123456, г.Город, ул.Лесная, д.5, кв.12". The ZIP comes from this object
                    // first, then from the street, then from the city.
                    System.Text.StringBuilder str = new System.Text.StringBuilder();
                    //собираем адрес из составляющих:

                    //собираем ZIP-код 
                    //(берем код адреса или код улицы или код города)
                    if (!ZIPCode.IsEmpty)
                        str.Append(ZIPCode.Value).Append(SEPARATOR);
                    else if ((Street != null) && (!Street.ZIPCode.IsEmpty))
                        str.Append(Street.ZIPCode.Value).Append(SEPARATOR);
                    else if ((City != null) && (!City.ZIPCode.IsEmpty))
                        str.Append(City.ZIPCode.Value).Append(SEPARATOR);

                    //собираем информацию по городу
                    if (City != null)
                    {
                        //регион города, если он не совпадает с регионом по умолчанию
                        if ((City.Region != null) && 
                            !City.Region.EqualsTo(LocalConfiguration.DefaultRegion) &&
                            !City.Region.Name.IsEmpty)
                        {
                            // The region part is written only when the region differs from
                            // LocalConfiguration.DefaultRegion and has a name. Its RegionType, if
                            // present, follows after a space.
                            str.AppendFormat("{0}", City.Region.Name.Value);
                            if (!City.Region.RegionType.IsEmpty)
                                str.AppendFormat(" {0}", City.Region.RegionType.Value);
                            str.Append(SEPARATOR);
                        }

                        //район города
                        if ((City.Rajon != null) &&
                            !City.Rajon.Name.IsEmpty)
                        {
                            // When the city has a rajon with a name, that name is placed before
                            // the city type and city name.
                            str.AppendFormat("{0}", City.Rajon.Name.Value);
                            str.Append(SEPARATOR);
                        }

                        //тип города
                        if (!City.CityType.IsEmpty)
                            str.Append(City.CityType.Value).Append(".");

                        //название города
                        str.Append(City.Name.Value).Append(SEPARATOR);
                    }

                    //собираем информацию по улице
                    if ((Street != null) && !Street.Name.IsEmpty)
                    {
                        //тип улицы
                        if (!Street.StreetType.IsEmpty)
                            str.Append(Street.StreetType.Value).Append(".");

                        //наименование улицы
                        str.Append(Street.Name.Value);
                    }

                    //административный район
                    if ((District != null) &&
                        !District.Name.IsEmpty)
                    {
                        // This object's own District takes precedence, and the street's District
                        // is used only when the own one is missing or unnamed. The name goes in
                        // parentheses directly after the street name, with no space, for example
                        // "ул.Лесная(Район)".
                        str.AppendFormat("({0})",
                            District.Name.Value);
                    }
                    else if ((Street != null) &&
                             (Street.District != null) &&
                             !Street.District.Name.IsEmpty)
                    {
                        str.AppendFormat("({0})",
                            Street.District.Name.Value);
                    }
                    // This separator is appended even when neither a street nor a district was
                    // written. With no city, no street and only house "5", the string starts ",
                    // д.5".
                    str.Append(SEPARATOR);

                    //номер дома
                    if (!House.IsEmpty)
                        str.Append("д.").Append(House.Value).Append(SEPARATOR);

                    //номер корпуса
                    if (!Block.IsEmpty)
                        str.Append("корп.").Append(Block.Value).Append(SEPARATOR);

                    //номер квартиры
                    if (!Flat.IsEmpty)
                        str.Append("кв.").Append(Flat.Value);

                    // Only the last comma is removed, so the trailing space of the separator
                    // stays. For example, "…, д.5, " becomes "…, д.5 ". The check also runs when
                    // nothing but the separator was appended.
                    if (str.ToString().EndsWith(SEPARATOR))
                        str.Remove(str.ToString().LastIndexOf(','), 1);

                    //записываем результат расчета в поле
                    of.Value = str.ToString();
                }
            }
            else
                base.CalculateAttribute(of, step);
        }

        #endregion

        /// <summary>
        /// Заполняток поля объекта значениями проверенного адреса
        /// </summary>
        /// <param name="address">Проверенный адрес</param>
        public void FillFromAddress(ADDRESS address)
        {
            // The source's fetch list is replaced with exactly the attributes copied below, and
            // Fetch(false) then loads them into the ADDRESS object.
            address.FetchAttributes           = new PathsCollection();
            address.FetchAttributes.Add(ADDRESS.sipCity);
            address.FetchAttributes.Add(ADDRESS.sipStreet);
            address.FetchAttributes.Add(ADDRESS.siaHouse);
            address.FetchAttributes.Add(ADDRESS.siaBlock);
            address.FetchAttributes.Add(ADDRESS.siaFlat);
            address.FetchAttributes.Add(ADDRESS.siaZIPCode);
            address.FetchAttributes.Add(ADDRESS.siaFreeAddressString);
            address.FetchAttributes.Add(ADDRESS.siaAOGUID);
            address.FetchAttributes.Add(ADDRESS.siaHouseGUID);
            address.Fetch(false);

            // The copy is either/or. When the source has a city, the structured parts are copied
            // and the free string is not. Otherwise only a non-null free string is copied. Fields
            // the chosen branch does not touch keep their current values.
            if(address.City != null)
            {
                City = address.City ?? null;
                Street = address.Street ?? null;
                // The values are copied as they are, so an empty house, block, flat or ZIP in the
                // source overwrites whatever this object held.
                House.Value = address.House.Value;
                Block.Value = address.Block.Value;
                Flat.Value = address.Flat.Value;
                ZIPCode.Value = address.ZIPCode.Value;
            }
            else if (!address.FreeAddressString.IsNull)
            {
                FreeAddressString.Value = address.FreeAddressString.Value;
            }

            // The GUIDs are copied after the branch above, so they carry over whichever branch
            // ran.
            if (!address.AOGUID.IsNull)
                AOGUID.Value = address.AOGUID.Value;

            if (!address.HouseGUID.IsNull)
                HouseGUID.Value = address.HouseGUID.Value;
        }
}
}
