/*
 * Defines the ADDRESS entity on the AKUZDataObject base: name constants for its attributes, links
 * and calculated fields; typed accessors over the inherited Fields collection; and static
 * GetInstance methods that obtain objects by the entity name in _Entity. Plain attributes (house,
 * block, flat, ZIP code) and links to CITY, STREET and other entities are the inputs for three
 * calculated text fields. CalculateAttribute receives a field, picks it by its description name,
 * and fills its value. It builds Address through BuildAddress, and builds the other two by reading
 * paths through the linked CITY, REGION and STREET. Any other calculated field goes on to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using SELSARIA.Entities;
using VCLib.Entities;
using VMP.Entities;
using PHARM.Entities;
using FIAS.Entities;
using OBSC.Entities;

/*******************************************************************************
 * 
 * Автоматически сгенерированный класс для просмотра информации об 
 * экземпляре объекта: Сущность ADDRESS (Адрес)
 * 
 ******************************************************************************/

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked [Serializable] and given a (SerializationInfo, StreamingContext) constructor, so its
    /// objects can go through standard .NET runtime serialization.
    /// </summary>
    [Serializable]
    public class ADDRESS : AKUZDataObject
    {             
        #region Описание атрибутов
        /// <summary>
        /// Each constant is the key used to look up the matching entry in Fields, so it must match
        /// the attribute name the entity description uses; the typed properties below index Fields
        /// with these strings.
        /// </summary>
        public const string aAddressID = "AddressID";
        public const string aHouse = "House";
        public const string aBlock = "Block";
        public const string aFlat = "Flat";
        public const string aZIPCode = "ZIPCode";
        public const string aFreeAddressString = "FreeAddressString";
        public const string aAOGUID = "AOGUID";
        public const string aHouseGUID = "HouseGUID";
        /// <summary>
        /// Path steps that name the same attributes, for building Path objects such as those in
        /// CalculateAttribute; each wraps the string constant above it.
        /// </summary>
        public static readonly StepString siaAddressID = new StepString(aAddressID);
        public static readonly StepString siaHouse = new StepString(aHouse);
        public static readonly StepString siaBlock = new StepString(aBlock);
        public static readonly StepString siaFlat = new StepString(aFlat);
        public static readonly StepString siaZIPCode = new StepString(aZIPCode);
        public static readonly StepString siaFreeAddressString = new StepString(aFreeAddressString);
        public static readonly StepString siaAOGUID = new StepString(aAOGUID);
        public static readonly StepString siaHouseGUID = new StepString(aHouseGUID);
        #endregion

        #region Описание связей
        /// <summary>
        /// Names of the link fields; each link property below reads and writes the ObjectField
        /// stored under one of these keys.
        /// </summary>
        public const string pCity = "City";
        public const string pStreet = "Street";
        public const string pSpterr = "Spterr";
        public const string pLpuMain = "LpuMain";
        public const string pBranch = "Branch";
        public const string pOrganization = "Organization";
        public const string pWorkplace = "Workplace";
        public const string pIpraOrganization = "IpraOrganization";
        public const string pAddrobj = "Addrobj";
        public const string pFullADDR2 = "FullADDR2";
        /// <summary>
        /// Link steps are the first step in paths into linked objects, for example new
        /// Path(sipCity, CITY.siaName) reads the Name of the linked CITY.
        /// </summary>
        public static readonly StepString sipCity = new StepString(pCity);
        public static readonly StepString sipStreet = new StepString(pStreet);
        public static readonly StepString sipSpterr = new StepString(pSpterr);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipBranch = new StepString(pBranch);
        public static readonly StepString sipOrganization = new StepString(pOrganization);
        public static readonly StepString sipWorkplace = new StepString(pWorkplace);
        public static readonly StepString sipIpraOrganization = new StepString(pIpraOrganization);
        public static readonly StepString sipAddrobj = new StepString(pAddrobj);
        public static readonly StepString sipFullADDR2 = new StepString(pFullADDR2);
        #endregion

        #region Описание вычислимых полей
        /// <summary>
        /// Calculated fields: their values are produced in CalculateAttribute, which matches on
        /// exactly these three names.
        /// </summary>
        public const string aAddress = "Address";
        public const string aAddressFederalService = "AddressFederalService";
        public const string aShortAddress = "ShortAddress";
        public static readonly StepString siaAddress = new StepString(aAddress);
        public static readonly StepString siaAddressFederalService = new StepString(aAddressFederalService);
        public static readonly StepString siaShortAddress = new StepString(aShortAddress);
        #endregion

        #region Описание коллекций по связям
        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Адрес";
        #endregion

        #region Описание сущности
        /// <summary>
        /// Entity name passed to both GetInstance overloads; it must equal the name the public
        /// constructor passes to the base.
        /// </summary>
        public const string _Entity = "AKUZ.ADDRESS";
        #endregion
        #region Свойства
        /// <summary>
        /// Each property indexes Fields by its constant and casts the entry to the field type; a
        /// missing key or an entry of another field type fails here rather than at the caller.
        /// </summary>
        public GuidField AddressID { get { return ((GuidField)this.Fields[aAddressID]); } }
        public StringField House { get { return ((StringField)this.Fields[aHouse]); } }
        public StringField Block { get { return ((StringField)this.Fields[aBlock]); } }
        public StringField Flat { get { return ((StringField)this.Fields[aFlat]); } }
        public StringField ZIPCode { get { return ((StringField)this.Fields[aZIPCode]); } }
        public StringField FreeAddressString { get { return ((StringField)this.Fields[aFreeAddressString]); } }
        public GuidField AOGUID { get { return ((GuidField)this.Fields[aAOGUID]); } }
        public GuidField HouseGUID { get { return ((GuidField)this.Fields[aHouseGUID]); } }
        /// <summary>
        /// Link properties unwrap the ObjectField value; a null value comes back as null, and a
        /// value of another entity type throws InvalidCastException on the cast.
        /// </summary>
        public CITY City { get { return (CITY)((ObjectField)this.Fields[pCity]).Value; } set { ((ObjectField)this.Fields[pCity]).Value = value; } }
        public STREET Street { get { return (STREET)((ObjectField)this.Fields[pStreet]).Value; } set { ((ObjectField)this.Fields[pStreet]).Value = value; } }
        public SPTERR Spterr { get { return (SPTERR)((ObjectField)this.Fields[pSpterr]).Value; } set { ((ObjectField)this.Fields[pSpterr]).Value = value; } }
        public LPU_MAIN LpuMain { get { return (LPU_MAIN)((ObjectField)this.Fields[pLpuMain]).Value; } set { ((ObjectField)this.Fields[pLpuMain]).Value = value; } }
        public BRANCH Branch { get { return (BRANCH)((ObjectField)this.Fields[pBranch]).Value; } set { ((ObjectField)this.Fields[pBranch]).Value = value; } }
        public ORGANIZATION Organization { get { return (ORGANIZATION)((ObjectField)this.Fields[pOrganization]).Value; } set { ((ObjectField)this.Fields[pOrganization]).Value = value; } }
        public WORKPLACE Workplace { get { return (WORKPLACE)((ObjectField)this.Fields[pWorkplace]).Value; } set { ((ObjectField)this.Fields[pWorkplace]).Value = value; } }
        public IPRA_ORGANIZATION IpraOrganization { get { return (IPRA_ORGANIZATION)((ObjectField)this.Fields[pIpraOrganization]).Value; } set { ((ObjectField)this.Fields[pIpraOrganization]).Value = value; } }
        public FullADDR Addrobj { get { return (FullADDR)((ObjectField)this.Fields[pAddrobj]).Value; } set { ((ObjectField)this.Fields[pAddrobj]).Value = value; } }
        public FullADDR2 FullADDR2 { get { return (FullADDR2)((ObjectField)this.Fields[pFullADDR2]).Value; } set { ((ObjectField)this.Fields[pFullADDR2]).Value = value; } }
        #endregion
        #region Конструкторы
        /// <summary>
        /// The public constructor fixes the data name to "AKUZ.ADDRESS"; the protected ones let
        /// subclasses pass their own name and let the overrides below create objects.
        /// </summary>
        public ADDRESS() : base("AKUZ.ADDRESS") { }
        protected ADDRESS(string DataName)
            : base(DataName)
        {
        }
        protected ADDRESS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Deserialization constructor; it only forwards to the base, which restores the state.
        /// </summary>
        protected ADDRESS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Returns a new ADDRESS built from the same description, apartment and key, so objects
        /// made through this override have the concrete ADDRESS type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ADDRESS(od, apartment, pkValue);
        }

        /// <summary>
        /// Makes a fresh ADDRESS with this object's DataName, so a subclass name passed to the
        /// protected constructor is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new ADDRESS(DataName);
        }

        #region Методы для получения ссылочных объектов

        /// <summary>
        /// Создание нового объекта или извлечение экземпляра объекта АРМ ({DataName})
        /// </summary> 
        public static ADDRESS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the shared BaseObject.GetInstance is used; with one, the object
            // comes from that apartment. The result is cast to ADDRESS, which throws if the entity
            // name yields another type. A call with no arguments reaches this overload, creating a
            // new object.
            if (apartment == null)
                return (ADDRESS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (ADDRESS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Извлечение экземпляра объекта ({DataName})
        /// </summary>
        public static ADDRESS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, so a key of type bool only reaches this
            // one when it is passed as object. A null first argument binds here.
            if (apartment == null)
                return (ADDRESS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (ADDRESS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Методы, технологические

        /// <summary>
        /// Shared separator; BuildAddress also relies on its first character being a comma when it
        /// trims the final separator.
        /// </summary>
        private const string SEPARATOR = ", ";

        /// <summary>
        /// The text of Address from the parts of an address (PATIENT_ADDRESS makes its Address with it too).
        /// </summary>
        internal static string BuildAddress(string zipCode, CITY city, STREET street, string house, string block, string flat)
        {
            // Builds the parts in a fixed order: ZIP, city, street, house, block, flat. Each part
            // present is followed by SEPARATOR, except the flat.
            StringBuilder sbAddressString = new StringBuilder();
            // The ZIP code falls back in order: the explicit value, then the street's ZIP code,
            // then the city's; only the first non-empty one is written.
            if (!String.IsNullOrEmpty(zipCode))
            {
                sbAddressString.Append(zipCode).Append(SEPARATOR);
            }
            else if (street != null && !String.IsNullOrEmpty(street.ZIPCode.Value))
            {
                sbAddressString.Append(street.ZIPCode.Value).Append(SEPARATOR);
            }
            else if (city != null && !String.IsNullOrEmpty(city.ZIPCode.Value))
            {
                sbAddressString.Append(city.ZIPCode.Value).Append(SEPARATOR);
            }

            // With a non-null city its name is always written, even when empty; the type is
            // prefixed as "type." only when it is not empty.
            if (city != null)
            {
                if (!String.IsNullOrEmpty(city.CityType.Value))
                {
                    sbAddressString.Append(city.CityType.Value).Append(".");
                }
                sbAddressString.Append(city.Name.Value).Append(SEPARATOR);
            }

            // A street is written only when its name is not empty, so a street with a type but no
            // name adds nothing.
            if (street != null && !String.IsNullOrEmpty(street.Name.Value))
            {
                if (!String.IsNullOrEmpty(street.StreetType.Value))
                {
                    sbAddressString.Append(street.StreetType.Value).Append(".");
                }
                sbAddressString.Append(street.Name.Value).Append(SEPARATOR);
            }

            // Null and empty parts are treated alike by String.IsNullOrEmpty and are skipped with
            // their label.
            if (!String.IsNullOrEmpty(house))
            {
                sbAddressString.Append("д.").Append(house).Append(SEPARATOR);
            }

            if (!String.IsNullOrEmpty(block))
            {
                sbAddressString.Append("корп.").Append(block).Append(SEPARATOR);
            }

            // The flat is the last part and gets no separator, so a text ending in a flat needs no
            // trimming.
            if (!String.IsNullOrEmpty(flat))
            {
                sbAddressString.Append("кв.").Append(flat);
            }
            // When the last written part left a trailing ", ", LastIndexOf(',') finds that
            // separator's comma and only the comma is removed; the space after it stays.
            if (sbAddressString.ToString().EndsWith(SEPARATOR))
            {
                sbAddressString.Remove(sbAddressString.ToString().LastIndexOf(','), 1);
            }
            // Example: zip "123", city type "г", city "X", street empty, house "5" gives "123,
            // г.X, д.5, ", trimmed to "123, г.X, д.5 ". With no parts at all the result is "".
            return sbAddressString.ToString();
        }

        /// <summary>
        /// The step argument is only passed on to the base for fields not handled here.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == aAddress)
            {
                // Address reuses the same builder as other callers, passing this object's own
                // parts and linked CITY and STREET.
                of.Value = BuildAddress(ZIPCode.Value, City, Street, House.Value, Block.Value, Flat.Value);
            }
            else if (of.Description.Name == aAddressFederalService)
            {
                // Unlike BuildAddress, the ZIP code has only two sources: this object's value when
                // it is not empty, otherwise the linked street's. There is no city fallback here.
                StringBuilder sbAddressString = new StringBuilder();
                if (!ZIPCode.IsEmpty)
                {
                    sbAddressString.Append(GetAttributeAsString(new Path(siaZIPCode)));
                }
                else
                {
                    sbAddressString.Append(GetAttributeAsString(new Path(sipStreet, STREET.siaZIPCode)));
                }
                // Separators and labels are appended without condition, so missing parts still
                // leave their punctuation in the text. No block or flat is included.
                sbAddressString.Append(SEPARATOR);
                sbAddressString.Append(GetAttributeAsString(new Path(sipCity, CITY.sipRegion, REGION.siaName)));
                sbAddressString.Append(" ");
                sbAddressString.Append(GetAttributeAsString(new Path(sipCity, CITY.sipRegion, REGION.siaRegionType)));
                sbAddressString.Append(SEPARATOR);
                sbAddressString.Append(GetAttributeAsString(new Path(sipCity, CITY.siaCityType)));
                sbAddressString.Append(". ");
                sbAddressString.Append(GetAttributeAsString(new Path(sipCity, CITY.siaName)));
                sbAddressString.Append(SEPARATOR);
                sbAddressString.Append(GetAttributeAsString(new Path(sipStreet, STREET.siaStreetType)));
                sbAddressString.Append(". ");
                sbAddressString.Append(GetAttributeAsString(new Path(sipStreet, STREET.siaName)));
                sbAddressString.Append(", д. ");
                sbAddressString.Append(GetAttributeAsString(new Path(siaHouse)));
                // Example: zip "123456", region "R" of type "обл", city "г" "C", street "ул" "S",
                // house "1" gives "123456, R обл, г. C, ул. S, д. 1".
                of.Value = sbAddressString.ToString();
            }
            else if (of.Description.Name == aShortAddress)
            {
                // The same city, street and house sequence as the federal form, without the ZIP
                // code and region, for example "г. C, ул. S, д. 1".
                StringBuilder sbAddressString = new StringBuilder();
                sbAddressString.Append(GetAttributeAsString(new Path(sipCity, CITY.siaCityType)));
                sbAddressString.Append(". ");
                sbAddressString.Append(GetAttributeAsString(new Path(sipCity, CITY.siaName)));
                sbAddressString.Append(SEPARATOR);
                sbAddressString.Append(GetAttributeAsString(new Path(sipStreet, STREET.siaStreetType)));
                sbAddressString.Append(". ");
                sbAddressString.Append(GetAttributeAsString(new Path(sipStreet, STREET.siaName)));
                sbAddressString.Append(", д. ");
                sbAddressString.Append(GetAttributeAsString(new Path(siaHouse)));
                of.Value = sbAddressString.ToString();
            }
            else
            {
                // Any calculated field other than these three is left to the base class.
                base.CalculateAttribute(of, step);
            }

        }
        #endregion
    }
}
