/*
 * Defines a persistent record that links a HOSPITALIZATION_REFERRAL with a MEDICAL_SERVICE and a
 * DIVISION_SERVICE, and carries a planned date and a BaseOperation flag. Scalar values are exposed
 * as field objects. The three references are exposed as typed objects read from and written to
 * each field's Value. Initialize runs the base setup and then sets BaseOperation to true. Records
 * are obtained through GetInstance, using the inherited factory or a supplied Apartment.
 * KernelGetObject lets the base make more objects of this exact type.
 */
namespace AKUZ.Entities
{
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;
    /// <summary>
    /// Marked serializable. The serialization constructor forwards its SerializationInfo and
    /// StreamingContext to AKUZDataObject.
    /// </summary>
    [ Serializable( ) ]
    public class HOSPITALISATION_REFFERAL_LINK_RESEARCH
        : AKUZDataObject
    {
        #region ctor
        /// <summary>
        /// Gives the base the _Entity name, which is the same key the static GetInstance methods
        /// pass.
        /// </summary>
        public HOSPITALISATION_REFFERAL_LINK_RESEARCH
            (
            ) : base( _Entity )
        {
        }
        #endregion
        #region protected ctor
        protected HOSPITALISATION_REFFERAL_LINK_RESEARCH(
            string DataName
            ) : base( DataName )
        {
        }
        /// <summary>
        /// Constructor used by KernelGetObject when the base supplies a description, an apartment
        /// and a primary key value.
        /// </summary>
        protected HOSPITALISATION_REFFERAL_LINK_RESEARCH(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            ) : base( od, apartment, pkValue )
        {
        }
        #endregion
        #region serialization ctor
        protected HOSPITALISATION_REFFERAL_LINK_RESEARCH(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
            ) : base( info, context )
        {
        }
        #endregion
        #region object management
        /// <summary>
        /// Creates this concrete type from the description, the apartment and the key, so the base
        /// never gets back a plain AKUZDataObject from this hook.
        /// </summary>
        protected override BaseObject KernelGetObject(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            )
        {
            return new HOSPITALISATION_REFFERAL_LINK_RESEARCH(
                    od,
                    apartment,
                    pkValue
                    );
        }
        /// <summary>
        /// The new object takes this instance's DataName, which may differ from _Entity when the
        /// object was built through the string constructor.
        /// </summary>
        protected override BaseObject KernelGetObject(
            )
        {
            return new HOSPITALISATION_REFFERAL_LINK_RESEARCH(
                DataName
                    );
        }
        #endregion
        #region public properties
        /// <summary>
        /// Returns the GuidField holding the key, not the Guid itself. The cast throws
        /// InvalidCastException if the stored field has another type.
        /// </summary>
        public GuidField HospitalisationRefferalLinkResearchID
        {
            get
            {
				return (GuidField)this.Fields[
                    aHospitalisationRefferalLinkResearchID
                    ];
            }
        }

        public const string aHospitalisationRefferalLinkResearchID = "HospitalisationRefferalLinkResearchID";
        public static readonly PriteTra.Expression.StepString siaHospitalisationRefferalLinkResearchID = 
            new PriteTra.Expression.StepString("HospitalisationRefferalLinkResearchID");
        /// <summary>
        /// Returns the field object, so callers check or set the planned date through its Value.
        /// </summary>
        public DateTimeField PlannedDate
        {
            get
            {
				return (DateTimeField)this.Fields[
                    aPlannedDate
                    ];
            }
        }

        public const string aPlannedDate = "PlannedDate";
        public static readonly PriteTra.Expression.StepString siaPlannedDate = 
            new PriteTra.Expression.StepString("PlannedDate");
        /// <summary>
        /// Exposed as a BoolField. Initialize sets its Value to true.
        /// </summary>
        public BoolField BaseOperation
        {
            get
            {
				return (BoolField)this.Fields[
                    aBaseOperation
                    ];
            }
        }

        public const string aBaseOperation = "BaseOperation";
        public static readonly PriteTra.Expression.StepString siaBaseOperation = 
            new PriteTra.Expression.StepString("BaseOperation");
        /// <summary>
        /// Reads and writes the field's Value as a MEDICAL_SERVICE. Null passes through the cast,
        /// and another object type throws InvalidCastException.
        /// </summary>
        public MEDICAL_SERVICE MedicalService
        {
            get
            {
                return (MEDICAL_SERVICE)this.Fields[pMedicalService].Value;
            }
            set
            {
				this.Fields[pMedicalService].Value = value;
            }
        }

        public const string pMedicalService = "MedicalService";

		public static readonly PriteTra.Expression.StepString sipMedicalService = 
		    new PriteTra.Expression.StepString("MedicalService");
        /// <summary>
        /// Same Value-based access as MedicalService, here for the HOSPITALIZATION_REFERRAL that
        /// this record belongs to.
        /// </summary>
        public HOSPITALIZATION_REFERRAL HospitalizationReferral
        {
            get
            {
                return (HOSPITALIZATION_REFERRAL)this.Fields[pHospitalizationReferral].Value;
            }
            set
            {
				this.Fields[pHospitalizationReferral].Value = value;
            }
        }

        public const string pHospitalizationReferral = "HospitalizationReferral";

		public static readonly PriteTra.Expression.StepString sipHospitalizationReferral = 
		    new PriteTra.Expression.StepString("HospitalizationReferral");
        /// <summary>
        /// Works like the other reference properties, but for a DIVISION_SERVICE. Assigning null
        /// stores null in the field's Value.
        /// </summary>
        public DIVISION_SERVICE DivisionService
        {
            get
            {
                return (DIVISION_SERVICE)this.Fields[pDivisionService].Value;
            }
            set
            {
				this.Fields[pDivisionService].Value = value;
            }
        }

        public const string pDivisionService = "DivisionService";

		public static readonly PriteTra.Expression.StepString sipDivisionService = 
		    new PriteTra.Expression.StepString("DivisionService");
        #endregion
        #region static
        public const string ObjectDescription = "Уточненная цель госпитализации";
        public const string _Entity = "AKUZ.HOSPITALISATION_REFFERAL_LINK_RESEARCH";
        
        /// <summary>
        /// Without an apartment, the inner call binds to the inherited GetInstance, because neither
        /// overload here fits a string and a bool. With an apartment, that apartment supplies the
        /// object. The cast throws if the result is not this type.
        /// </summary>
        public static HOSPITALISATION_REFFERAL_LINK_RESEARCH GetInstance(
            bool isNew = true, 
            Apartment apartment = null
            )
        {
            if( apartment == null )
                return (HOSPITALISATION_REFFERAL_LINK_RESEARCH)GetInstance( _Entity, isNew );
            else
                return (HOSPITALISATION_REFFERAL_LINK_RESEARCH)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// A bool argument selects the isNew overload instead. For example, GetInstance(true)
        /// creates a new instance rather than looking up the key true.
        /// </summary>
        public static HOSPITALISATION_REFFERAL_LINK_RESEARCH GetInstance(
            object primaryKey,
            Apartment apartment = null
            )
        {
            if( apartment == null ) 
                return (HOSPITALISATION_REFFERAL_LINK_RESEARCH)GetInstance( _Entity, primaryKey );
            else
                return (HOSPITALISATION_REFFERAL_LINK_RESEARCH)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
		#region Initialize
		/// <summary>
		/// Calls the base first, so BaseOperation is set to true after the base setup. Every record
		/// initialized this way therefore starts with the flag set.
		/// </summary>
		protected override void Initialize( )
		{
			base.Initialize( );
			//*[ Initialize
			this.BaseOperation.Value = true;
			//]*
		}
		#endregion
    }
}
