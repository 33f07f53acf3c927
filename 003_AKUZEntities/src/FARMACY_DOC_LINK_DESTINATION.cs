/*
 * Defines a link entity that pairs one FARMACY_DOCUMENT with one DESTINATION through two reference
 * fields, plus its own Guid key. It follows the same shape as the other entities: name constants
 * index the inherited Fields collection, and typed properties cast what is stored there.
 * GetInstance fetches instances by entity name, either from the base or from an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class FARMACY_DOC_LINK_DESTINATION : AKUZDataObject
	{
		public const string aFarmacyDocLinkDestinationID = "FarmacyDocLinkDestinationID";
		public static readonly StepString siaFarmacyDocLinkDestinationID = new StepString(aFarmacyDocLinkDestinationID);
		
		public const string pFarmacyDocument = "FarmacyDocument";
		public static readonly StepString sipFarmacyDocument = new StepString(pFarmacyDocument);
		
		public const string pDestination = "Destination";
		public static readonly StepString sipDestination = new StepString(pDestination);
		
		public FARMACY_DOC_LINK_DESTINATION() : base(_Entity)
		{}
	
		protected FARMACY_DOC_LINK_DESTINATION(string DataName) : base(DataName) 
		{}
	
		protected FARMACY_DOC_LINK_DESTINATION(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		/// <summary>
		/// Forwards to the base serialization constructor. This is the signature .NET
		/// deserialization calls on types that implement ISerializable.
		/// </summary>
		protected FARMACY_DOC_LINK_DESTINATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new FARMACY_DOC_LINK_DESTINATION(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new FARMACY_DOC_LINK_DESTINATION(DataName);
		}
		
		public GuidField FarmacyDocLinkDestinationID
		{   
		 	get{ return (GuidField)Fields[aFarmacyDocLinkDestinationID]; }
		}
		
		/// <summary>
		/// The setter stores the object in the field's Value, and the getter casts it back. Reading
		/// returns null while that Value is null.
		/// </summary>
		public FARMACY_DOCUMENT FarmacyDocument
		{
			get{ return (FARMACY_DOCUMENT)Fields[pFarmacyDocument].Value; }
			set{ Fields[pFarmacyDocument].Value = value; }
		}
		
		public DESTINATION Destination
		{
			get{ return (DESTINATION)Fields[pDestination].Value; }
			set{ Fields[pDestination].Value = value; }
		}
		
		public const string ObjectDescription = "Связь назначения с аптечными документами";
		public const string _Entity = "AKUZ.FARMACY_DOC_LINK_DESTINATION";

		public static FARMACY_DOC_LINK_DESTINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FARMACY_DOC_LINK_DESTINATION)GetInstance(_Entity, isNew) : (FARMACY_DOC_LINK_DESTINATION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// The primary key is passed through unchanged as an object. The cast on the result throws
		/// InvalidCastException if the lookup returns another entity type.
		/// </summary>
		public static FARMACY_DOC_LINK_DESTINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FARMACY_DOC_LINK_DESTINATION)GetInstance(_Entity, primaryKey) : (FARMACY_DOC_LINK_DESTINATION)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}
