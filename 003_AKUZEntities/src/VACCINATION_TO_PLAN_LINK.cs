/*
 * Links one vaccination acceptance to one vaccination plan through an entity that holds only its
 * own Guid id and the two parent references. Both parents are stored as objects in the inherited
 * Fields collection and read back by cast. Unlike the history classes here, it has no choice
 * fields and no change-history references, and instances come from GetInstance under the _Entity
 * name.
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
    public partial class VACCINATION_TO_PLAN_LINK : AKUZDataObject
    {
        /// <summary>
        /// The public constructor binds the object to _Entity; the protected ones forward their
        /// arguments unchanged.
        /// </summary>
        public VACCINATION_TO_PLAN_LINK() : base( _Entity ) {}
        protected VACCINATION_TO_PLAN_LINK( string DataName ) : base( DataName ) {}
        protected VACCINATION_TO_PLAN_LINK( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
        protected VACCINATION_TO_PLAN_LINK( SerializationInfo info, StreamingContext context) :	base( info, context) {}
        /// <summary>
        /// Returns the concrete link type so that the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
        {
            return new VACCINATION_TO_PLAN_LINK( od, apartment, pkValue );
        }
        protected override BaseObject KernelGetObject()
        {
            return new VACCINATION_TO_PLAN_LINK( this.DataName );
        }

        #region fields
		public const string aVaccinationToPlanLinkID = "VaccinationToPlanLinkID";
        /// <summary>
        /// The Guid id is read through Fields like any other column and is never assigned here.
        /// </summary>
        public GuidField          VaccinationToPlanLinkID { get { return ( GuidField          ) Fields[ aVaccinationToPlanLinkID ]; } }
        public static readonly PriteTra.Expression.StepString siaVaccinationToPlanLinkID = new PriteTra.Expression.StepString(aVaccinationToPlanLinkID);
		#endregion

		#region parents
		public const string pVaccinationAccept = "VaccinationAccept";
        /// <summary>
        /// Setting one parent does not touch the other, so a link with only one side set can exist
        /// until the caller sets both; an unset side reads back as null.
        /// </summary>
        public VACCINATION_ACCEPT VaccinationAccept { get { return ( (VACCINATION_ACCEPT ) Fields[ pVaccinationAccept ].Value ) ; } set { Fields[ pVaccinationAccept ].Value = value; } }
        public static readonly StepString sipVaccinationAccept = new StepString( "VaccinationAccept" );
		public const string pVaccinationPlan = "VaccinationPlan";
        public VACCINATION_PLAN VaccinationPlan { get { return ( (VACCINATION_PLAN ) Fields[ pVaccinationPlan ].Value ) ; } set { Fields[ pVaccinationPlan ].Value = value; } }
        public static readonly StepString sipVaccinationPlan = new StepString( "VaccinationPlan" );
		#endregion


        
        #region fabrics
		public const string ObjectDescription = "Связка вакцинации и плана";
		public const string _Entity = "AKUZ.VACCINATION_TO_PLAN_LINK";
		/// <summary>
		/// A null apartment routes to BaseObject.GetInstance, otherwise to the apartment; with no
		/// arguments a new link is requested.
		/// </summary>
		public static VACCINATION_TO_PLAN_LINK GetInstance( bool isNew = true, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return ( VACCINATION_TO_PLAN_LINK ) BaseObject.GetInstance( _Entity, isNew );
			else
				return (VACCINATION_TO_PLAN_LINK) apartment.GetInstance( _Entity, isNew );
		}
	
		public static VACCINATION_TO_PLAN_LINK GetInstance( object primaryKey, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return (VACCINATION_TO_PLAN_LINK) BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (VACCINATION_TO_PLAN_LINK) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion

        #region Commands
        
		#endregion
	}
}
