/*
 * Defines an address record, named by _Entity, for a patient registration. Region and area are
 * held as strings, the city, settlement, locality, planning-structure, street, house, parking and
 * land-plot codes as GUIDs, and the flat and a full address line as strings, with an AddressType
 * choice. Links point to a PATIENT_RRP_REGISTRATION, a Country object and two address objects of
 * types FullADDR and FullADDR2. There is no validation or initialization logic here; properties
 * read and write the base Fields collection by name. The static GetInstance pair creates or loads
 * objects globally or through an Apartment.
 */
namespace AKUZ.Entities
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using VCLib.Entities;
	using EHR.Entities;
	using FIAS.Entities;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	[System.Serializable]
	public class PATIENT_RRP_ADDRESSFIAS : AKUZDataObject
	{
		#region declarations

		public const string aPatientRrpAddressfiasID = "PatientRrpAddressfiasID";
		public const string aRegionCode = "RegionCode";
		public const string aAreaCode = "AreaCode";
		public const string aCityCode = "CityCode";
		public const string aSettlementCode = "SettlementCode";
		public const string aLocalityCode = "LocalityCode";
		public const string aPlanningStructureCode = "PlanningStructureCode";
		public const string aStreetCode = "StreetCode";
		public const string aHouseCode = "HouseCode";
		public const string aFlat = "Flat";
		public const string aParkingCode = "ParkingCode";
		public const string aLandPlotCode = "LandPlotCode";
		public const string aFullAddress = "FullAddress";
		/// <summary>
		/// The a, ch and p prefixes separate plain attributes, the choice attribute and object
		/// references. The step fields below reuse the text with si in front.
		/// </summary>
		public const string chAddressType = "AddressType";
        public const string pPatientRrpRegistration = "PatientRrpRegistration";
        public const string pCountry = "Country";
        public const string pFullADDR = "FullADDR";
        public const string pFullADDR2 = "FullADDR2";
		public const string ObjectDescription = "Адрес пациента в РРП г.Севастополь";
		public const string _Entity = "AKUZ.PATIENT_RRP_ADDRESSFIAS";

		/// <summary>
		/// Lists the two integer values AddressType can hold. Nothing here checks that a stored
		/// value is one of them.
		/// </summary>
		public static class _AddressType
		{
			public const int _1   = 1;
			public const int _2   = 2;
		}

		#endregion

		#region construct

		public PATIENT_RRP_ADDRESSFIAS() : base(_Entity)
		{
		}

		protected PATIENT_RRP_ADDRESSFIAS(string DataName) : base(DataName)
		{
		}

		protected PATIENT_RRP_ADDRESSFIAS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_RRP_ADDRESSFIAS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Both overrides return a new PATIENT_RRP_ADDRESSFIAS, so objects the base builds through
        /// them keep this subclass type, which the GetInstance casts rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PATIENT_RRP_ADDRESSFIAS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_RRP_ADDRESSFIAS(DataName);
        }

        #endregion

        #region getters setters

        public GuidField PatientRrpAddressfiasID { get { return (GuidField)Fields[aPatientRrpAddressfiasID]; } }

		/// <summary>
		/// RegionCode and AreaCode are strings while the codes from city down to land plot are GUID
		/// fields. Code that fills them must supply values of the matching kind.
		/// </summary>
		public StringField RegionCode { get { return (StringField)Fields[aRegionCode]; } }

		public StringField AreaCode { get { return (StringField)Fields[aAreaCode]; } }

		public GuidField CityCode { get { return (GuidField)Fields[aCityCode]; } }

		public GuidField SettlementCode { get { return (GuidField)Fields[aSettlementCode]; } }

		public GuidField LocalityCode { get { return (GuidField)Fields[aLocalityCode]; } }

		public GuidField PlanningStructureCode { get { return (GuidField)Fields[aPlanningStructureCode]; } }

		public GuidField StreetCode { get { return (GuidField)Fields[aStreetCode]; } }

		public GuidField HouseCode { get { return (GuidField)Fields[aHouseCode]; } }

		public StringField Flat { get { return (StringField)Fields[aFlat]; } }

		public GuidField ParkingCode { get { return (GuidField)Fields[aParkingCode]; } }

		public GuidField LandPlotCode { get { return (GuidField)Fields[aLandPlotCode]; } }

		/// <summary>
		/// FullAddress is a plain string kept alongside the FullADDR and FullADDR2 links. Nothing
		/// in this class derives one from the others.
		/// </summary>
		public StringField FullAddress { get { return (StringField)Fields[aFullAddress]; } }

		public ChoiceField AddressType { get { return (ChoiceField)Fields[chAddressType]; } }

        /// <summary>
        /// The reference properties cast Fields[...].Value on read, so a stored object of another
        /// type throws InvalidCastException. Setting null stores null.
        /// </summary>
        public PATIENT_RRP_REGISTRATION PatientRrpRegistration { get { return (PATIENT_RRP_REGISTRATION)Fields[pPatientRrpRegistration].Value; } set { Fields[pPatientRrpRegistration].Value = value; } }

        public EHR_RUS_O00015 Country { get { return (EHR_RUS_O00015)Fields[pCountry].Value; } set { Fields[pCountry].Value = value; } }

        /// <summary>
        /// The property shares its name with its type FullADDR; C# resolves the name by context, so
        /// the cast and the return type still refer to the class.
        /// </summary>
        public FullADDR FullADDR { get { return (FullADDR)Fields[pFullADDR].Value; } set { Fields[pFullADDR].Value = value; } }

        public FullADDR2 FullADDR2 { get { return (FullADDR2)Fields[pFullADDR2].Value; } set { Fields[pFullADDR2].Value = value; } }

        #endregion

        #region interface

        /// <summary>
        /// GetInstance() with no arguments binds here, since the primary-key overload requires its
        /// key. A null apartment routes the call to the inherited static lookup, otherwise the
        /// apartment resolves the name.
        /// </summary>
        static public PATIENT_RRP_ADDRESSFIAS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RRP_ADDRESSFIAS)GetInstance(_Entity, isNew);
			else
				return (PATIENT_RRP_ADDRESSFIAS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any argument that is not a bool, such as a Guid key, selects this overload. The result
		/// is cast to this class, or is null if the lookup yields null.
		/// </summary>
		static public PATIENT_RRP_ADDRESSFIAS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RRP_ADDRESSFIAS)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_RRP_ADDRESSFIAS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region steps

		/// <summary>
		/// Each step repeats the text of its constant so that it can serve as a path for required
		/// attributes or error keys. The two must stay identical.
		/// </summary>
		public static readonly StepString siaPatientRrpAddressfiasID = new StepString("PatientRrpAddressfiasID");
		public static readonly StepString siaRegionCode = new StepString("RegionCode");
		public static readonly StepString siaAreaCode = new StepString("AreaCode");
		public static readonly StepString siaCityCode = new StepString("CityCode");
		public static readonly StepString siaSettlementCode = new StepString("SettlementCode");
		public static readonly StepString siaLocalityCode = new StepString("LocalityCode");
		public static readonly StepString siaPlanningStructureCode = new StepString("PlanningStructureCode");
		public static readonly StepString siaStreetCode = new StepString("StreetCode");
		public static readonly StepString siaHouseCode = new StepString("HouseCode");
		public static readonly StepString siaFlat = new StepString("Flat");
		public static readonly StepString siaParkingCode = new StepString("ParkingCode");
		public static readonly StepString siaLandPlotCode = new StepString("LandPlotCode");
		public static readonly StepString siaFullAddress = new StepString("FullAddress");
		public static readonly StepString sichAddressType = new StepString("AddressType");
        public static readonly StepString sipPatientRrpRegistration = new StepString("PatientRrpRegistration");
        public static readonly StepString sipCountry = new StepString("Country");
        public static readonly StepString sipFullADDR = new StepString("FullADDR");
        public static readonly StepString sipFullADDR2 = new StepString("FullADDR2");
        #endregion
    }

}
