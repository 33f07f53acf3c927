/*
 * Models a container whose child list CdaDocumentCodings holds the document codings, alongside an
 * optional reference to a BIRTH_HISTORY_PROTOCOL object. Unlike the reference entries, the list is
 * exposed as the ChildList field itself. Objects come from GetInstance by entity name, through the
 * base class or a given apartment. In validation contexts the list must hold at least one item:
 * GetRequiredAttributes nests the coding entity's required attributes under the list path, and
 * InternalValidate reports an empty list or has the items validated.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связанные документы
	/// </summary>
	[Serializable()]
	public class CDA_LINKDOCS : AKUZDataObject
	{
		#region Fields
		public const string aCdaLinkdocsID = "CdaLinkdocsID";
		
		public const string pBirthHistoryProtocol = "BirthHistoryProtocol";
		
		/// <summary>
		/// Key of the child list entry, read as a ChildList rather than through Value.
		/// </summary>
		public const string cCdaDocumentCodings = "CdaDocumentCodings";
		
		public const string ObjectDescription = "Связанные документы";
		
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LINKDOCS";
		#endregion
	
		#region Contructors
		public CDA_LINKDOCS() : base(_Entity) {}
	
		protected CDA_LINKDOCS(string DataName) : base(DataName) {}
	
		protected CDA_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		protected CDA_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Returns a new CDA_LINKDOCS built from the given description, apartment and key, so the
		/// object has the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOCS(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject() {
			return new CDA_LINKDOCS(this.DataName); 
		}
		#endregion
	
		#region Properties
		public GuidField CdaLinkdocsID
		{
			get { return (GuidField)this.Fields[CDA_LINKDOCS.aCdaLinkdocsID]; }
		}
		
		public BIRTH_HISTORY_PROTOCOL BirthHistoryProtocol
		{
			get { return (BIRTH_HISTORY_PROTOCOL)this.Fields[CDA_LINKDOCS.pBirthHistoryProtocol].Value; }
			set { this.Fields[CDA_LINKDOCS.pBirthHistoryProtocol].Value = value; }
		}
		
		/// <summary>
		/// Returns the list field itself, with no setter; callers add or remove codings on the
		/// returned ChildList.
		/// </summary>
		public ChildList CdaDocumentCodings
		{
			get { return (ChildList)this.Fields[CDA_LINKDOCS.cCdaDocumentCodings]; }
		}
		#endregion
	
		#region GetInstance
		/// <summary>
		/// Without an apartment, the inherited static lookup by entity name is used; otherwise the
		/// apartment is asked. The result is cast to CDA_LINKDOCS.
		/// </summary>
		public static CDA_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LINKDOCS)GetInstance(CDA_LINKDOCS._Entity, isNew);
			return (CDA_LINKDOCS)apartment.GetInstance(CDA_LINKDOCS._Entity, isNew);
		}
	
		public static CDA_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_LINKDOCS)GetInstance(CDA_LINKDOCS._Entity, primaryKey);
			return (CDA_LINKDOCS)apartment.GetInstance(CDA_LINKDOCS._Entity, primaryKey);
		}
		#endregion
		
		#region GetRequiredAttributes
		/// <summary>
		/// For a ValidationContext, takes the sub-collection under the CdaDocumentCodings path and
		/// adds the required attributes of the AKUZ.CDA_DOCUMENT_CODING entity for the same
		/// context, so that entity's requirements sit nested under the list path. Other contexts
		/// get the base paths unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				paths.GetCollection(CDA_LINKDOCS.sicCdaDocumentCodings).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DOCUMENT_CODING", context));
			}
			return paths;
		}
		#endregion
		
		#region Validate
		/// <summary>
		/// An empty list adds the required-field message keyed to the list path; with one or more
		/// items, the inherited Validate overload receives the list path and this errors collection
		/// to fill. Zero codings therefore give exactly one error here. BirthHistoryProtocol is not
		/// checked.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errors = base.InternalValidate(context);
		
			if (this.CdaDocumentCodings.Count > 0) {
				this.Validate(context, CDA_LINKDOCS.sicCdaDocumentCodings, errors);
			} else {
				errors[this, CDA_LINKDOCS.sicCdaDocumentCodings] = "Обязательное поле";
			}
			
			return errors;
		}
		#endregion
		
		#region PropertySteps
		public static readonly StepString siaCdaLinkdocsID = new StepString("CdaLinkdocsID");

		public static readonly StepString sipBirthHistoryProtocol = new StepString("BirthHistoryProtocol");

		/// <summary>
		/// Path step for the child list, used both as the error key and for the nested
		/// required-attribute collection.
		/// </summary>
		public static readonly StepString sicCdaDocumentCodings = new StepString("CdaDocumentCodings");
		#endregion
	
	}
}
