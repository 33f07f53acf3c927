/*
 * Defines a change-history record for an address on top of AKUZDataObject. It holds free-text
 * parts such as house, block, flat and ZIP code, a Location choice, and links to city, street,
 * district and political district objects. All values live in the inherited Fields collection
 * under the keys declared here, typed accessors cast those entries, and static StepStrings repeat
 * the keys for expressions. Each record also points to a change type and a changeset, and
 * instances come from GetInstance under the _Entity name.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class PATIENT_ADDRESS_HISTORY : AKUZDataObject
    {
        public PATIENT_ADDRESS_HISTORY() : base( _Entity ) {}
        protected PATIENT_ADDRESS_HISTORY( string DataName ) : base( DataName ) {}
        protected PATIENT_ADDRESS_HISTORY( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
        protected PATIENT_ADDRESS_HISTORY( SerializationInfo info, StreamingContext context) :	base( info, context) {}
        /// <summary>
        /// Creates this concrete type from a description, apartment and key; the overload below
        /// uses only this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
        {
            return new PATIENT_ADDRESS_HISTORY( od, apartment, pkValue );
        }
        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_ADDRESS_HISTORY( this.DataName );
        }

        #region fields
		public const string aAddressID = "AddressID";
		public const string aHouse = "House";
		public const string aBlock = "Block";
		public const string aFlat = "Flat";
		public const string aZIPCode = "ZIPCode";
		public const string aFreeAddressString = "FreeAddressString";
		public const string aHistoryID = "HistoryID";
        public GuidField          AddressID { get { return ( GuidField          ) Fields[ aAddressID ]; } }
        /// <summary>
        /// House, Block and Flat are strings, so a value such as a lettered house number is stored
        /// as entered. FreeAddressString is a separate column, and nothing here keeps it in step
        /// with the structured parts.
        /// </summary>
        public StringField        House { get { return ( StringField        ) Fields[ aHouse ]; } }
        public StringField        Block { get { return ( StringField        ) Fields[ aBlock ]; } }
        public StringField        Flat { get { return ( StringField        ) Fields[ aFlat ]; } }
        public StringField        ZIPCode { get { return ( StringField        ) Fields[ aZIPCode ]; } }
        public StringField        FreeAddressString { get { return ( StringField        ) Fields[ aFreeAddressString ]; } }
        public IntField           HistoryID { get { return ( IntField           ) Fields[ aHistoryID ]; } }
        public static readonly PriteTra.Expression.StepString siaAddressID = new PriteTra.Expression.StepString(aAddressID);
        public static readonly PriteTra.Expression.StepString siaHouse = new PriteTra.Expression.StepString(aHouse);
        public static readonly PriteTra.Expression.StepString siaBlock = new PriteTra.Expression.StepString(aBlock);
        public static readonly PriteTra.Expression.StepString siaFlat = new PriteTra.Expression.StepString(aFlat);
        public static readonly PriteTra.Expression.StepString siaZIPCode = new PriteTra.Expression.StepString(aZIPCode);
        public static readonly PriteTra.Expression.StepString siaFreeAddressString = new PriteTra.Expression.StepString(aFreeAddressString);
        public static readonly PriteTra.Expression.StepString siaHistoryID = new PriteTra.Expression.StepString(aHistoryID);
		#endregion

        #region Enums Choice Fields
        /// <summary>
        /// Location defines only the constants 0 and 1; the ChoiceField itself is read through
        /// Fields, and nothing here checks the stored value against them.
        /// </summary>
        public static class _Location
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        public ChoiceField Location { get { return ( ChoiceField ) Fields[ chLocation ]; } }
        public const string chLocation = "Location";
        /// <summary>
        /// Uses the literal "Location" instead of chLocation, so both must change together.
        /// </summary>
        public static readonly StepString sichLocation = new StepString( "Location" );
		#endregion

		#region parents
		public const string pCity = "City";
        /// <summary>
        /// Each parent property stores the referenced object in its field's Value. Setting City
        /// does not clear or check Street or the districts, so keeping them consistent is left to
        /// the caller.
        /// </summary>
        public CITY City { get { return ( (CITY ) Fields[ pCity ].Value ) ; } set { Fields[ pCity ].Value = value; } }
        public static readonly StepString sipCity = new StepString( "City" );
		public const string pStreet = "Street";
        public STREET Street { get { return ( (STREET ) Fields[ pStreet ].Value ) ; } set { Fields[ pStreet ].Value = value; } }
        public static readonly StepString sipStreet = new StepString( "Street" );
		public const string pPoliticalDistrict = "PoliticalDistrict";
        public POLITICAL_DISTRICT PoliticalDistrict { get { return ( (POLITICAL_DISTRICT ) Fields[ pPoliticalDistrict ].Value ) ; } set { Fields[ pPoliticalDistrict ].Value = value; } }
        public static readonly StepString sipPoliticalDistrict = new StepString( "PoliticalDistrict" );
		public const string pDistrict = "District";
        public DISTRICT District { get { return ( (DISTRICT ) Fields[ pDistrict ].Value ) ; } set { Fields[ pDistrict ].Value = value; } }
        public static readonly StepString sipDistrict = new StepString( "District" );
		#endregion

		#region ChangeHistory
		public const string pChangeType = "ChangeType";
		/// <summary>
		/// ChangeType and Changeset are VCLib entities held like the parent links, so an unset
		/// value reads back as null.
		/// </summary>
		public VCLib.Entities.ENUMS ChangeType { get { return ( (VCLib.Entities.ENUMS ) Fields[ pChangeType ].Value ) ; } set { Fields[ pChangeType ].Value = value; } }
        public static readonly StepString sipChangeType = new StepString( "ChangeType" );
		public const string pChangeset = "Changeset";
		public VCLib.Entities.CHANGESET Changeset { get { return ( (VCLib.Entities.CHANGESET ) Fields[ pChangeset ].Value ) ; } set { Fields[ pChangeset ].Value = value; } }
        public static readonly StepString sipChangeset = new StepString( "Changeset" );
		#endregion

        #region fabrics
		public const string ObjectDescription = "Адрес - история изменений";
		public const string _Entity = "AKUZ.PATIENT_ADDRESS_HISTORY";
		/// <summary>
		/// A null apartment uses the static BaseObject.GetInstance, otherwise the given apartment
		/// creates the object; with no arguments a new instance is requested because isNew defaults
		/// to true.
		/// </summary>
		public static PATIENT_ADDRESS_HISTORY GetInstance( bool isNew = true, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return ( PATIENT_ADDRESS_HISTORY ) BaseObject.GetInstance( _Entity, isNew );
			else
				return (PATIENT_ADDRESS_HISTORY) apartment.GetInstance( _Entity, isNew );
		}
	
		/// <summary>
		/// A bool argument binds to the overload above, so only non-bool keys, or values already
		/// typed as object, reach this one.
		/// </summary>
		public static PATIENT_ADDRESS_HISTORY GetInstance( object primaryKey, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return (PATIENT_ADDRESS_HISTORY) BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (PATIENT_ADDRESS_HISTORY) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion

        #region Commands
        
		#endregion
	}
}
