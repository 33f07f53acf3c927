/*
 * Defines the diagnosis section of a CDA_DOCUMENT_MEDEXAMINFO document, made up of an ID, the
 * document link and a required ChildList of CDA_DGN_MEDEXAMINFO entries. GetRequiredAttributes
 * adds the entry paths and the document link to what validation needs. InternalValidate then
 * checks that the link is set, except for CDA_SECTION_DGN_VMPSMP instances, and that at least one
 * entry exists before validating the entries. Instances come from GetInstance by _Entity,
 * optionally through an Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	
	[Serializable]
	public class CDA_SECTION_DGN_MEDEXAMINFO : AKUZDataObject
	{
		#region Nested Fields Names
		#region Attributes
		
		public const string aCdaSectionDgnMedexaminfoID = "CdaSectionDgnMedexaminfoID";
		public static readonly StepString siaCdaSectionDgnMedexaminfoID = new StepString("CdaSectionDgnMedexaminfoID");
		
		#endregion
		#region Associations
		
		public const string pCdaDocumentMedexaminfo = "CdaDocumentMedexaminfo";
		public static readonly StepString sipCdaDocumentMedexaminfo = new StepString("CdaDocumentMedexaminfo");
		
		#endregion
		#region Collections
		
		public const string cCdaDgnMedexaminfos = "CdaDgnMedexaminfos";
		public static readonly StepString sicCdaDgnMedexaminfos = new StepString("CdaDgnMedexaminfos");
		
		#endregion
		
		#endregion
		
		#region Model
		
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_MEDEXAMINFO";
			
		public CDA_SECTION_DGN_MEDEXAMINFO() : base(_Entity)
		{

		}
		
		protected CDA_SECTION_DGN_MEDEXAMINFO(string DataName) : base(DataName)
		{

		}
		
		protected CDA_SECTION_DGN_MEDEXAMINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}

		protected CDA_SECTION_DGN_MEDEXAMINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_MEDEXAMINFO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_MEDEXAMINFO(DataName);
		}
		#region Attributes
		
		public GuidField CdaSectionDgnMedexaminfoID{ get { return (GuidField)Fields[aCdaSectionDgnMedexaminfoID]; } }
		
		#endregion
		#region Associations
		
		public CDA_DOCUMENT_MEDEXAMINFO CdaDocumentMedexaminfo
		{
			get { return (CDA_DOCUMENT_MEDEXAMINFO)Fields[pCdaDocumentMedexaminfo].Value; }
			set { Fields[pCdaDocumentMedexaminfo].Value = value; }
		}
		
		#endregion
		#region Collections
		
		/// <summary>
		/// Read-only accessor; entries are changed through the returned ChildList.
		/// </summary>
		public ChildList CdaDgnMedexaminfos{ get { return (ChildList)Fields[cCdaDgnMedexaminfos]; } }
		
		#endregion
		
		#region Static methods
		
		public static CDA_SECTION_DGN_MEDEXAMINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_MEDEXAMINFO)GetInstance(_Entity, isNew); 
			}
			else
			{
				return (CDA_SECTION_DGN_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static CDA_SECTION_DGN_MEDEXAMINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_MEDEXAMINFO)GetInstance(_Entity, primaryKey); 
			}
			else
			{
				return (CDA_SECTION_DGN_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		/// <summary>
		/// In a ValidationContext, the entry type's required paths go under the collection, and the
		/// document link path is added as well, because InternalValidate reads
		/// CdaDocumentMedexaminfo.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				result.GetCollection(sicCdaDgnMedexaminfos).Add(GetRequiredAttributes(CDA_DGN_MEDEXAMINFO._Entity, context));
				result.Add(sipCdaDocumentMedexaminfo);
			}
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection e = base.InternalValidate(context);
			// Objects that are CDA_SECTION_DGN_VMPSMP are exempt from the document-link rule. For
			// every other object, a null link records a "no link to the document" error against
			// the association path.
			if(this.CdaDocumentMedexaminfo == null && !(this is CDA_SECTION_DGN_VMPSMP))
			{
				e[this, sipCdaDocumentMedexaminfo] = "Отсутствует привязка к документу";
			}
			// This check runs whatever the link check found, so both errors can appear. A section
			// that is not CDA_SECTION_DGN_VMPSMP, with no document and no entries, ends with two
			// errors; a CDA_SECTION_DGN_VMPSMP one with the same data ends with one.
			if(this.CdaDgnMedexaminfos.Count == 0)				
			{
				e[this, sicCdaDgnMedexaminfos] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaDgnMedexaminfos, e);
			}
			return e;
		}
		
		#endregion
		
		#endregion
	}
}
