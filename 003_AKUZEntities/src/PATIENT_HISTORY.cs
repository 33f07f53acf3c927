/*
 * Defines a change-history record for a patient on top of AKUZDataObject. It holds name parts,
 * identity document data, birthday, a unique id, an identifier code, a photo and a HistoryID, all
 * stored in the inherited Fields collection under the key constants declared here. Typed accessors
 * cast those entries, static StepStrings repeat the keys for expressions, and reference properties
 * read and write linked objects through Fields[...].Value. Each record carries a change type and a
 * changeset, and instances come from GetInstance under the _Entity name.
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
    public partial class PATIENT_HISTORY : AKUZDataObject
    {
        /// <summary>
        /// The public constructor binds the object to _Entity; the protected ones pass their
        /// arguments to the base unchanged, including the serialization constructor.
        /// </summary>
        public PATIENT_HISTORY() : base( _Entity ) {}
        protected PATIENT_HISTORY( string DataName ) : base( DataName ) {}
        protected PATIENT_HISTORY( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
        protected PATIENT_HISTORY( SerializationInfo info, StreamingContext context) :	base( info, context) {}
        /// <summary>
        /// Returns this concrete type so that callers casting the result to PATIENT_HISTORY
        /// succeed; the parameterless overload copies only DataName.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
        {
            return new PATIENT_HISTORY( od, apartment, pkValue );
        }
        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_HISTORY( this.DataName );
        }

        #region fields
		public const string aPatientID = "PatientID";
		public const string aFirstName = "FirstName";
		public const string aLastName = "LastName";
		public const string aFatherName = "FatherName";
		public const string aDocSeries = "DocSeries";
		public const string aDocNumber = "DocNumber";
		public const string aBirthday = "Birthday";
		public const string aUniqueId = "UniqueId";
		public const string aDocIssueDate = "DocIssueDate";
		public const string aDocIssueOrg = "DocIssueOrg";
		public const string aPatientIdentifierCode = "PatientIdentifierCode";
		public const string aPhoto = "Photo";
		public const string aHistoryID = "HistoryID";
        /// <summary>
        /// PatientID is a Guid, HistoryID an int and Photo an ImageField; each getter casts the
        /// stored field, so a type that does not match throws InvalidCastException on access.
        /// </summary>
        public GuidField          PatientID { get { return ( GuidField          ) Fields[ aPatientID ]; } }
        public StringField        FirstName { get { return ( StringField        ) Fields[ aFirstName ]; } }
        public StringField        LastName { get { return ( StringField        ) Fields[ aLastName ]; } }
        public StringField        FatherName { get { return ( StringField        ) Fields[ aFatherName ]; } }
        public StringField        DocSeries { get { return ( StringField        ) Fields[ aDocSeries ]; } }
        public StringField        DocNumber { get { return ( StringField        ) Fields[ aDocNumber ]; } }
        public DateTimeField      Birthday { get { return ( DateTimeField      ) Fields[ aBirthday ]; } }
        public StringField        UniqueId { get { return ( StringField        ) Fields[ aUniqueId ]; } }
        public DateTimeField      DocIssueDate { get { return ( DateTimeField      ) Fields[ aDocIssueDate ]; } }
        public StringField        DocIssueOrg { get { return ( StringField        ) Fields[ aDocIssueOrg ]; } }
        public StringField        PatientIdentifierCode { get { return ( StringField        ) Fields[ aPatientIdentifierCode ]; } }
        public ImageField         Photo { get { return ( ImageField         ) Fields[ aPhoto ]; } }
        public IntField           HistoryID { get { return ( IntField           ) Fields[ aHistoryID ]; } }
        /// <summary>
        /// Each StepString wraps the same key constant as its accessor, so renaming a constant
        /// updates both the field lookup and the expression step.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPatientID = new PriteTra.Expression.StepString(aPatientID);
        public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString(aFirstName);
        public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString(aLastName);
        public static readonly PriteTra.Expression.StepString siaFatherName = new PriteTra.Expression.StepString(aFatherName);
        public static readonly PriteTra.Expression.StepString siaDocSeries = new PriteTra.Expression.StepString(aDocSeries);
        public static readonly PriteTra.Expression.StepString siaDocNumber = new PriteTra.Expression.StepString(aDocNumber);
        public static readonly PriteTra.Expression.StepString siaBirthday = new PriteTra.Expression.StepString(aBirthday);
        public static readonly PriteTra.Expression.StepString siaUniqueId = new PriteTra.Expression.StepString(aUniqueId);
        public static readonly PriteTra.Expression.StepString siaDocIssueDate = new PriteTra.Expression.StepString(aDocIssueDate);
        public static readonly PriteTra.Expression.StepString siaDocIssueOrg = new PriteTra.Expression.StepString(aDocIssueOrg);
        public static readonly PriteTra.Expression.StepString siaPatientIdentifierCode = new PriteTra.Expression.StepString(aPatientIdentifierCode);
        public static readonly PriteTra.Expression.StepString siaPhoto = new PriteTra.Expression.StepString(aPhoto);
        public static readonly PriteTra.Expression.StepString siaHistoryID = new PriteTra.Expression.StepString(aHistoryID);
		#endregion

		#region parents
		public const string pSNILS = "SNILS";
        /// <summary>
        /// The property shares its name with the SNILS type; inside the getter the cast still names
        /// the type, and the stored object is returned, which is null when unset.
        /// </summary>
        public SNILS SNILS { get { return ( (SNILS ) Fields[ pSNILS ].Value ) ; } set { Fields[ pSNILS ].Value = value; } }
        public static readonly StepString sipSNILS = new StepString( "SNILS" );
		public const string pSex = "Sex";
		/// <summary>
		/// Sex is held as a reference to a VCLib ENUMS object and not as a ChoiceField, so it is
		/// set by assigning an ENUMS instance, not an integer.
		/// </summary>
		public VCLib.Entities.ENUMS Sex { get { return ( (VCLib.Entities.ENUMS ) Fields[ pSex ].Value ) ; } set { Fields[ pSex ].Value = value; } }
        public static readonly StepString sipSex = new StepString( "Sex" );
		public const string pDocType = "DocType";
		/// <summary>
		/// Here DocType is an ENUMS reference, unlike the DocType ChoiceField in
		/// DEATH_INFO_HISTORY; code that handles both classes cannot treat the two keys alike.
		/// </summary>
		public VCLib.Entities.ENUMS DocType { get { return ( (VCLib.Entities.ENUMS ) Fields[ pDocType ].Value ) ; } set { Fields[ pDocType ].Value = value; } }
        public static readonly StepString sipDocType = new StepString( "DocType" );
		public const string pSocialStatus = "SocialStatus";
        public SOCIAL_STATUS SocialStatus { get { return ( (SOCIAL_STATUS ) Fields[ pSocialStatus ].Value ) ; } set { Fields[ pSocialStatus ].Value = value; } }
        public static readonly StepString sipSocialStatus = new StepString( "SocialStatus" );
		public const string pBirthplace = "Birthplace";
        public BIRTHPLACE Birthplace { get { return ( (BIRTHPLACE ) Fields[ pBirthplace ].Value ) ; } set { Fields[ pBirthplace ].Value = value; } }
        public static readonly StepString sipBirthplace = new StepString( "Birthplace" );
		#endregion

		#region ChangeHistory
		public const string pChangeType = "ChangeType";
		/// <summary>
		/// The change type and changeset are read and written like the parent links above.
		/// </summary>
		public VCLib.Entities.ENUMS ChangeType { get { return ( (VCLib.Entities.ENUMS ) Fields[ pChangeType ].Value ) ; } set { Fields[ pChangeType ].Value = value; } }
        public static readonly StepString sipChangeType = new StepString( "ChangeType" );
		public const string pChangeset = "Changeset";
		public VCLib.Entities.CHANGESET Changeset { get { return ( (VCLib.Entities.CHANGESET ) Fields[ pChangeset ].Value ) ; } set { Fields[ pChangeset ].Value = value; } }
        public static readonly StepString sipChangeset = new StepString( "Changeset" );
		#endregion

        #region fabrics
		public const string ObjectDescription = "Пациент - история изменений";
		public const string _Entity = "AKUZ.PATIENT_HISTORY";
		/// <summary>
		/// With no apartment the static BaseObject.GetInstance is used, otherwise the apartment's
		/// own GetInstance; the result is cast to PATIENT_HISTORY.
		/// </summary>
		public static PATIENT_HISTORY GetInstance( bool isNew = true, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return ( PATIENT_HISTORY ) BaseObject.GetInstance( _Entity, isNew );
			else
				return (PATIENT_HISTORY) apartment.GetInstance( _Entity, isNew );
		}
	
		/// <summary>
		/// Loads by key; a bool key would bind to the overload above instead.
		/// </summary>
		public static PATIENT_HISTORY GetInstance( object primaryKey, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return (PATIENT_HISTORY) BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (PATIENT_HISTORY) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion

        #region Commands
        
		#endregion
	}
}
