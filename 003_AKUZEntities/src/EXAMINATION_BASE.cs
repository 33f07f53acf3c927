/*
 * Describes a medical examination record as a subclass of MAINTENANCE_EVENT. Its data lives in a
 * keyed field store: string constants name each field, typed properties read and write through
 * Fields, and StepString fields give the same names for building paths. Initialize sets defaults
 * on new objects. GetRequiredAttributes adds required-attribute sets for the type-link collection
 * and for card notes under RouteMap, and InternalValidate checks both, flagging modified card
 * notes that fail. The static GetInstance pair and the KernelGetObject overrides make objects come
 * back typed as this class.
 */
namespace AKUZ.Entities
{
    #region Структура класса KernelEST


    using System;
    using System.Runtime.Serialization;

    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;

    using VCLib.Expressions;
    using VCLib.Entities;
    using SELSARIA.Entities;
    using EHR.Entities;
    using FIAS.Entities;
    using AKUZ.Entities;
    using OBSC.Entities;

    using PriteTra;

    #endregion

    [Serializable]
    public partial class EXAMINATION_BASE : MAINTENANCE_EVENT
    {
        #region Описания реквизитов, ссылок и коллекций в EST

        /// <summary>
        /// Keys for the Fields indexer. The a-prefixed one backs a cast field property, the p- and
        /// l-prefixed ones back references read through Value, and the c-prefixed ones are cast to
        /// ChildList. Each must equal the StepString with the same text at the end of the class.
        /// </summary>
        public const String aConsentOfRepresentative = @"ConsentOfRepresentative";
        public const String pExaminationType = @"ExaminationType";
        public const String pPost = @"Post";
        public const String pClinicExaminationItem = @"ClinicExaminationItem";
        public const String pV017DispResult = @"V017DispResult";
        public const String lRouteMap = @"RouteMap";
        public const String cDpReestrItems = @"DpReestrItems";
        public const String cExaminationTypeLinks = @"ExaminationTypeLinks";
        public const String cExaminationOwnedDocss = @"ExaminationOwnedDocss";
        public const String cOutcomeOfExaminationDiseases = @"OutcomeOfExaminationDiseases";
        public const String cExaminationRouteNexts = @"ExaminationRouteNexts";

        public const String ObjectDescription = "Медицинский осмотр";
        /// <summary>
        /// The public constructor hands this entity name to the base, and both GetInstance
        /// overloads use it as the lookup key.
        /// </summary>
        public const String _Entity = "AKUZ.EXAMINATION_BASE";

        #endregion


        #region Конструкторы

        public EXAMINATION_BASE() : base(_Entity) { }

