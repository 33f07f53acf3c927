/*
 * Defines a persistent record derived from AMBULANCE_RECORD. It adds a reason text, a posting
 * time, a numeric reason choice and a reference to an OPERATION_PROTOCOL_STAGE. Initialize sets
 * the inherited PostingDate to LocalConfiguration's date and time and sets ReasonType to 0.
 * InternalValidate then reports an error when PostingDate is null, so a date cleared after
 * creation makes validation fail. The nested _ReasonType class lists named integers 0 through 8.
 * Records come from GetInstance or, through KernelGetObject, from the base.
 */
namespace AKUZ.Entities
{
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;
    /// <summary>
    /// Serializable together with the protected constructor that passes SerializationInfo to
    /// AMBULANCE_RECORD.
    /// </summary>
    [ Serializable( ) ]
    public class HOLD_OPERATION
        : AMBULANCE_RECORD
    {
        #region ctor
        /// <summary>
        /// Passes _Entity up through AMBULANCE_RECORD, so this record is created under its own
        /// entity name rather than the parent's.
        /// </summary>
        public HOLD_OPERATION
            (
            ) : base( _Entity )
        {
        }
        #endregion
        #region protected ctor
        protected HOLD_OPERATION(
            string DataName
            ) : base( DataName )
        {
        }
        protected HOLD_OPERATION(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            ) : base( od, apartment, pkValue )
        {
        }
        #endregion
        #region serialization ctor
        protected HOLD_OPERATION(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
            ) : base( info, context )
        {
        }
        #endregion
        #region object management
        /// <summary>
        /// Returns a HOLD_OPERATION, so objects the base creates through this hook are of this
        /// subtype.
        /// </summary>
        protected override BaseObject KernelGetObject(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            )
        {
            return new HOLD_OPERATION(
                    od,
                    apartment,
                    pkValue
                    );
        }
        /// <summary>
        /// Copies this instance's DataName into the new object.
        /// </summary>
        protected override BaseObject KernelGetObject(
            )
        {
            return new HOLD_OPERATION(
                DataName
                    );
        }
        #endregion
        #region public properties
        public StringField Reason
        {
            get
            {
				return (StringField)this.Fields[
                    aReason
                    ];
            }
        }

        public const string aReason = "Reason";
        public static readonly PriteTra.Expression.StepString siaReason = 
            new PriteTra.Expression.StepString("Reason");
        /// <summary>
        /// PostingTime is a separate field from the inherited PostingDate, which is the one that
        /// Initialize fills and InternalValidate checks. Nothing in this class sets PostingTime.
        /// </summary>
        public DateTimeField PostingTime
        {
            get
            {
				return (DateTimeField)this.Fields[
                    aPostingTime
                    ];
            }
        }

        public const string aPostingTime = "PostingTime";
        public static readonly PriteTra.Expression.StepString siaPostingTime = 
            new PriteTra.Expression.StepString("PostingTime");
        /// <summary>
        /// Gives callers the ChoiceField itself. Initialize writes the number 0 to its Value.
        /// </summary>
        public ChoiceField ReasonType
        {
            get
            {
				return (ChoiceField)this.Fields[
                    chReasonType
                    ];
            }
        }

        public const string chReasonType = "ReasonType";
        public static readonly PriteTra.Expression.StepString sichReasonType = 
            new PriteTra.Expression.StepString("ReasonType");
        /// <summary>
        /// Casts the stored Value to OPERATION_PROTOCOL_STAGE. A null Value comes back as null, and
        /// any other object type throws InvalidCastException.
        /// </summary>
        public OPERATION_PROTOCOL_STAGE OperationProtocolStage
        {
            get
            {
                return (OPERATION_PROTOCOL_STAGE)this.Fields[pOperationProtocolStage].Value;
            }
            set
            {
				this.Fields[pOperationProtocolStage].Value = value;
            }
        }

        public const string pOperationProtocolStage = "OperationProtocolStage";

		public static readonly PriteTra.Expression.StepString sipOperationProtocolStage = 
		    new PriteTra.Expression.StepString("OperationProtocolStage");
        #endregion
        #region static
        public const string ObjectDescription = "Необходимость откладывания операции";
        public const string _Entity = "AKUZ.HOLD_OPERATION";
        
        /// <summary>
        /// Without an apartment, the two-argument call goes to the inherited GetInstance, because
        /// neither local overload accepts a string and a bool. The cast then requires a
        /// HOLD_OPERATION.
        /// </summary>
        public static HOLD_OPERATION GetInstance(
            bool isNew = true, 
            Apartment apartment = null
            )
        {
            if( apartment == null )
                return (HOLD_OPERATION)GetInstance( _Entity, isNew );
            else
                return (HOLD_OPERATION)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// Passing a bool here selects the isNew overload instead of a key lookup.
        /// </summary>
        public static HOLD_OPERATION GetInstance(
            object primaryKey,
            Apartment apartment = null
            )
        {
            if( apartment == null ) 
                return (HOLD_OPERATION)GetInstance( _Entity, primaryKey );
            else
                return (HOLD_OPERATION)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
        #region statis properties
        
        /// <summary>
        /// Each constant equals the number in its name, covering 0 through 8. _0 matches the value
        /// Initialize assigns.
        /// </summary>
        public static class _ReasonType {
            public const int _0 = 0;
	        
            public const int _1 = 1;
	        
            public const int _2 = 2;
	        
            public const int _3 = 3;
	        
            public const int _4 = 4;
	        
            public const int _5 = 5;
	        
            public const int _6 = 6;
	        
            public const int _7 = 7;
	        
            public const int _8 = 8;
        }

		#endregion
		#region Initialize
		protected override void Initialize( )
		{
			// The base runs first, so the two assignments below come after the base setup.
			base.Initialize( );
			//*[ Initialize
            this.PostingDate.Value = LocalConfiguration.GetDateTime();
			// Writing 0 is the same as writing _ReasonType._0, so a new record starts at the
			// lowest listed choice.
			this.ReasonType.Value = 0;
			//]*
		}
		#endregion
        #region validatio
        /// <summary>
        /// Starts from the base's error collection, so inherited checks are kept, and adds at most
        /// one entry. That entry is keyed by this object and AMBULANCE_CARD_RECORD's PostingDate
        /// step string. For example, a record whose PostingDate was set to null after Initialize
        /// returns the base errors plus this one. A filled date adds nothing.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (PostingDate.IsNull)
                errors[this, AMBULANCE_CARD_RECORD.siaPostingDate] = "Обязательное поле";
            return errors;
        }
        #endregion
    }
}
