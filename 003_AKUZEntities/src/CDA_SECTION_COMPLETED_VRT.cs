/*
 * Holds the dates of a VRT program (begin, end, embryo transfer and result), a transferred-embryo
 * count, free comment text and a GUID key. It also links to two EHR entities, EhrRusQ7HAOAUM15 and
 * EhrRusGmp07bs916, and to a CDA_DOCUMENT_VITRO_FERTILIZATION object. The class defines no
 * validation and no computed attributes, so any checks come from AKUZDataObject. It is a typed
 * view over the inherited Fields store plus the standard creation helpers.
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
	public class CDA_SECTION_COMPLETED_VRT : AKUZDataObject
	{
		public CDA_SECTION_COMPLETED_VRT() 
            : base("AKUZ.CDA_SECTION_COMPLETED_VRT")
		{
		}


		protected CDA_SECTION_COMPLETED_VRT( string DataName )
			: base( DataName )
		{}

		protected CDA_SECTION_COMPLETED_VRT( IObjectDescription od, Apartment apartment, object pkValue ) 
            : base( od, apartment, pkValue )
		{}

		/// <summary>
		/// Deserialization constructor in the ISerializable pattern. It passes the serialized data
		/// to the base class unchanged.
		/// </summary>
		protected CDA_SECTION_COMPLETED_VRT( SerializationInfo info, StreamingContext context ) 
            : base( info, context )
		{}

		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new CDA_SECTION_COMPLETED_VRT( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_COMPLETED_VRT( DataName );
		}

		#region Fields
		/// <summary>
		/// The four date names map to DateTimeField entries. This class enforces no order between
		/// VrtBegin, VrtEnd, EmbryoTransferDate and VrtResultDate.
		/// </summary>
		public const string aVrtBegin = "VrtBegin";
		public const string aVrtEnd = "VrtEnd";
		public const string aEmbryoTransferDate = "EmbryoTransferDate";
		public const string aTranferredEmbryosCount = "TranferredEmbryosCount";
		public const string aVrtResultDate = "VrtResultDate";
		public const string aComment = "Comment";
		public const string aCdaSectionCompletedVrtID = "CdaSectionCompletedVrtID";
			
		#endregion // Fields


		#region Associations
		public const string pEhrRusQ7HAOAUM15 = "EhrRusQ7HAOAUM15";

		public const string pEhrRusGmp07bs916 = "EhrRusGmp07bs916";

		public const string pCdaDocumentVitroFertilization = "CdaDocumentVitroFertilization";

		#endregion // Associations

		#region Attributes
		public DateTimeField VrtBegin 
		{ 
			get { return (DateTimeField)Fields[ aVrtBegin]; } 
		}
		
		public DateTimeField VrtEnd 
		{ 
			get { return (DateTimeField)Fields[ aVrtEnd]; } 
		}
		
		public DateTimeField EmbryoTransferDate 
		{ 
			get { return (DateTimeField)Fields[ aEmbryoTransferDate]; } 
		}
		
		/// <summary>
		/// IntField with no range set in this class, so zero or negative counts are not rejected
		/// here.
		/// </summary>
		public IntField TranferredEmbryosCount 
		{ 
			get { return (IntField)Fields[ aTranferredEmbryosCount]; } 
		}
		
		public DateTimeField VrtResultDate 
		{ 
			get { return (DateTimeField)Fields[ aVrtResultDate]; } 
		}
		
		public StringField Comment 
		{ 
			get { return (StringField)Fields[ aComment]; } 
		}
		
		/// <summary>
		/// Неопубликованное свойство
		/// </summary>
		public GuidField CdaSectionCompletedVrtID 
		{ 
			get { return (GuidField)Fields[ aCdaSectionCompletedVrtID]; } 
		}
		
		#endregion // Attributes		

		#region ObjectFields
		
		/// <summary>
		/// Association setters write directly into the Fields entry's Value, and getters cast it
		/// back. A stored object of another type would therefore throw InvalidCastException on
		/// read.
		/// </summary>
		public EHR_RUS_Q7HAOAUM15 EhrRusQ7HAOAUM15 
		{
			get { return (EHR_RUS_Q7HAOAUM15)Fields[pEhrRusQ7HAOAUM15 ].Value; } 
			set { Fields[pEhrRusQ7HAOAUM15 ].Value = value; } 
		}
		
		public EHR_RUS_GMP07BS916 EhrRusGmp07bs916 
		{
			get { return (EHR_RUS_GMP07BS916)Fields[pEhrRusGmp07bs916 ].Value; } 
			set { Fields[pEhrRusGmp07bs916 ].Value = value; } 
		}
		
		public CDA_DOCUMENT_VITRO_FERTILIZATION CdaDocumentVitroFertilization 
		{
			get { return (CDA_DOCUMENT_VITRO_FERTILIZATION)Fields[pCdaDocumentVitroFertilization ].Value; } 
			set { Fields[pCdaDocumentVitroFertilization ].Value = value; } 
		}
		
		#endregion // ObjectFields



		

		#region Object Info
		public const string ObjectDescription = "Информация о выполненной программе ВРТ";
		public const string _Entity = "AKUZ.CDA_SECTION_COMPLETED_VRT";

		/// <summary>
		/// isNew defaults to true, so a bare GetInstance() call passes true to the registry or
		/// apartment.
		/// </summary>
		public static CDA_SECTION_COMPLETED_VRT GetInstance( bool isNew = true, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMPLETED_VRT)BaseObject.GetInstance(_Entity, isNew );

			return (CDA_SECTION_COMPLETED_VRT)apartment.GetInstance(_Entity, isNew );
		}

		public static CDA_SECTION_COMPLETED_VRT GetInstance( object primaryKey, Apartment apartment = null )
		{
			if( apartment == null )
				return (CDA_SECTION_COMPLETED_VRT)BaseObject.GetInstance(_Entity, primaryKey );

			return (CDA_SECTION_COMPLETED_VRT)apartment.GetInstance(_Entity, primaryKey );
		}


		/// <summary>
		/// One step per name constant: 'sia' steps for attributes, 'sip' steps for associations.
		/// </summary>
		public static readonly StepString
			siaVrtBegin = new StepString( aVrtBegin ),
			siaVrtEnd = new StepString( aVrtEnd ),
			siaEmbryoTransferDate = new StepString( aEmbryoTransferDate ),
			siaTranferredEmbryosCount = new StepString( aTranferredEmbryosCount ),
			siaVrtResultDate = new StepString( aVrtResultDate ),
			siaComment = new StepString( aComment ),
			siaCdaSectionCompletedVrtID = new StepString( aCdaSectionCompletedVrtID ),
			sipEhrRusQ7HAOAUM15 = new StepString( pEhrRusQ7HAOAUM15 ) ,
			sipEhrRusGmp07bs916 = new StepString( pEhrRusGmp07bs916 ) ,
			sipCdaDocumentVitroFertilization = new StepString( pCdaDocumentVitroFertilization ) ;

		#endregion

	}
}