        /// <summary>
        /// Subclasses such as EXAMINATION_CHILD call this with their own entity name, so only the
        /// public constructor fixes _Entity.
        /// </summary>
        protected                   EXAMINATION_BASE( String DataName) : base(DataName) {}
        protected                   EXAMINATION_BASE( IObjectDescription od, Apartment apartment, Object pkValue ) : base(od, apartment, pkValue) {}
        protected                   EXAMINATION_BASE( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

        /// <summary>
        /// These return EXAMINATION_BASE instances, so objects built through these hooks keep this
        /// type. A subclass that does not override both again gets base instances from them.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, Object pkValue ) { return new EXAMINATION_BASE( od, apartment, pkValue ); }
        protected override BaseObject KernelGetObject()                              { return new EXAMINATION_BASE( DataName ); }



        #endregion
        #region Реквизиты

        public  BoolField           ConsentOfRepresentative { get { return ( BoolField           ) this.Fields[aConsentOfRepresentative]; } }

        #endregion
        #region Ссылки

        /// <summary>
        /// Getters cast the stored value, so an unset reference reads as null and a value of
        /// another type throws InvalidCastException. Setters store the object as given.
        /// </summary>
        public EXAMINATION_TYPE     ExaminationType         { get { return ( EXAMINATION_TYPE    ) Fields[pExaminationType        ].Value;      } set { Fields[pExaminationType        ].Value = value; } }
        public POST                 Post                    { get { return ( POST                ) Fields[pPost                   ].Value;      } set { Fields[pPost                   ].Value = value; } }
        public CLINIC_EXAMINATION_ITEM ClinicExaminationItem { get { return ( CLINIC_EXAMINATION_ITEM) Fields[pClinicExaminationItem].Value;      } set { Fields[pClinicExaminationItem].Value = value; } }
        public V017_DISP_RESULT     V017DispResult          { get { return ( V017_DISP_RESULT    ) Fields[pV017DispResult         ].Value;      } set { Fields[pV017DispResult         ].Value = value; } }
        public ANKETA RouteMap      { get { return ( ANKETA             ) Fields[lRouteMap               ].Value;      } set { Fields[lRouteMap               ].Value = value; } }

        #endregion
        #region Коллекции

        public ChildList DpReestrItems { get { return ( ChildList ) this.Fields[cDpReestrItems]; } }
        public ChildList ExaminationTypeLinks { get { return ( ChildList ) this.Fields[cExaminationTypeLinks]; } }
        public ChildList ExaminationOwnedDocss { get { return ( ChildList ) this.Fields[cExaminationOwnedDocss]; } }
        public ChildList OutcomeOfExaminationDiseases { get { return ( ChildList ) this.Fields[cOutcomeOfExaminationDiseases]; } }
        public ChildList ExaminationRouteNexts { get { return ( ChildList ) this.Fields[cExaminationRouteNexts]; } }

        #endregion

        public static EXAMINATION_BASE GetInstance( Boolean isNew = true, Apartment apartment = null )
        {
            // Without an apartment the lookup goes through the base class by entity name; with one
            // it goes through that apartment. The cast lets null through and throws on an object
            // of another type.
            return apartment == null ? ( EXAMINATION_BASE ) GetInstance( _Entity, isNew )
                                     : ( EXAMINATION_BASE ) apartment.GetInstance( _Entity, isNew );
        }

        public static EXAMINATION_BASE GetInstance( Object primaryKey, Apartment apartment = null )
        {
            return apartment == null ? ( EXAMINATION_BASE ) GetInstance( _Entity, primaryKey )
                                     : ( EXAMINATION_BASE ) apartment.GetInstance( _Entity, primaryKey );
        }
        protected override void Initialize()
        {
            // The base runs first so that the defaults below take precedence over anything it
            // assigns to the same fields.
            base.Initialize();

            ConsentOfRepresentative.Value = false;
            // Both ?. operators make a missing enum holder or entry leave EventPerpose null
            // instead of throwing. Otherwise the entry's Clone() result is stored.
            this.EventPerpose = ( ENUMS ) PriteTra.Entities.BaseEnumHolder.CurrentHolder?[@"DirectionPerpose", 5, null]?.Clone();
            this.Post = LocalConfiguration.CurrentPost;
        }

        public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
        {
            PathsCollection result = base.GetRequiredAttributes( context );

            // Only validation contexts get the extra sets; other contexts receive the base result
            // unchanged. The nested Path reaches card notes through RouteMap, using the CardNotes
            // step from AMBULANCE_CARD_RECORD.
            if( context is ValidationContext )
            {
                result.GetCollection(sicExaminationTypeLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.EXAMINATION_TYPE_LINK", context));
                result.GetCollection(new Path(silRouteMap, AMBULANCE_CARD_RECORD.sicCardNotes)).Add(BaseObject.GetRequiredAttributes("AKUZ.CARD_NOTE", context));
            }

            return result;
        }

        protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
        {
            var result = base.InternalValidate( context );
            // Type-link entries are checked through the shared Validate helper, using the same
            // result collection.
            Validate( context, sicExaminationTypeLinks, result );

            // When RouteMap is null the lifted comparison null > 0 is false, so the loop is
            // skipped.
            if( this.RouteMap?.CardNotes.Count > 0 )
            {
                foreach( CARD_NOTE item in this.RouteMap.CardNotes )
                {
                    // Because of the short-circuit &&, unmodified notes are never validated, even
                    // if incomplete.
                    if( item.IsModified() && item.Validate( context ).Count > 0 )
                    {
                        // Each failing note sets its WithError flag and appends a line with its
                        // name to the message already stored under RouteMap's CardNotes path. With
                        // no earlier message (null or empty) the text starts with a newline. Two
                        // failing notes A and B give two lines, the first ending in A and the
                        // second in B.
                        String message            =                                     result[this.RouteMap, AMBULANCE_CARD_RECORD.sicCardNotes];
                        item.WithError.Value      = true;
                        result[this.RouteMap, AMBULANCE_CARD_RECORD.sicCardNotes] = message + "\nИмеются незаполненные поля в " + item.Name.Value;
                    }
                }
            }


            return result;
        }


        #region Описания шагов в EXP

        /// <summary>
        /// Step names that mirror the constants above, used to build the Path and error keys in
        /// GetRequiredAttributes and InternalValidate.
        /// </summary>
        public static readonly StepString   siaConsentOfRepresentative = new StepString(@"ConsentOfRepresentative");
        public static readonly StepString   sipExaminationType        = new StepString(@"ExaminationType"       );
        public static readonly StepString   sipPost                   = new StepString(@"Post"                  );
        public static readonly StepString   sipClinicExaminationItem  = new StepString(@"ClinicExaminationItem" );
        public static readonly StepString   sipV017DispResult         = new StepString(@"V017DispResult"        );
        public static readonly StepString   silRouteMap               = new StepString(@"RouteMap"              );
        public static readonly StepString   sicDpReestrItems          = new StepString(@"DpReestrItems"         );
        public static readonly StepString   sicExaminationTypeLinks   = new StepString(@"ExaminationTypeLinks"  );
        public static readonly StepString   sicExaminationOwnedDocss  = new StepString(@"ExaminationOwnedDocss" );
        public static readonly StepString   sicOutcomeOfExaminationDiseases = new StepString(@"OutcomeOfExaminationDiseases");
        public static readonly StepString   sicExaminationRouteNexts  = new StepString(@"ExaminationRouteNexts" );

        #endregion
    }
}
