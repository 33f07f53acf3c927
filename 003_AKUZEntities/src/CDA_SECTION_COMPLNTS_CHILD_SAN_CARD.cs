/*
 * Specializes the sanatory-card complaints section. It inherits the Complaints text, key and
 * validation of CDA_SECTION_COMPLNTS_SANATORY_CARD and adds a link to CDA_DOC_CHILD_SANATORY_CARD.
 * The parent's InternalValidate skips its document-link check for this type. The 'new' statics
 * hide the parent's entity name and GetInstance helpers, so calls made through this class resolve
 * to its own entity.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using EHR.Entities;


namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_COMPLNTS_CHILD_SAN_CARD : CDA_SECTION_COMPLNTS_SANATORY_CARD
	{
		/// <summary>
		/// Passes this class's entity name to the protected parent constructor; the parent's public
		/// constructor would use the parent's name.
		/// </summary>
		public CDA_SECTION_COMPLNTS_CHILD_SAN_CARD() 
            : base("AKUZ.CDA_SECTION_COMPLNTS_CHILD_SAN_CARD")
		{
		}


		protected CDA_SECTION_COMPLNTS_CHILD_SAN_CARD( string DataName )
			: base( DataName )
		{}

		protected CDA_SECTION_COMPLNTS_CHILD_SAN_CARD( IObjectDescription od, Apartment apartment, object pkValue ) 
            : base( od, apartment, pkValue )
		{}

		protected CDA_SECTION_COMPLNTS_CHILD_SAN_CARD( SerializationInfo info, StreamingContext context ) 
            : base( info, context )
		{}

		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new CDA_SECTION_COMPLNTS_CHILD_SAN_CARD( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_COMPLNTS_CHILD_SAN_CARD( DataName );
		}

		#region Fields
			
		#endregion // Fields


		#region Associations
		public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";

		#endregion // Associations

		#region Attributes
		#endregion // Attributes		

		#region ObjectFields
		
		public CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard 
		{
			get { return (CDA_DOC_CHILD_SANATORY_CARD)Fields[pCdaDocChildSanatoryCard ].Value; } 
			set { Fields[pCdaDocChildSanatoryCard ].Value = value; } 
		}
		
		#endregion // ObjectFields



		

		#region Object Info
		public new const string ObjectDescription = "Жалобы";
		/// <summary>
		/// Hides the parent _Entity. The GetInstance methods below use this value because they are
		/// declared in this class.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_COMPLNTS_CHILD_SAN_CARD";

		public static new CDA_SECTION_COMPLNTS_CHILD_SAN_CARD GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMPLNTS_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, isNew );

			return (CDA_SECTION_COMPLNTS_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew );
		}

		public static new CDA_SECTION_COMPLNTS_CHILD_SAN_CARD GetInstance( object primaryKey, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMPLNTS_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, primaryKey );

			return (CDA_SECTION_COMPLNTS_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey );
		}


        /// <summary>
        /// Only the new association needs a step here. Inherited steps such as siaComplaints are
        /// reached through the parent class.
        /// </summary>
        public static readonly StepString
            sipCdaDocChildSanatoryCard = new StepString(pCdaDocChildSanatoryCard);


        #endregion

	}
}
