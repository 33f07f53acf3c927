/*
 * Defines a link entity, derived from AKUZDataObject, that ties a CDA_DOCUMENTED_EVENT to a POST
 * under its own GUID key. The two reference properties read and write the inherited Fields
 * collection by the name constants. The GetInstance factories create or load links through either
 * the static base or a given Apartment. The class adds no validation, commands or section handling
 * of its own.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_DOC_EVENT_POST_LINK: AKUZDataObject
	{
		#region Constants
		public const string aCdaDocEventPostLinkID = "CdaDocEventPostLinkID";
		public const string pCdaDocumentedEvent = "CdaDocumentedEvent";
		public const string pPost = "Post";
		public const string ObjectDescription = "Ссылка на врача";
		/// <summary>
		/// Hides the base constant with new, so the factories below request this entity by name.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_DOC_EVENT_POST_LINK";
		#endregion
		#region Step references
		public static readonly StepString siaCdaDocEventPostLinkID = new StepString("CdaDocEventPostLinkID");
		public static readonly StepString sipCdaDocumentedEvent = new StepString("CdaDocumentedEvent");
		public static readonly StepString sipPost = new StepString("Post");
		#endregion
		public CDA_DOC_EVENT_POST_LINK()
			: base("AKUZ.CDA_DOC_EVENT_POST_LINK")
		{
															
		}
		protected CDA_DOC_EVENT_POST_LINK(string DataName) : base(DataName) {}
		protected CDA_DOC_EVENT_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
				
		}
		protected CDA_DOC_EVENT_POST_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}
		/// <summary>
		/// Makes the base class produce this link type when it materialises an object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOC_EVENT_POST_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOC_EVENT_POST_LINK(DataName);
		}
		// Object members
			
		public GuidField CdaDocEventPostLinkID
		{
			get { return (GuidField) Fields[aCdaDocEventPostLinkID]; }
		}
		// end of CdaDocEventPostLinkID
		
		public CDA_DOCUMENTED_EVENT CdaDocumentedEvent
		{
			// Casting a null value yields null, while a value of any other type throws
			// InvalidCastException.
			get { return (CDA_DOCUMENTED_EVENT) Fields[pCdaDocumentedEvent].Value; }
			set { Fields[pCdaDocumentedEvent].Value = value; }
		}
		// end of CdaDocumentedEvent
		
		public POST Post
		{
			get { return (POST) Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		// end of Post
		
		public static CDA_DOC_EVENT_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static base factory; otherwise the apartment
			// creates or finds the link.
			if (apartment == null)
				return (CDA_DOC_EVENT_POST_LINK) GetInstance(_Entity, isNew);
			else
				return (CDA_DOC_EVENT_POST_LINK) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Receives any non-bool argument, such as a GUID key, while a bool argument goes to the
		/// overload above.
		/// </summary>
		public static CDA_DOC_EVENT_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DOC_EVENT_POST_LINK) GetInstance(_Entity, primaryKey);
			else
				return (CDA_DOC_EVENT_POST_LINK) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
