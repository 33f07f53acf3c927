/*
 * Models the medical conclusion from a preliminary or periodic medical examination as a
 * CDA_DOCUMENT subclass, with its values stored in the inherited Fields collection behind typed
 * properties. The static GetInstance overloads create or load instances through BaseObject or an
 * Apartment, and the KernelGetObject overrides let the base kernel build this concrete type. Only
 * the document-info section is required, and it is enforced twice: it is listed among the required
 * attributes under a ValidationContext and checked again in InternalValidate. That section is also
 * the only entry in CdaSectionsPaths.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_DOCUMENT_PRELIMINARYMEDEXAM: CDA_DOCUMENT
	{
		#region Описание полей
		/// <summary>
		/// Every name constant keys base.Fields and is mirrored by a StepString used as a path step
		/// and error key, so renaming one breaks lookups unless the other changes too.
		/// </summary>
		public const string aCdaDocumentPreliminarymedexamID = "CdaDocumentPreliminarymedexamID";
		public static readonly StepString siaCdaDocumentPreliminarymedexamID = new StepString(aCdaDocumentPreliminarymedexamID);
		
		public const string pCardNote = "CardNote";
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		
		public const string lCdaSectionDocinfoPreliminarymedexam = "CdaSectionDocinfoPreliminarymedexam";
		public static readonly StepString silCdaSectionDocinfoPreliminarymedexam = new StepString(lCdaSectionDocinfoPreliminarymedexam);
		#endregion
		#region Описание типов связанных объектов
		public const string ObjectDescription = "Медицинское заключение по результатам предварительного (периодического) медицинского осмотра (обследования)";
		public const string _Entity = "AKUZ.CDA_DOCUMENT_PRELIMINARYMEDEXAM";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Passes the same entity name that _Entity holds.
		/// </summary>
		public CDA_DOCUMENT_PRELIMINARYMEDEXAM()
			: base("AKUZ.CDA_DOCUMENT_PRELIMINARYMEDEXAM")
		{
		}
		
		protected CDA_DOCUMENT_PRELIMINARYMEDEXAM(string DataName)
			:base(DataName)
		{ }
		
		protected CDA_DOCUMENT_PRELIMINARYMEDEXAM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }
		
		protected CDA_DOCUMENT_PRELIMINARYMEDEXAM(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{ }
		#endregion
		
		#region Методы ядра
		/// <summary>
		/// Kernel factory hooks: one binds a new instance to a description, apartment and key, and
		/// the other copies only DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOCUMENT_PRELIMINARYMEDEXAM(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOCUMENT_PRELIMINARYMEDEXAM(this.DataName);
		}
		#endregion
		
		#region Свойства
		/// <summary>
		/// Exposes the GuidField object, not its Value.
		/// </summary>
		public GuidField CdaDocumentPreliminarymedexamID
		{
			get { return (GuidField)base.Fields[aCdaDocumentPreliminarymedexamID]; }
		}
		
		/// <summary>
		/// A direct cast of the field's Value: null passes through, and any other type throws.
		/// </summary>
		public CN_CDA_DOCUMENT_PRELIMINARYMEDEXAM CardNote
		{
			get { return (CN_CDA_DOCUMENT_PRELIMINARYMEDEXAM)base.Fields[pCardNote].Value; }
			set { base.Fields[pCardNote].Value = value; }
		}
		
		public CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM CdaSectionDocinfoPreliminarymedexam
		{
			get { return (CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM)base.Fields[lCdaSectionDocinfoPreliminarymedexam].Value; }
			set { base.Fields[lCdaSectionDocinfoPreliminarymedexam].Value = value; }
		}
		#endregion
		
		#region Методы получения объекта
		/// <summary>
		/// Without an apartment, the call goes to BaseObject.GetInstance; otherwise it goes to the
		/// apartment. isNew defaults to true.
		/// </summary>
		public static CDA_DOCUMENT_PRELIMINARYMEDEXAM GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PRELIMINARYMEDEXAM)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DOCUMENT_PRELIMINARYMEDEXAM)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Key-based load with the same routing; passing a bool picks the isNew overload.
		/// </summary>
		public static CDA_DOCUMENT_PRELIMINARYMEDEXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_DOCUMENT_PRELIMINARYMEDEXAM)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DOCUMENT_PRELIMINARYMEDEXAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Обязательные атрибуты
		/// <summary>
		/// Adds the section path on top of the base list, and only for a ValidationContext.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if(context is ValidationContext)
			{
				result.Add(silCdaSectionDocinfoPreliminarymedexam);
			}
			
			return result;
		}
		#endregion
		
		#region Валидация
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// Reads the link through GetAttribute with the section step and reports an empty
			// section on this object under that step.
			if(GetAttribute(silCdaSectionDocinfoPreliminarymedexam) == null)
				result[this, silCdaSectionDocinfoPreliminarymedexam] = @"Секция ""Сведения о документе"" обязательна к заполнению";
			
			return result;
		}
		#endregion
		
		#region Секции CDA-документа
		/// <summary>
		/// Built once, while the inherited cdaSectionsPaths field is null, and then reused.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				if(cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoPreliminarymedexam,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion
	}
}
