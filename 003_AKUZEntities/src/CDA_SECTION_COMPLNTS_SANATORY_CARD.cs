/*
 * Holds the complaints text of a sanatory card, a GUID key and a link to a
 * CDA_DOCUMENT_SANATORY_CARD. Besides the Fields-backed properties and creation helpers, it takes
 * part in validation in two steps. GetRequiredAttributes adds the document-link path for a
 * ValidationContext, and InternalValidate reports a missing link.
 * CDA_SECTION_COMPLNTS_CHILD_SAN_CARD derives from this class, and InternalValidate tests for that
 * type explicitly, so the child section is exempt from the link check.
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
	public class CDA_SECTION_COMPLNTS_SANATORY_CARD : AKUZDataObject
	{
		public CDA_SECTION_COMPLNTS_SANATORY_CARD() 
            : base("AKUZ.CDA_SECTION_COMPLNTS_SANATORY_CARD")
		{
		}


		/// <summary>
		/// Protected so that subclasses can pass their own entity name instead of the one the
		/// public constructor uses.
		/// </summary>
		protected CDA_SECTION_COMPLNTS_SANATORY_CARD( string DataName )
			: base( DataName )
		{}

		protected CDA_SECTION_COMPLNTS_SANATORY_CARD( IObjectDescription od, Apartment apartment, object pkValue ) 
            : base( od, apartment, pkValue )
		{}

		protected CDA_SECTION_COMPLNTS_SANATORY_CARD( SerializationInfo info, StreamingContext context ) 
            : base( info, context )
		{}

		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new CDA_SECTION_COMPLNTS_SANATORY_CARD( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_COMPLNTS_SANATORY_CARD( DataName );
		}

		#region Fields
		public const string aComplaints = "Complaints";
		public const string aCdaSectionComplntsSanatoryCardID = "CdaSectionComplntsSanatoryCardID";
			
		#endregion // Fields


		#region Associations
		public const string pCdaDocumentSanatoryCard = "CdaDocumentSanatoryCard";

		#endregion // Associations

		#region Attributes
		/// <summary>
		/// Клинические признаки, позволяющие предположить или установить нозологическую %%форму%% заболевания или 
		/// %%состояния%% (детализация %%кода МКБ в случае, если в нем нет требуемой детализации%%) / Жалобы
		/// </summary>
		public StringField Complaints 
		{ 
			get { return (StringField)Fields[ aComplaints]; } 
		}
		
		/// <summary>
		/// Неопубликованное свойство
		/// </summary>
		public GuidField CdaSectionComplntsSanatoryCardID 
		{ 
			get { return (GuidField)Fields[ aCdaSectionComplntsSanatoryCardID]; } 
		}
		
		#endregion // Attributes		

		#region ObjectFields
		
		public CDA_DOCUMENT_SANATORY_CARD CdaDocumentSanatoryCard 
		{
			get { return (CDA_DOCUMENT_SANATORY_CARD)Fields[pCdaDocumentSanatoryCard ].Value; } 
			set { Fields[pCdaDocumentSanatoryCard ].Value = value; } 
		}
		
		#endregion // ObjectFields



		

		#region Object Info
		public const string ObjectDescription = "Жалобы";
		public const string _Entity = "AKUZ.CDA_SECTION_COMPLNTS_SANATORY_CARD";

		public static CDA_SECTION_COMPLNTS_SANATORY_CARD GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMPLNTS_SANATORY_CARD)BaseObject.GetInstance(_Entity, isNew );

			return (CDA_SECTION_COMPLNTS_SANATORY_CARD)apartment.GetInstance(_Entity, isNew );
		}

		public static CDA_SECTION_COMPLNTS_SANATORY_CARD GetInstance( object primaryKey, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMPLNTS_SANATORY_CARD)BaseObject.GetInstance(_Entity, primaryKey );

			return (CDA_SECTION_COMPLNTS_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey );
		}


		public static readonly StepString
			siaComplaints = new StepString( aComplaints ),
			siaCdaSectionComplntsSanatoryCardID = new StepString( aCdaSectionComplntsSanatoryCardID ),
			sipCdaDocumentSanatoryCard = new StepString( pCdaDocumentSanatoryCard ) ;

		#endregion


        /// <summary>
        /// Adds the association step as a plain path, not a nested collection of child
        /// requirements. Subclasses inherit this path as well.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                result.Add(sipCdaDocumentSanatoryCard);                
            }

            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ve = base.InternalValidate(context);

            // Type test on the runtime object. For a CDA_SECTION_COMPLNTS_CHILD_SAN_CARD the
            // missing-link error is never raised. For any other instance, a null
            // CdaDocumentSanatoryCard records the error under sipCdaDocumentSanatoryCard.
            if (!(this is CDA_SECTION_COMPLNTS_CHILD_SAN_CARD))
            {
                if (CdaDocumentSanatoryCard == null)
                    ve[this, sipCdaDocumentSanatoryCard] = "Отсутствует привязка к документу";                
            }           

            return ve;
        }
    }
}
