/*
 * Defines a persistent entity with a Guid key, a creation date, an integer number, two object
 * references and one child list. All of these live in the inherited Fields collection and are
 * reached by name. Typed properties cast the stored field to its field class, and the static
 * GetInstance overloads fetch instances by the entity name, either from the base or from a given
 * Apartment.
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
	public class FARMACY_DOCUMENT : AKUZDataObject
	{
		/// <summary>
		/// Each const string is the key used to index Fields, and the StepString beside it is built
		/// from that same constant, so the two always carry the same name.
		/// </summary>
		public const string aFarmacyDocumentID = "FarmacyDocumentID";
		public static readonly StepString siaFarmacyDocumentID = new StepString(aFarmacyDocumentID);
		
		public const string aDateCreate = "DateCreate";
		public static readonly StepString siaDateCreate = new StepString(aDateCreate);
		
		public const string aDocNumber = "DocNumber";
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		
		public const string pPost = "Post";
		public static readonly StepString sipPost = new StepString(pPost);
		
		public const string pAmbulanceEvent = "AmbulanceEvent";
		public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
		
		public const string cFarmacyDocLinkDestinations = "FarmacyDocLinkDestinations";
		public static readonly StepString sicFarmacyDocLinkDestinations = new StepString(cFarmacyDocLinkDestinations);
		
		/// <summary>
		/// The public constructor passes _Entity as the data name, so a plain new
		/// FARMACY_DOCUMENT() is bound to the same entity name that GetInstance uses.
		/// </summary>
		public FARMACY_DOCUMENT() : base(_Entity)
		{}
	
		protected FARMACY_DOCUMENT(string DataName) : base(DataName) 
		{}
	
		protected FARMACY_DOCUMENT(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		protected FARMACY_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		/// <summary>
		/// The KernelGetObject overrides let inherited code create objects of this concrete class
		/// instead of the base type. Each returns a fresh instance through the matching protected
		/// constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new FARMACY_DOCUMENT(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new FARMACY_DOCUMENT(DataName);
		}
		
		public GuidField FarmacyDocumentID
		{   
		 	get{ return (GuidField)Fields[aFarmacyDocumentID]; }
		}
		
		public DateTimeField DateCreate
		{   
		 	get{ return (DateTimeField)Fields[aDateCreate]; }
		}
		
		public IntField DocNumber
		{   
		 	get{ return (IntField)Fields[aDocNumber]; }
		}
		
		/// <summary>
		/// Reference properties cast the Value of the stored field. A null Value yields null, while
		/// a Value of another type throws InvalidCastException.
		/// </summary>
		public POST Post
		{
			get{ return (POST)Fields[pPost].Value; }
			set{ Fields[pPost].Value = value; }
		}
		
		public AMBULANCE_EVENT AmbulanceEvent
		{
			get{ return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
			set{ Fields[pAmbulanceEvent].Value = value; }
		}
		
		public ChildList FarmacyDocLinkDestinations
		{
			get{ return (ChildList)Fields[cFarmacyDocLinkDestinations]; }
		}
		
		public const string ObjectDescription = "Документы аптеки";
		public const string _Entity = "AKUZ.FARMACY_DOCUMENT";

		/// <summary>
		/// A call with no arguments resolves to this overload with isNew = true. GetInstance(null)
		/// instead binds to the primary-key overload, because null cannot convert to bool.
		/// </summary>
		public static FARMACY_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FARMACY_DOCUMENT)GetInstance(_Entity, isNew) : (FARMACY_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}
		
		public static FARMACY_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FARMACY_DOCUMENT)GetInstance(_Entity, primaryKey) : (FARMACY_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}
