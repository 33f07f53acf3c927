/*
 * Defines the stage epicrisis document as a CDA_DOCUMENT subclass whose data lives in the
 * inherited Fields collection, keyed by the string constants declared above. Typed properties read
 * and write those fields. The static GetInstance overloads obtain instances by _Entity, and the
 * KernelGetObject overrides make creation inside the base class yield this type. The hospital-stay
 * section is the document's only section path. GetRequiredAttributes lists it as required under a
 * ValidationContext, InternalValidate reports it when missing, and CdaSectionsPaths exposes it as
 * the section list.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	///   Этапный эпикриз
	/// </summary>
	[Serializable]
	public class CDA_DOCUMENT_STAGE_EPICRISIS : CDA_DOCUMENT
	{
		 /// <summary>
		 ///   = "CdaDocumentStageEpicrisisID"
		 /// </summary>
		public const string aCdaDocumentStageEpicrisisID = "CdaDocumentStageEpicrisisID";
		 /// <summary>
		 ///   Текст документа
		 /// </summary>
		public const string pCardNote = "CardNote";
		 /// <summary>
		 ///   Секция "Пребывание в стационаре"
		 /// </summary>
		public const string lCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";
		 /// <summary>
		 ///   Текстовое описание объекта
		 /// </summary>
		public const string ObjectDescription = "Этапный эпикриз";
		 /// <summary>
		 ///   = "AKUZ.CDA_DOCUMENT_STAGE_EPICRISIS"
		 /// </summary>
		public const string _Entity = "AKUZ.CDA_DOCUMENT_STAGE_EPICRISIS";
		
		/// <summary>
		/// The literal passed to the base names the same entity as _Entity, which the GetInstance
		/// overloads use, so the two have to be changed together.
		/// </summary>
		public CDA_DOCUMENT_STAGE_EPICRISIS()  
			: base ("AKUZ.CDA_DOCUMENT_STAGE_EPICRISIS")
		{
		}		
		
		protected CDA_DOCUMENT_STAGE_EPICRISIS(string DataName)  
			: base (DataName)
		{
		}		
		
		protected CDA_DOCUMENT_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue)  
			: base (od, apartment, pkValue)
		{
		}		
		
		protected CDA_DOCUMENT_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context)  
			: base (info, context)
		{
		}				
		
		/// <summary>
		/// Both KernelGetObject overrides return a new CDA_DOCUMENT_STAGE_EPICRISIS, so objects the
		/// base class creates through them are this subclass and not a plain CDA_DOCUMENT; this one
		/// forwards description, apartment and key, the other only the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOCUMENT_STAGE_EPICRISIS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOCUMENT_STAGE_EPICRISIS(DataName);
		}
		
		/// <summary>
		///   CdaDocumentStageEpicrisisID
		/// </summary>
		public GuidField CdaDocumentStageEpicrisisID 
		{
			// Returns the field object itself, not its Value, and the property has no setter.
			get { return (GuidField)this.Fields[aCdaDocumentStageEpicrisisID]; }
		}
		
		/// <summary>
		///   CardNote
		///   <para>
		///     Текст документа
		///   </para>
		/// </summary>
		public CN_CDA_DOCUMENT_STAGE_EPICRISIS CardNote 
		{
			get { return (CN_CDA_DOCUMENT_STAGE_EPICRISIS)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionHospStageEpicrisis
		///   <para>
		///     Секция "Пребывание в стационаре"
		///   </para>
		/// </summary>
		public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis 
		{
			// The stored value is cast directly, so a value of another type in this field throws
			// InvalidCastException here instead of returning null.
			get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)this.Fields[lCdaSectionHospStageEpicrisis].Value; }
			set { this.Fields[lCdaSectionHospStageEpicrisis].Value = value; }
		}		
		
		public new static CDA_DOCUMENT_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no Apartment the inherited static GetInstance is called with _Entity; otherwise
			// the supplied Apartment's GetInstance is used. The result is cast to this class, so
			// an object of another type would throw.
			return (apartment == null) ? 
				(CDA_DOCUMENT_STAGE_EPICRISIS) GetInstance(_Entity, isNew)
				:
				(CDA_DOCUMENT_STAGE_EPICRISIS) apartment.GetInstance(_Entity, isNew);
    	}

        public new static CDA_DOCUMENT_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? 
			(CDA_DOCUMENT_STAGE_EPICRISIS) GetInstance(_Entity, primaryKey)
			:
			(CDA_DOCUMENT_STAGE_EPICRISIS) apartment.GetInstance(_Entity, primaryKey);
    	}
		public static readonly StepString siaCdaDocumentStageEpicrisisID = new StepString("CdaDocumentStageEpicrisisID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionHospStageEpicrisis = new StepString("CdaSectionHospStageEpicrisis");
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds the hospital-stay section; for any other context the
			// base collection is returned unchanged.
			if (context is ValidationContext)
			{
				rc.Add(silCdaSectionHospStageEpicrisis);
			}
			return rc;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    	{
			ValidateErrorsCollection rc = base.InternalValidate(context);
			// The error is keyed by this object and the section path, so it is attached to that
			// field and is added to whatever the base validation already collected.
			if (this.GetAttribute(silCdaSectionHospStageEpicrisis) == null)
			{
				rc[this, silCdaSectionHospStageEpicrisis] = "Секция \"Пребывание в стационаре\" обязательна к заполнению";
			}
			return rc;
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built only while the inherited cdaSectionsPaths field is null and is
				// then cached there, so later reads return the same list object.
				if (cdaSectionsPaths == null)
				{
					PathsList rc = new PathsList();
					rc.Add(CDA_DOCUMENT_STAGE_EPICRISIS.silCdaSectionHospStageEpicrisis);
					cdaSectionsPaths = rc;
				}
				return cdaSectionsPaths;
			}
		}

	}
}
