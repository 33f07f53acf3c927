/*
 * Defines the SCHET entity as a typed view over the field collection it inherits from
 * AKUZDataObject. Every property looks up this.Fields by a name constant, so each constant, its
 * property and its StepString must spell the same field name. Attribute, choice and child-list
 * properties return the field object itself, while parent and linked-object properties get and set
 * that field's Value as an entity. Instances come from the static GetInstance methods, which use
 * an Apartment when one is given and BaseObject otherwise, and the KernelGetObject overrides hand
 * SCHET objects to that machinery. Initialize sets defaults, GetRequiredAttributes adds paths per
 * context, and InternalValidate checks the year format of new records.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// The [Serializable] attribute works with the protected SerializationInfo constructor, which
	/// passes the stored state to the base type during deserialization.
	/// </summary>
	[Serializable]
	public class SCHET : AKUZDataObject
	{
		#region Attribute Constants
		/// <summary>
		/// Keys into this.Fields for plain attributes; each is repeated by the matching property
		/// and the matching sia step below, so all three change together.
		/// </summary>
		public const string aSchetID = "SchetID";
		public const string aCODE = "CODE";
		public const string aYEAR = "YEAR";
		public const string aNSCHET = "NSCHET";
		public const string aDSCHET = "DSCHET";
		public const string aSUMMAV = "SUMMAV";
		public const string aCOMENTS = "COMENTS";
		public const string aSUMMAP = "SUMMAP";
		public const string aSANK_MEK = "SANK_MEK";
		public const string aMakeDate = "MakeDate";
		public const string aIsTaked = "IsTaked";
		public const string aJson = "Json";
		public const string aJsonDateTime = "JsonDateTime";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aQueueNumber = "QueueNumber";
		public const string aServerID = "ServerID";
		public const string aSANK_MEE = "SANK_MEE";
		public const string aSANK_EKMP = "SANK_EKMP";
		public const string aStatusTime = "StatusTime";
		public const string aStatusCalcTime = "StatusCalcTime";
		public const string aStatusTransferTime = "StatusTransferTime";
		public const string aSchetCorrIDs = "SchetCorrIDs";
		public const string aMoFilterName = "MoFilterName";
		#endregion

		#region Choice Constants
		/// <summary>
		/// Names of choice fields; their integer codes are listed in the nested _MONTH, _Status,
		/// _StatusCalc, _StatusTransfer and _ArchivingStatus classes.
		/// </summary>
		public const string chMONTH = "MONTH";
		public const string chStatus = "Status";
		public const string chStatusCalc = "StatusCalc";
		public const string chStatusTransfer = "StatusTransfer";
		public const string chArchivingStatus = "ArchivingStatus";
		#endregion

		#region Parent Constants
		/// <summary>
		/// Names of reference fields whose Value holds another entity; the matching properties read
		/// and write that Value instead of returning the field.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public const string pUsers = "Users";
		public const string pWarrantyProgram = "WarrantyProgram";
		public const string pContract = "Contract";
		#endregion

		#region LinkedObject Constants
		public const string lSchetQueueError = "SchetQueueError";
		#endregion

        #region Collection Constants
        /// <summary>
        /// Names of child collections; each property below returns the field under that name cast
        /// to ChildList.
        /// </summary>
        public const string cSchetZaps = "SchetZaps";
        public const string cSchetBuilders = "SchetBuilders";
        public const string cSchetPacks = "SchetPacks";
        public const string cSchetZapCorrs = "SchetZapCorrs";
        public const string cTfomsSchetNotifications = "TfomsSchetNotifications";
        public const string cSchetDokts = "SchetDokts";
        public const string cSchetSignedFiles = "SchetSignedFiles";
        public const string cSchetFileSluchs = "SchetFileSluchs";
        #endregion

		#region ObjectDescription variables
		/// <summary>
		/// Human-readable caption for the entity, kept apart from the _Entity key.
		/// </summary>
		public const string ObjectDescription = "Счет-реестр";
		/// <summary>
		/// Key passed to GetInstance; it equals the DataName the public constructor gives the base,
		/// so the two must stay identical.
		/// </summary>
		public const string _Entity = "AKUZ.SCHET";
		#endregion
		public SCHET(): base( "AKUZ.SCHET" ) {}
		/// <summary>
		/// Used by the parameterless KernelGetObject so a new instance keeps the DataName of the
		/// object it came from.
		/// </summary>
		protected SCHET( string DataName ): base( DataName ) {}
		protected SCHET( IObjectDescription od , Apartment apartment, object pkValue ): base( od, apartment, pkValue ) {}
		protected SCHET(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Override hook so that when the base class builds an object from a description, apartment
		/// and key, it gets a SCHET rather than a base instance.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new SCHET( od, apartment, pkValue );
		}
		/// <summary>
		/// Copies this object's DataName into the new instance, so an object created under a
		/// non-default DataName does not fall back to AKUZ.SCHET.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SCHET( this.DataName );
		}
		#region Attributes
		/// <summary>
		/// Attribute properties return the live field, not its value, so callers go through .Value
		/// and can test IsNull; the explicit cast throws InvalidCastException if the field stored
		/// under the name has another type.
		/// </summary>
		public GuidField SchetID
		{
			get { return ( GuidField )this.Fields[ SCHET.aSchetID ]; }
		}
		public IntField CODE
		{
			get { return ( IntField )this.Fields[ SCHET.aCODE ]; }
		}
		public IntField YEAR
		{
			get { return ( IntField )this.Fields[ SCHET.aYEAR ]; }
		}
		public StringField NSCHET
		{
			get { return ( StringField )this.Fields[ SCHET.aNSCHET ]; }
		}
		public DateTimeField DSCHET
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aDSCHET ]; }
		}
		public DecimalField SUMMAV
		{
			get { return ( DecimalField )this.Fields[ SCHET.aSUMMAV ]; }
		}
		public StringField COMENTS
		{
			get { return ( StringField )this.Fields[ SCHET.aCOMENTS ]; }
		}
		public DecimalField SUMMAP
		{
			get { return ( DecimalField )this.Fields[ SCHET.aSUMMAP ]; }
		}
		public DecimalField SANK_MEK
		{
			get { return ( DecimalField )this.Fields[ SCHET.aSANK_MEK ]; }
		}
		public DateTimeField MakeDate
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aMakeDate ]; }
		}
		public BoolField IsTaked
		{
			get { return ( BoolField )this.Fields[ SCHET.aIsTaked ]; }
		}
		public StringField Json
		{
			get { return ( StringField )this.Fields[ SCHET.aJson ]; }
		}
		public DateTimeField JsonDateTime
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aJsonDateTime ]; }
		}
		public DateTimeField DateBegin
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aDateBegin ]; }
		}
		public DateTimeField DateEnd
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aDateEnd ]; }
		}
		public IntField QueueNumber
		{
			get { return ( IntField )this.Fields[ SCHET.aQueueNumber ]; }
		}
		public StringField ServerID
		{
			get { return ( StringField )this.Fields[ SCHET.aServerID ]; }
		}
		public DecimalField SANK_MEE
		{
			get { return ( DecimalField )this.Fields[ SCHET.aSANK_MEE ]; }
		}
		public DecimalField SANK_EKMP
		{
			get { return ( DecimalField )this.Fields[ SCHET.aSANK_EKMP ]; }
		}
		public DateTimeField StatusTime
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aStatusTime ]; }
		}
		public DateTimeField StatusCalcTime
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aStatusCalcTime ]; }
		}
		public DateTimeField StatusTransferTime
		{
			get { return ( DateTimeField )this.Fields[ SCHET.aStatusTransferTime ]; }
		}
		public StringField SchetCorrIDs
		{
			get { return ( StringField )this.Fields[ SCHET.aSchetCorrIDs ]; }
		}
		public StringField MoFilterName
		{
			get { return ( StringField )this.Fields[ SCHET.aMoFilterName ]; }
		}
		#endregion
		#region Choices
		/// <summary>
		/// Choice fields hold integer codes; compare them with the nested constant classes, for
		/// example Status.Value equals _Status._0 right after Initialize.
		/// </summary>
		public ChoiceField MONTH
		{
			get { return ( ChoiceField )this.Fields[ SCHET.chMONTH ]; }
		}
		public ChoiceField Status
		{
			get { return ( ChoiceField )this.Fields[ SCHET.chStatus ]; }
		}
		public ChoiceField StatusCalc
		{
			get { return ( ChoiceField )this.Fields[ SCHET.chStatusCalc ]; }
		}
		public ChoiceField StatusTransfer
		{
			get { return ( ChoiceField )this.Fields[ SCHET.chStatusTransfer ]; }
		}
		public ChoiceField ArchivingStatus
		{
			get { return ( ChoiceField )this.Fields[ SCHET.chArchivingStatus ]; }
		}
		#endregion
		#region Parents
		/// <summary>
		/// The getter casts the object held in the field's Value; the setter assigns the entity
		/// straight into that Value, so the field, not this property, decides how the reference is
		/// kept.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return ( LPU_MAIN )this.Fields[ SCHET.pLpuMain ].Value; }
			set { this.Fields[ SCHET.pLpuMain ].Value = value; }
		}
		public USERS Users
		{
			get { return ( USERS )this.Fields[ SCHET.pUsers ].Value; }
			set { this.Fields[ SCHET.pUsers ].Value = value; }
		}
		public WARRANTY_PROGRAM WarrantyProgram
		{
			get { return ( WARRANTY_PROGRAM )this.Fields[ SCHET.pWarrantyProgram ].Value; }
			set { this.Fields[ SCHET.pWarrantyProgram ].Value = value; }
		}
		public CONTRACT Contract
		{
			get { return ( CONTRACT )this.Fields[ SCHET.pContract ].Value; }
			set { this.Fields[ SCHET.pContract ].Value = value; }
		}
		#endregion
		#region LinkedObjects
		/// <summary>
		/// Same get and set pattern as the parents, through the field named by lSchetQueueError.
		/// </summary>
		public SCHET_QUEUE_ERROR SchetQueueError
		{
			get { return ( SCHET_QUEUE_ERROR )this.Fields[ SCHET.lSchetQueueError ].Value; }
			set { this.Fields[ SCHET.lSchetQueueError ].Value = value; }
		}
		#endregion

		#region Childs
        /// <summary>
        /// Child lists are returned as the field itself, so adding to or removing from them changes
        /// this object's collection directly.
        /// </summary>
        public ChildList SchetZaps
        {
            get { return (ChildList)this.Fields[SCHET.cSchetZaps]; }
        }
        public ChildList SchetBuilders
        {
            get { return (ChildList)this.Fields[SCHET.cSchetBuilders]; }
        }
        public ChildList SchetPacks
        {
            get { return (ChildList)this.Fields[SCHET.cSchetPacks]; }
        }
        public ChildList SchetZapCorrs
        {
            get { return (ChildList)this.Fields[SCHET.cSchetZapCorrs]; }
        }
        public ChildList TfomsSchetNotifications
        {
            get { return (ChildList)this.Fields[SCHET.cTfomsSchetNotifications]; }
        }
        public ChildList SchetDokts
        {
            get { return (ChildList)this.Fields[SCHET.cSchetDokts]; }
        }
        public ChildList SchetSignedFiles
        {
            get { return (ChildList)this.Fields[SCHET.cSchetSignedFiles]; }
        }
        public ChildList SchetFileSluchs
        {
            get { return (ChildList)this.Fields[SCHET.cSchetFileSluchs]; }
        }
		#endregion

		#region Steps
		/// <summary>
		/// Step strings repeat the field names for building paths, required-attribute lists and
		/// error keys, as GetRequiredAttributes and InternalValidate do; the sia, sich, sip, sil
		/// and sic prefixes follow the attribute, choice, parent, linked and child groups above.
		/// </summary>
		public static readonly StepString siaSchetID = new StepString("SchetID");
		public static readonly StepString siaCODE = new StepString("CODE");
		public static readonly StepString siaYEAR = new StepString("YEAR");
		public static readonly StepString siaNSCHET = new StepString("NSCHET");
		public static readonly StepString siaDSCHET = new StepString("DSCHET");
		public static readonly StepString siaSUMMAV = new StepString("SUMMAV");
		public static readonly StepString siaCOMENTS = new StepString("COMENTS");
		public static readonly StepString siaSUMMAP = new StepString("SUMMAP");
		public static readonly StepString siaSANK_MEK = new StepString("SANK_MEK");
		public static readonly StepString siaMakeDate = new StepString("MakeDate");
		public static readonly StepString siaIsTaked = new StepString("IsTaked");
		public static readonly StepString siaJson = new StepString("Json");
		public static readonly StepString siaJsonDateTime = new StepString("JsonDateTime");
		public static readonly StepString siaDateBegin = new StepString("DateBegin");
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		public static readonly StepString siaQueueNumber = new StepString("QueueNumber");
		public static readonly StepString siaServerID = new StepString("ServerID");
		public static readonly StepString siaSANK_MEE = new StepString("SANK_MEE");
		public static readonly StepString siaSANK_EKMP = new StepString("SANK_EKMP");
		public static readonly StepString siaStatusTime = new StepString("StatusTime");
		public static readonly StepString siaStatusCalcTime = new StepString("StatusCalcTime");
		public static readonly StepString siaStatusTransferTime = new StepString("StatusTransferTime");
		public static readonly StepString siaSchetCorrIDs = new StepString("SchetCorrIDs");
		public static readonly StepString siaMoFilterName = new StepString("MoFilterName");
		public static readonly StepString sichMONTH = new StepString("MONTH");
		public static readonly StepString sichStatus = new StepString("Status");
		public static readonly StepString sichStatusCalc = new StepString("StatusCalc");
		public static readonly StepString sichStatusTransfer = new StepString("StatusTransfer");
		public static readonly StepString sichArchivingStatus = new StepString("ArchivingStatus");
		/// <summary>
		/// Parent steps can be chained with steps of the referenced type into a Path, as sipLpuMain
		/// is in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sipUsers = new StepString("Users");
		public static readonly StepString sipWarrantyProgram = new StepString("WarrantyProgram");
		public static readonly StepString sipContract = new StepString("Contract");
		public static readonly StepString silSchetQueueError = new StepString("SchetQueueError");
        /// <summary>
        /// sicSchetPacks is paired with a SCHET_PACK step in the command-validation branch of
        /// GetRequiredAttributes.
        /// </summary>
        public static readonly StepString sicSchetZaps = new StepString("SchetZaps");
        public static readonly StepString sicSchetBuilders = new StepString("SchetBuilders");
        public static readonly StepString sicSchetPacks = new StepString("SchetPacks");
        public static readonly StepString sicSchetZapCorrs = new StepString("SchetZapCorrs");
        public static readonly StepString sicTfomsSchetNotifications = new StepString("TfomsSchetNotifications");
        public static readonly StepString sicSchetDokts = new StepString("SchetDokts");
        public static readonly StepString sicSchetSignedFiles = new StepString("SchetSignedFiles");
        public static readonly StepString sicSchetFileSluchs = new StepString("SchetFileSluchs");
		#endregion

        /// <summary>
        /// Codes 0 and 1 for the ArchivingStatus choice.
        /// </summary>
        public static class _ArchivingStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// Codes 1 to 12 for the MONTH choice, one constant per value.
        /// </summary>
        public static class _MONTH
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
        }
		/// <summary>
		/// Only codes 0, 1 and 3 are listed for Status; Initialize starts every object at 0.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _3 = 3;
		}

		/// <summary>
		/// Codes 0 to 2 for the StatusCalc choice.
		/// </summary>
		public static class _StatusCalc
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Codes 0 to 2 for the StatusTransfer choice.
		/// </summary>
		public static class _StatusTransfer
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#region ClassMethods
		/// <summary>
		/// With no apartment the static BaseObject.GetInstance builds the object, otherwise the
		/// given apartment does; both results are cast to SCHET, so _Entity must name this type. A
		/// bool argument binds to this overload rather than the primaryKey one, because bool is a
		/// closer match than object.
		/// </summary>
		public static SCHET GetInstance ( bool isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET)BaseObject.GetInstance( _Entity, isNew );
			else return ( SCHET )apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// Gets the object for a primary key through the same apartment-or-BaseObject choice,
		/// passing the key on as given.
		/// </summary>
		public static SCHET GetInstance ( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
				return (SCHET)BaseObject.GetInstance( _Entity, primaryKey );
			else return ( SCHET )apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion

		#region Base Methods
        /// <summary>
        /// Runs the base initialization first so these defaults are set on fields the base has
        /// prepared and are not overwritten by it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // IsTaked starts as false rather than null.
            IsTaked.Value = false;
            Status.Value = 0;
            // YEAR defaults to the year of LocalConfiguration.GetDateTime, which as a four-digit
            // number passes the check in InternalValidate.
            YEAR.Value = LocalConfiguration.GetDateTime().Year;
        }

		/// <summary>
		/// Starts from the base paths and adds more by context type; the branches are tested in
		/// order, so a context matching ValidationContext never reaches the second branch, and any
		/// other context gets only the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			PathsCollection skids = base.GetRequiredAttributes( context );
			if ( context is ValidationContext )
			{
                skids.Add ( siaYEAR );

                // Path from this record through its LpuMain parent into that LPU_MAIN's
                // WarrantyProgramMoFilters child list, built from steps of both types.
                skids.Add(new Path(sipLpuMain, LPU_MAIN.sicWarrantyProgramMoFilters));
			}
			else if ( context is CommandValidationContext )
			{
                // Adds the SchetPacks child list together with SCHET_PACK's PackName attribute
                // through the two-step Add overload.
                skids.Add ( sicSchetPacks, SCHET_PACK.siaPackName );
			}
			return skids;
		}
		/// <summary>
		/// Adds to the base errors rather than replacing them; only new records with a non-null
		/// YEAR are checked, so existing records and empty years pass this step.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
		{
			ValidateErrorsCollection errors = base.InternalValidate( context );
			if (this.IsNew && !this.YEAR.IsNull)
			{
				// Counts characters of the number's text: 7 gives length 1 and fails, 12345 gives
				// length 5 and fails, 1234 gives length 4 and passes; a failure is stored under
				// this object and the YEAR step.
				if (this.YEAR.Value.ToString().Length != 4)
					errors[this, siaYEAR] = "Некорректный формат";
			}
			return errors;
		}
		#endregion
	}
}
