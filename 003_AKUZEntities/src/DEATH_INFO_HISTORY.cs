/*
 * Defines a history record for death information on top of AKUZDataObject, where every value lives
 * in the inherited Fields collection under a string key. Each column has a key constant, a typed
 * accessor that casts the stored field, and a static StepString built from the same key for use in
 * expressions. Parent links, a DocType and a RegType choice field, and change-history references
 * are read and written through Fields. Instances come from the static GetInstance overloads, which
 * go through an Apartment when one is given and through BaseObject otherwise, always under the
 * _Entity name.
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
    public partial class DEATH_INFO_HISTORY : AKUZDataObject
    {
        /// <summary>
        /// The public constructor binds the object to the _Entity name, while the protected ones
        /// pass a data name, a description with apartment and key, or serialization state to the
        /// base unchanged.
        /// </summary>
        public DEATH_INFO_HISTORY() : base( _Entity ) {}
        protected DEATH_INFO_HISTORY( string DataName ) : base( DataName ) {}
        protected DEATH_INFO_HISTORY( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
        protected DEATH_INFO_HISTORY( SerializationInfo info, StreamingContext context) :	base( info, context) {}
        /// <summary>
        /// Returns a DEATH_INFO_HISTORY rather than a base object, so instances made through this
        /// override keep the concrete type that the GetInstance casts expect; the parameterless
        /// overload reuses this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
        {
            return new DEATH_INFO_HISTORY( od, apartment, pkValue );
        }
        protected override BaseObject KernelGetObject()
        {
            return new DEATH_INFO_HISTORY( this.DataName );
        }

        #region fields
		public const string aDeathInfoID = "DeathInfoID";
		public const string aDocNumber = "DocNumber";
		public const string aDocDate = "DocDate";
		public const string aDeathDate = "DeathDate";
		public const string aFIO = "FIO";
		public const string aRegDate = "RegDate";
		public const string aComment = "Comment";
		public const string aHistoryID = "HistoryID";
        /// <summary>
        /// Each accessor casts the stored field object to its concrete type, so a field whose
        /// runtime type differs, for example a HistoryID that is not an IntField, throws
        /// InvalidCastException on access instead of returning null.
        /// </summary>
        public GuidField          DeathInfoID { get { return ( GuidField          ) Fields[ aDeathInfoID ]; } }
        public StringField        DocNumber { get { return ( StringField        ) Fields[ aDocNumber ]; } }
        public DateTimeField      DocDate { get { return ( DateTimeField      ) Fields[ aDocDate ]; } }
        public DateTimeField      DeathDate { get { return ( DateTimeField      ) Fields[ aDeathDate ]; } }
        public StringField        FIO { get { return ( StringField        ) Fields[ aFIO ]; } }
        public DateTimeField      RegDate { get { return ( DateTimeField      ) Fields[ aRegDate ]; } }
        public StringField        Comment { get { return ( StringField        ) Fields[ aComment ]; } }
        public IntField           HistoryID { get { return ( IntField           ) Fields[ aHistoryID ]; } }
        public static readonly PriteTra.Expression.StepString siaDeathInfoID = new PriteTra.Expression.StepString(aDeathInfoID);
        public static readonly PriteTra.Expression.StepString siaDocNumber = new PriteTra.Expression.StepString(aDocNumber);
        public static readonly PriteTra.Expression.StepString siaDocDate = new PriteTra.Expression.StepString(aDocDate);
        public static readonly PriteTra.Expression.StepString siaDeathDate = new PriteTra.Expression.StepString(aDeathDate);
        public static readonly PriteTra.Expression.StepString siaFIO = new PriteTra.Expression.StepString(aFIO);
        public static readonly PriteTra.Expression.StepString siaRegDate = new PriteTra.Expression.StepString(aRegDate);
        public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString(aComment);
        public static readonly PriteTra.Expression.StepString siaHistoryID = new PriteTra.Expression.StepString(aHistoryID);
		#endregion

        #region Enums Choice Fields
        /// <summary>
        /// Integer values defined for the DocType choice field; nothing in this class checks the
        /// stored choice against them.
        /// </summary>
        public static class _DocType
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public ChoiceField DocType { get { return ( ChoiceField ) Fields[ chDocType ]; } }
        public const string chDocType = "DocType";
        /// <summary>
        /// Built from the literal rather than from chDocType, so renaming the key means changing
        /// both places.
        /// </summary>
        public static readonly StepString sichDocType = new StepString( "DocType" );
		#endregion

		#region parents
		public const string pAmbulanceCard = "AmbulanceCard";
        /// <summary>
        /// Parent links keep the related object itself in the field's Value; the getter casts it
        /// back, which gives null when no parent is set and throws if Value holds another type.
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard { get { return ( (AMBULANCE_CARD ) Fields[ pAmbulanceCard ].Value ) ; } set { Fields[ pAmbulanceCard ].Value = value; } }
        public static readonly StepString sipAmbulanceCard = new StepString( "AmbulanceCard" );
		public const string pPost = "Post";
        public POST Post { get { return ( (POST ) Fields[ pPost ].Value ) ; } set { Fields[ pPost ].Value = value; } }
        public static readonly StepString sipPost = new StepString( "Post" );
		#endregion

        #region Enums Choice Fields
        public static class _RegType
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        public ChoiceField RegType { get { return ( ChoiceField ) Fields[ chRegType ]; } }
        public const string chRegType = "RegType";
        public static readonly StepString sichRegType = new StepString( "RegType" );
		#endregion

		#region ChangeHistory
		public const string pChangeType = "ChangeType";
		/// <summary>
		/// ChangeType and Changeset are VCLib entities held the same way as the parent links.
		/// </summary>
		public VCLib.Entities.ENUMS ChangeType { get { return ( (VCLib.Entities.ENUMS ) Fields[ pChangeType ].Value ) ; } set { Fields[ pChangeType ].Value = value; } }
        public static readonly StepString sipChangeType = new StepString( "ChangeType" );
		public const string pChangeset = "Changeset";
		public VCLib.Entities.CHANGESET Changeset { get { return ( (VCLib.Entities.CHANGESET ) Fields[ pChangeset ].Value ) ; } set { Fields[ pChangeset ].Value = value; } }
        public static readonly StepString sipChangeset = new StepString( "Changeset" );
		#endregion

        #region fabrics
		public const string ObjectDescription = "История данных о смерти";
		public const string _Entity = "AKUZ.DEATH_INFO_HISTORY";
		/// <summary>
		/// A call with no arguments lands here because isNew defaults to true, GetInstance(false)
		/// also lands here as an exact bool match, and GetInstance(42) goes to the primaryKey
		/// overload. A null apartment falls back to the static BaseObject.GetInstance, and the
		/// result is cast, so an object of another type throws InvalidCastException.
		/// </summary>
		public static DEATH_INFO_HISTORY GetInstance( bool isNew = true, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return ( DEATH_INFO_HISTORY ) BaseObject.GetInstance( _Entity, isNew );
			else
				return (DEATH_INFO_HISTORY) apartment.GetInstance( _Entity, isNew );
		}
	
		public static DEATH_INFO_HISTORY GetInstance( object primaryKey, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return (DEATH_INFO_HISTORY) BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (DEATH_INFO_HISTORY) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion

        #region Commands
        /// <summary>
        /// Adds nothing to the collection for any context or request type, so this entity defines
        /// no commands of its own.
        /// </summary>
        public override void DefineCommands( PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType )
        {
        }
		#endregion
	}
}
