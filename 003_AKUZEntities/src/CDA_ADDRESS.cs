/*
 * Represents an address entity whose city, street, house and region are references held in its
 * Fields collection. It fills two attributes, AddressString and PostalCode, through
 * CalculateAttribute, which reads the referenced records through the typed properties or through
 * two-step Paths and writes the result into the requested field. Every other attribute is passed
 * to the base implementation. The GetInstance finders and the KernelGetObject overrides keep
 * creation and lookup typed to this class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_ADDRESS: AKUZDataObject
    {
        #region FIELDS
		/// <summary>
		/// Each field name is declared twice. The string constants index the Fields collection and
		/// are compared with the requested attribute name in CalculateAttribute. The matching
		/// StepString values are the steps used to build Paths.
		/// </summary>
		public const string aCdaAddressID = "CdaAddressID";
		public const string pFIASCity = "FIASCity";
		public const string pFIASStreet = "FIASStreet";
		public const string pFIASHouse = "FIASHouse";
		public const string pRegionObj = "RegionObj";
		public const string aAddressString = "AddressString";
		public const string aPostalCode = "PostalCode";
		public static readonly StepString siaCdaAddressID = new StepString("CdaAddressID");
		public static readonly StepString sipFIASCity = new StepString("FIASCity");
		public static readonly StepString sipFIASStreet = new StepString("FIASStreet");
		public static readonly StepString sipFIASHouse = new StepString("FIASHouse");
		public static readonly StepString sipRegionObj = new StepString("RegionObj");
		public static readonly StepString siaAddressString = new StepString("AddressString");
		public static readonly StepString siaPostalCode = new StepString("PostalCode");

        #endregion FIELDS

        #region STATIC FIELDS

        public const string ObjectDescription = "Адрес в CDA-формате";
		public const string _Entity = "AKUZ.CDA_ADDRESS";
        #endregion // STATIC FIELDS

        #region CONSTRUCTORS
        /// <summary>
        /// The public constructor binds the instance to the same entity name that _Entity holds.
        /// The protected overloads only forward their arguments to the base.
        /// </summary>
        public CDA_ADDRESS() : base("AKUZ.CDA_ADDRESS")
        { }

        protected CDA_ADDRESS(string DataName) : base(DataName)
        { }

        protected CDA_ADDRESS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_ADDRESS(System.Runtime.Serialization.SerializationInfo info,
                    System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// This factory override builds a new object through the matching protected constructor, so
        /// code that creates objects through this hook gets a CDA_ADDRESS rather than the base
        /// type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new CDA_ADDRESS(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ADDRESS(base.DataName);
        }


        #endregion // CONSTRUCTORS

        #region PROPERYIES
		/// <summary>
		/// The field registered under this name is cast directly to GuidField, so a field of any
		/// other type there throws on access.
		/// </summary>
		public GuidField CdaAddressID
		{
			get	
			{
				return (GuidField)Fields[aCdaAddressID];
			}
		}

		/// <summary>
		/// Описывает город или населенный пункт (деревня, поселок  и  т.п.)
		/// </summary>		
		public FIAS.Entities.ADDROBJ FIASCity
		{
			get 
			{
				// When the reference is unset, the cast yields null. CalculateAttribute relies on
				// this in its null checks before it reads PostalCode.
				return (FIAS.Entities.ADDROBJ)(Fields[pFIASCity].Value);
			} 
			set 
			{
				Fields[pFIASCity].Value = value;
			} 
		}

		/// <summary>
		/// Описывает улицу.
		/// </summary>		
		public FIAS.Entities.ADDROBJ FIASStreet
		{
			get 
			{
				return (FIAS.Entities.ADDROBJ)(Fields[pFIASStreet].Value);
			} 
			set 
			{
				Fields[pFIASStreet].Value = value;
			} 
		}

		/// <summary>
		/// Описывает дом.
		/// </summary>		
		public FIAS.Entities.HOUSE FIASHouse
		{
			get 
			{
				return (FIAS.Entities.HOUSE)(Fields[pFIASHouse].Value);
			} 
			set 
			{
				Fields[pFIASHouse].Value = value;
			} 
		}

		/// <summary>
		/// Указывается федеральный округ адреса регистарции  или адреса проживания пациента при отсутствии адреса регистарции.
		/// </summary>		
		public EHR.Entities.EHR_RUS_J5PHS5F9RA RegionObj
		{
			get 
			{
				return (EHR.Entities.EHR_RUS_J5PHS5F9RA)(Fields[pRegionObj].Value);
			} 
			set 
			{
				Fields[pRegionObj].Value = value;
			} 
		}
        #endregion // PROPERTIES

        #region FINDERS

        /// <summary>
        /// Without an apartment, the inherited static lookup by entity name is used. With one, the
        /// instance is requested from that apartment. isNew defaults to true.
        /// </summary>
        public new static CDA_ADDRESS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ADDRESS)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ADDRESS)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// This overload branches the same way but looks up the object identified by primaryKey
        /// instead of taking isNew.
        /// </summary>
        public new static CDA_ADDRESS GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ADDRESS)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ADDRESS)apartment.GetInstance(_Entity, primaryKey);
            }

        }
        #endregion // FINDERS

        #region METHODS

        /// <summary>
        /// This separator joins the postal code, the region and the city, and it precedes the
        /// street part.
        /// </summary>
        private const string SEPARATOR = ", ";
        /// <summary>
        /// The method handles only two attribute names: AddressString and PostalCode. Any other
        /// name goes straight to base.CalculateAttribute.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if (of.Description.Name == CDA_ADDRESS.aAddressString)
            {
                var builder = new StringBuilder();
                var postalCode = string.Empty;
                // The postal code is taken from the first record that has a non-empty one, checked
                // in the order house, then street, then city. The house record's field is
                // PostalCode, while the street and city records use POSTALCODE.
                if (FIASHouse != null && !FIASHouse.PostalCode.IsEmpty)
                    postalCode = FIASHouse.PostalCode.Value;
                else if (FIASStreet != null && !FIASStreet.POSTALCODE.IsEmpty)
                    postalCode = FIASStreet.POSTALCODE.Value;
                else if (FIASCity != null && !FIASCity.POSTALCODE.IsEmpty)
                    postalCode = FIASCity.POSTALCODE.Value;
                // When none of the three records has a postal code, both the code and its
                // separator are left out.
                if (!string.IsNullOrEmpty(postalCode))
                {
                    builder.Append(postalCode);
                    builder.Append(SEPARATOR);
                }
                // The region name, the city short name and the city formal name are appended even
                // when they are empty. Whether they are present is checked only at the end, after
                // the whole string is built.
                var ehrRegionName = GetAttributeAsString(new Path(sipRegionObj, EHR.Entities.EHR_RUS_J5PHS5F9RA.siaNameEHR));
                builder.Append(ehrRegionName);
                builder.Append(SEPARATOR);
                var fiasCityShort = GetAttributeAsString(new Path(sipFIASCity, FIAS.Entities.ADDROBJ.siaSHORTNAME));
                builder.Append(fiasCityShort);
                builder.Append(". ");
                var fiasCityFormal = GetAttributeAsString(new Path(sipFIASCity, FIAS.Entities.ADDROBJ.siaFORMALNAME));
                builder.Append(fiasCityFormal);
                var streetShort = GetAttributeAsString(new Path(sipFIASStreet, FIAS.Entities.ADDROBJ.siaSHORTNAME));
                var streetFormal = GetAttributeAsString(new Path(sipFIASStreet, FIAS.Entities.ADDROBJ.siaFORMALNAME));
                // The street part is added only when its formal name is present. Its short name
                // and the ". " after it are added only when the short name is present as well.
                if (!string.IsNullOrEmpty(streetFormal))
                {
                    builder.Append(SEPARATOR);
                    if (!string.IsNullOrEmpty(streetShort))
                    {
                        builder.Append(streetShort);
                        builder.Append(". ");
                    }
                    builder.Append(streetFormal);
                }
                // The house number and the building number are each added with their own label,
                // and only when they are non-empty.
                var houseNum = GetAttributeAsString(new Path(sipFIASHouse, FIAS.Entities.HOUSE.siaHouseNum));
                if (!string.IsNullOrEmpty(houseNum))
                {
                    builder.Append(", д. ");
                    builder.Append(houseNum);
                }
                var buildNum = GetAttributeAsString(new Path(sipFIASHouse, FIAS.Entities.HOUSE.siaBUILDNUM));
                if (!string.IsNullOrEmpty(buildNum))
                {
                    builder.Append(", корп. ");
                    builder.Append(buildNum);
                }
                // If the region, the city formal name or the city short name is missing, the built
                // text is discarded and a fixed error text becomes the value. The method then
                // returns before the base call.
                if (string.IsNullOrEmpty(ehrRegionName) || string.IsNullOrEmpty(fiasCityFormal) || string.IsNullOrEmpty(fiasCityShort))
                {
                    of.Value = "Неправильно указан адрес пациента";
                    return;
                }
                // Example: with postal code 111, region R, city short name g and formal name X,
                // street short name u and formal name Y, house 5 and building 2, the value is
                // "111, R, g. X, u. Y, д. 5, корп. 2". This branch does not return, so
                // base.CalculateAttribute also runs afterwards.
                of.Value = builder.ToString();
            }
            // The lookup order matches the AddressString branch. Here the result starts as null
            // rather than string.Empty, and each later step runs only while the code is still
            // null.
            if (of.Description.Name == CDA_ADDRESS.aPostalCode)
            {
                string postalCode = null;
                if (FIASHouse != null && !FIASHouse.PostalCode.IsEmpty)
                    postalCode = FIASHouse.PostalCode.Value;

                if (postalCode == null && FIASStreet != null && !FIASStreet.POSTALCODE.IsEmpty)
                    postalCode = FIASStreet.POSTALCODE.Value;

                if (postalCode == null && FIASCity != null && !FIASCity.POSTALCODE.IsEmpty)
                    postalCode = FIASCity.POSTALCODE.Value;

                // If no record has a postal code, the field is set to null. The return skips the
                // base call.
                of.Value = postalCode;
                return;
            }
            base.CalculateAttribute(of, step);
        }

        #endregion // METHODS
    }
}
