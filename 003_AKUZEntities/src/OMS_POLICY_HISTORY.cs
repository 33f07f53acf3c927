/*
 * Extends POLICY_HISTORY with an Insurer link and a stored insurance company name, following the
 * same pattern of key constants, typed Fields accessors and StepStrings. It hides the base _Entity
 * and ObjectDescription with its own values, and its constructor and GetInstance overloads use
 * that hiding name.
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
    public partial class OMS_POLICY_HISTORY : POLICY_HISTORY
    {
        /// <summary>
        /// Inside this class _Entity resolves to the hiding constant, so a new OMS_POLICY_HISTORY
        /// is bound to the OMS name and not to the base policy name.
        /// </summary>
        public OMS_POLICY_HISTORY() : base( _Entity ) {}
        protected OMS_POLICY_HISTORY( string DataName ) : base( DataName ) {}
        protected OMS_POLICY_HISTORY( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue ) : base( od, apartment, pkValue ) {}
        protected OMS_POLICY_HISTORY( SerializationInfo info, StreamingContext context) :	base( info, context) {}
        protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
        {
            return new OMS_POLICY_HISTORY( od, apartment, pkValue );
        }
        protected override BaseObject KernelGetObject()
        {
            return new OMS_POLICY_HISTORY( this.DataName );
        }

        #region fields
		public const string aInsuranceCompanyName = "InsuranceCompanyName";
        public StringField        InsuranceCompanyName { get { return ( StringField        ) Fields[ aInsuranceCompanyName ]; } }
        public static readonly PriteTra.Expression.StepString siaInsuranceCompanyName = new PriteTra.Expression.StepString(aInsuranceCompanyName);
		#endregion

		#region parents
		public const string pInsurer = "Insurer";
        /// <summary>
        /// The getter casts the stored Value, which gives null when no insurer is set.
        /// </summary>
        public INSURER Insurer { get { return ( (INSURER ) Fields[ pInsurer ].Value ) ; } set { Fields[ pInsurer ].Value = value; } }
        public static readonly StepString sipInsurer = new StepString( "Insurer" );
		#endregion

        #region fabrics
		/// <summary>
		/// Constants are bound at compile time by the static type, so code that reads
		/// POLICY_HISTORY._Entity still gets the base value even when the object is an
		/// OMS_POLICY_HISTORY.
		/// </summary>
		public new const string ObjectDescription = "Полис ОМС - история изменений";
		public new const string _Entity = "AKUZ.OMS_POLICY_HISTORY";
		public static OMS_POLICY_HISTORY GetInstance( bool isNew = true, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return ( OMS_POLICY_HISTORY ) BaseObject.GetInstance( _Entity, isNew );
			else
				return (OMS_POLICY_HISTORY) apartment.GetInstance( _Entity, isNew );
		}
	
		public static OMS_POLICY_HISTORY GetInstance( object primaryKey, Apartment apartment = null ) 
		{
			if ( apartment == null )
				return (OMS_POLICY_HISTORY) BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (OMS_POLICY_HISTORY) apartment.GetInstance( _Entity, primaryKey );
		}
		#endregion

        #region Commands
        
		#endregion
	}
}
