/*
 * Defines a persisted case entity on AKUZDataObject. It links a referral (DIRECTION_BASE), an
 * event purpose, a creator and several other entities, and it owns child lists such as memo
 * records. It follows the same pattern as DIRECTION_BASE: name constants, StepString steps, typed
 * Fields accessors and GetInstance overloads over BaseObject or an Apartment. Initialization
 * assigns a generated case number. Validation requires the referral and its key fields and merges
 * the referral's own validation errors into the case's. Further rules tie the case date to the
 * referral date and the close date to the case date. Type and Status are computed on demand in
 * CalculateAttribute, with Status depending on whether CloseDate is set.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib.Entities;
using EHR.Entities;
using VCLib.Common;
using PriteTra.Entities;
using SELSARIA.Entities;
using SELSARIA;
using PHARM.Entities;
using VCLib.SDProcessing;
using VMP.Entities;
using STOR.Entities;
using OBSC.Entities;


namespace AKUZ.Entities
{
    [Serializable]
    public class EVENT_BASE : AKUZDataObject
    {
        /// <summary>
        /// Value attribute names; the ch constants below name ChoiceField attributes.
        /// </summary>
        public const string aEventID = "EventID";
        public const string aEventDate = "EventDate";
        public const string aCloseDate = "CloseDate";
        public const string aCreationDateTime = "CreationDateTime";
        public const string aNumber = "Number";
        
        public const string chMaritalstatus = "Maritalstatus";
        public const string chEducation = "Education";
        
        /// <summary>
        /// Reference names. The l constants are accessed the same way as the p ones, through the
        /// field's Value.
        /// </summary>
        public const string pAmbulanceCard = "AmbulanceCard";
        public const string pDirection = "Direction";
        public const string pCreatorUser = "CreatorUser";
        public const string pEventPerpose = "EventPerpose";
        public const string pEventType = "EventType";
        public const string pAmbulanceEvent = "AmbulanceEvent";
        public const string pRemoteDirection = "RemoteDirection";
        public const string pPatientHivContingent = "PatientHivContingent";
        public const string pVmpEvent = "VmpEvent";
        public const string lHospitalDestinationList = "HospitalDestinationList";
        public const string lEventRehabilitationCard = "EventRehabilitationCard";
        
        /// <summary>
        /// Child-list names; each matching property returns the ChildList field itself.
        /// </summary>
        public const string cAmbulanceEvents = "AmbulanceEvents";
        public const string cEventMemoRecords = "EventMemoRecords";
        public const string cHospitalStandartApplicationHistorys = "HospitalStandartApplicationHistorys";
        public const string cInquiryInfos = "InquiryInfos";
        public const string cPatientFieldEditReasons = "PatientFieldEditReasons";
        
        /// <summary>
        /// Type and Status have no accessor property here; CalculateAttribute supplies their
        /// values.
        /// </summary>
        public const string aType = "Type";
        public const string chStatus = "Status";
        public const string ObjectDescription = "Случай обращения";
        public const string _Entity = "AKUZ.EVENT_BASE";

        /// <summary>
        /// Path steps; sipDirection is the first step of the nested paths built in
        /// GetRequiredAttributes.
        /// </summary>
        static public readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
        static public readonly StepString sipDirection = new StepString(pDirection);
        static public readonly StepString sipCreatorUser = new StepString(pCreatorUser);
        static public readonly StepString sipEventPerpose = new StepString(pEventPerpose);
        static public readonly StepString sipEventType = new StepString(pEventType);
        static public readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
        static public readonly StepString sipRemoteDirection = new StepString(pRemoteDirection);
        static public readonly StepString sipPatientHivContingent = new StepString(pPatientHivContingent);
        static public readonly StepString sipVmpEvent = new StepString(pVmpEvent);
        static public readonly StepString silHospitalDestinationList = new StepString(lHospitalDestinationList);
        static public readonly StepString silEventRehabilitationCard = new StepString(lEventRehabilitationCard);
        

        static public readonly StepString sicAmbulanceEvents = new StepString(cAmbulanceEvents);
        static public readonly StepString sicEventMemoRecords = new StepString(cEventMemoRecords);
        static public readonly StepString sicHospitalStandartApplicationHistorys = new StepString(cHospitalStandartApplicationHistorys);
        static public readonly StepString sicInquiryInfos = new StepString(cInquiryInfos);
        static public readonly StepString sicPatientFieldEditReasons = new StepString(cPatientFieldEditReasons);

        static public readonly StepString siaEventID = new StepString(aEventID);
        static public readonly StepString siaEventDate = new StepString(aEventDate);
        static public readonly StepString siaCloseDate = new StepString(aCloseDate);
        static public readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
        static public readonly StepString siaNumber = new StepString(aNumber);
        static public readonly StepString siaType = new StepString(aType);
        static public readonly StepString sichMaritalstatus = new StepString(chMaritalstatus);
        static public readonly StepString sichEducation = new StepString(chEducation);
        static public readonly StepString sichStatus = new StepString(chStatus);
        
        /// <summary>
        /// CalculateAttribute writes _0 to Status while CloseDate is null and _1 once it is set.
        /// </summary>
        public static class _Status
        {
        	public const int _0 = 0;
        	public const int _1 = 1;
        }

        /// <summary>
        /// Integer constants 0 through 2, grouped under the Maritalstatus choice name; _Education
        /// below holds 0 through 5.
        /// </summary>
        public static class _Maritalstatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public static class _Education
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }

        /// <summary>
        /// Each constructor overload forwards to the base, exactly as in DIRECTION_BASE.
        /// </summary>
        public EVENT_BASE()
            : base(_Entity) { }

        protected EVENT_BASE(string DataName)
            : base(DataName) { }

        protected EVENT_BASE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected EVENT_BASE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook that returns an EVENT_BASE for the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EVENT_BASE(od, apartment, pkValue);
        }

        /// <summary>
        /// Parameterless factory hook that keeps this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new EVENT_BASE(DataName);
        }

        #region авто-свойства

        public GuidField EventID
        {
            get { return (GuidField)this.Fields[aEventID]; }
        }
        
        public DateTimeField EventDate
        {
            get { return (DateTimeField)this.Fields[aEventDate]; }
        }
        
        public DateTimeField CloseDate
        {
            get { return (DateTimeField)this.Fields[aCloseDate]; }
        }
        
        public DateTimeField CreationDateTime
        {
            get { return (DateTimeField)this.Fields[aCreationDateTime]; }
        }
        
        /// <summary>
        /// Case number; Initialize fills it from the number generator, or with -1.
        /// </summary>
        public IntField Number
        {
            get { return (IntField)this.Fields[aNumber]; }
        }
        
        /// <summary>
        /// Choice accessors return the ChoiceField object; callers read or write its Value.
        /// </summary>
        public ChoiceField Maritalstatus
        {
            get { return (ChoiceField)this.Fields[chMaritalstatus]; }
        }
        
        public ChoiceField Education
        {
            get { return (ChoiceField)this.Fields[chEducation]; }
        }
        
        public AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)(Fields[pAmbulanceCard].Value);
            }
            set
            {
                Fields[pAmbulanceCard].Value = value;
            }
        }
        
        /// <summary>
        /// Referral reference. When it is set, validation fetches the referral and validates it
        /// together with the case.
        /// </summary>
        public DIRECTION_BASE Direction
        {
            get
            {
                return (DIRECTION_BASE)(Fields[pDirection].Value);
            }
            set
            {
                Fields[pDirection].Value = value;
            }
        }
        
        public USERS CreatorUser
        {
            get
            {
                return (USERS)(Fields[pCreatorUser].Value);
            }
            set
            {
                Fields[pCreatorUser].Value = value;
            }
        }
        
        public ENUMS EventPerpose
        {
            get
            {
                return (ENUMS)(this.Fields[pEventPerpose].Value);
            }
            set
            {
                this.Fields[pEventPerpose].Value = value;
            }
        }
        
        public ENTITIES EventType
        {
            get
            {
                return (ENTITIES)(this.Fields[pEventType].Value);
            }
            set
            {
                this.Fields[pEventType].Value = value;
            }
        }
        
        public AMBULANCE_EVENT AmbulanceEvent
        {
            get
            {
                return (AMBULANCE_EVENT)(Fields[pAmbulanceEvent].Value);
            }
            set
            {
                Fields[pAmbulanceEvent].Value = value;
            }
        }
        
        public REMOTE_DIRECTION RemoteDirection
        {
            get
            {
                return (REMOTE_DIRECTION)(Fields[pRemoteDirection].Value);
            }
            set
            {
                Fields[pRemoteDirection].Value = value;
            }
        }
        
        public PATIENT_HIV_CONTINGENT PatientHivContingent
        {
            get
            {
                return (PATIENT_HIV_CONTINGENT)(Fields[pPatientHivContingent].Value);
            }
            set
            {
                Fields[pPatientHivContingent].Value = value;
            }
        }
        
        public VMP_EVENT VmpEvent
        {
            get
            {
                return (VMP_EVENT)(Fields[pVmpEvent].Value);
            }
            set
            {
                Fields[pVmpEvent].Value = value;
            }
        }
        
        public HOSPITAL_DESTINATION_LIST HospitalDestinationList
        {
            get
            {
                return (HOSPITAL_DESTINATION_LIST)(Fields[lHospitalDestinationList].Value);
            }
            set
            {
                Fields[lHospitalDestinationList].Value = value;
            }
        }
        
        public EVENT_REHABILITATION_CARD EventRehabilitationCard
        {
            get
            {
                return (EVENT_REHABILITATION_CARD)(Fields[lEventRehabilitationCard].Value);
            }
            set
            {
                Fields[lEventRehabilitationCard].Value = value;
            }
        }
        
        /// <summary>
        /// Child lists are exposed as the field objects, so callers add and enumerate children
        /// through them directly.
        /// </summary>
        public ChildList AmbulanceEvents
        {
            get { return (ChildList)this.Fields[cAmbulanceEvents]; }
        }
        
        public ChildList EventMemoRecords
        {
            get { return (ChildList)this.Fields[cEventMemoRecords]; }
        }
        
        public ChildList HospitalStandartApplicationHistorys
        {
            get { return (ChildList)this.Fields[cHospitalStandartApplicationHistorys]; }
        }
        
        public ChildList InquiryInfos
        {
            get { return (ChildList)this.Fields[cInquiryInfos]; }
        }
        
        public ChildList PatientFieldEditReasons
        {
            get { return (ChildList)this.Fields[cPatientFieldEditReasons]; }
        }
        


        #endregion

        /// <summary>
        /// Same dispatch as DIRECTION_BASE.GetInstance: the global factory when apartment is null,
        /// otherwise the apartment.
        /// </summary>
        public static EVENT_BASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (EVENT_BASE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (EVENT_BASE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key; the cast throws if the returned object is not an EVENT_BASE.
        /// </summary>
        public static EVENT_BASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (EVENT_BASE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EVENT_BASE)apartment.GetInstance(_Entity, primaryKey);
        }
        
        protected override void Initialize()
        {
            base.Initialize();
            // The number comes from GEN_NUMBERS for this entity name and the local LPU's code.
            // Without a local LPU no number is generated and -1 is stored instead.
            if( LocalConfiguration.LpuMain != null )
            	Number.Value = GEN_NUMBERS.GenerateNumber( EVENT_BASE._Entity, LocalConfiguration.LpuMain.Code.Value, null );
            else
            	Number.Value = -1;
        }
        
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Requires the referral, the event purpose, the referral's Director and
                // DirectionDate (through two-step Paths), and the case's own EventDate and
                // CloseDate.
                pc.Add(new PathsCollection()
                {
                    sipDirection,
                    sipEventPerpose,
                    new Path(new ILexem[] { sipDirection, DIRECTION_BASE.sipDirector }),
                    new Path(new ILexem[] { sipDirection, DIRECTION_BASE.siaDirectionDate }),
                    siaEventDate,
                    siaCloseDate
                });
                
                // Nests DIRECTION_BASE's required attributes for this context under the Direction
                // path, so the referral is checked with everything it needs.
                // GetCollection(sipDirection) depends on sipDirection having been added just
                // above.
                pc.GetCollection( sipDirection).Add( BaseObject.GetRequiredAttributes( DIRECTION_BASE._Entity, context ) );
            }
            return pc;
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection vec = base.InternalValidate(context);

            // Every referral check is skipped when no referral is linked.
            if (Direction != null)
            {
	            // EventPerpose is checked here as well; the referral is fetched and validated only
	            // when a purpose is present.
	            if( EventPerpose == null )
	            {
	                vec[this, sipEventPerpose] = "Обязательное поле";
	            }
	            else
	            {
		            // The referral's fetch list is set to its required attributes before
		            // Fetch(false), so the fields that Validate inspects are loaded. Its errors
		            // are then joined into this collection.
		            Direction.FetchAttributes = Direction.GetRequiredAttributes( context );
		            Direction.Fetch( false );
		            vec.Join( Direction.Validate(context) );
	            }

	            // An error is raised when the referral's Director differs from the enum entry
	            // BaseEnumHolder returns for these arguments and the referral has no
	            // DirectionDate. That error attaches to the referral's field, not the case's.
	            if (!BaseEnumHolder.CurrentHolder["Director", 15, null]
		                .EqualsTo(Direction.Director) && Direction.DirectionDate.IsNull )
	            {
	                vec[Direction, DIRECTION_BASE.siaDirectionDate] = "Обязательное поле";
		        }
            }

	        // These date rules run only when EventDate is set and its day is not after today, so a
	        // future EventDate skips both checks below.
	        if( !EventDate.IsNull && !(EventDate.Date > LocalConfiguration.GetDateTime().Date) )
	        {
	            // With a dated referral, the referral comparison runs. CloseDate is compared
	            // with EventDate in every case.
	            if (Direction != null && !Direction.DirectionDate.IsNull)
	            {
	                // Calendar days are compared, so an event on the referral's own day passes
	                // whatever the times are.
	                if( EventDate.Value.Date < Direction.DirectionDate.Value.Date )
	                {
	                    vec[this, siaEventDate]= "Дата обращения не может быть раньше даты направления";
	                }
	            }
	            // Unlike the check above, this compares full timestamps. With EventDate at 10:00,
	            // a CloseDate of 09:30 the same day fails, while 10:00 passes.
	            if( this.CloseDate.IsNull == false && CloseDate.Value < EventDate.Value )
	            {
	                vec[this, siaCloseDate] = "Дата закрытия случая обращения не может быть раньше даты обращения";
	            }
	        }
            
            return vec;
        }

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
        	// Type receives the description's Index, and returning early keeps the base
        	// calculation from overwriting it.
        	if(of.Description.Name == EVENT_BASE.aType )
        	{
        		of.Value = Description.Index;
        		return;
        	}

        	if(of.Description.Name == EVENT_BASE.chStatus )
        	{
        		// With no close date Status is _Status._0; with any close date it is _Status._1.
        		if( this.CloseDate.IsNull )
				{
					of.Value = (int)_Status._0;
				}
				else
				{
					of.Value = (int)_Status._1;
				}
        		return;
        	}

            // Every other attribute falls through to the base calculation.
            base.CalculateAttribute(of, step);
        }
    }
}
