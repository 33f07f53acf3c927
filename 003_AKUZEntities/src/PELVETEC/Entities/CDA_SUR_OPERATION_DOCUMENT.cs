namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Entities;
	using PriteTra.Expression;

	
	/// <summary>
	/// Протокол хирургического вмешательства
	/// </summary>
	[Serializable]
	public partial class CDA_SUR_OPERATION_DOCUMENT //"Протокол хирургического вмешательства"
		: CDA_DOCUMENT
	{
		/// <summary>
		/// Key of the GuidField holding this document's identifier. The l-prefixed keys that follow
		/// name the six sections listed in CdaSectionsPaths.
		/// </summary>
		public new const string aCdaSurOperationDocumentID = "CdaSurOperationDocumentID";
		/// <summary>
		/// - Ссылка на карточку для этого экземпляра
		/// </summary>
		public new const string pCardNote = "CardNote";
		/// <summary>
		/// Секция с данными о назначении на операцию
		/// </summary>
		public new const string lCdaSectionSurPlanned = "CdaSectionSurPlanned";
		/// <summary>
		/// Секция с данными о диагнозах до операции
		/// </summary>
		public new const string lCdaSectionDgnSurPre = "CdaSectionDgnSurPre";
		/// <summary>
		/// Секция с данными об операции
		/// </summary>
		public new const string lCdaSectionSurOperation = "CdaSectionSurOperation";
		/// <summary>
		/// Секция с данными о диагнозах после операции
		/// </summary>
		public new const string lCdaSectionDgnSurPost = "CdaSectionDgnSurPost";
		/// <summary>
		/// Секция с данными о назначениях после операции
		/// </summary>
		public new const string lCdaSectionAppointment = "CdaSectionAppointment";
		/// <summary>
		/// Секция с данными о связанных документах с хирургической операцией
		/// </summary>
		public new const string lCdaSectionSurLinkedDocs = "CdaSectionSurLinkedDocs";
		public new const string ObjectDescription = "Протокол хирургического вмешательства";
		public new const string _Entity = "AKUZ.CDA_SUR_OPERATION_DOCUMENT";
		/// <summary>
		/// Describes the object with _Entity; the protected overload passes a caller-chosen name
		/// instead.
		/// </summary>
		public CDA_SUR_OPERATION_DOCUMENT() :
			base(_Entity)
		{ }
		protected CDA_SUR_OPERATION_DOCUMENT(string DataName) :
			base(DataName)
		{ }
		protected CDA_SUR_OPERATION_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{ }
		protected CDA_SUR_OPERATION_DOCUMENT(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{ }
		/// <summary>
		/// Both overrides return this class, so instances made by the kernel keep the typed section
		/// properties below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SUR_OPERATION_DOCUMENT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_OPERATION_DOCUMENT(DataName);
		}
		public new GuidField CdaSurOperationDocumentID
		{
			get
			{
				// Returns the field object, not the Guid. There is no setter.
				return ((GuidField)this.Fields[aCdaSurOperationDocumentID]);
			}
		}
		/// <summary>
		/// - Ссылка на карточку для этого экземпляра
		/// </summary>
		public new CN_CDA_SUR_OPERATION_DOCUMENT CardNote
		{
			get
			{
				// An unset card reads as null. A stored object of another type throws on the cast.
				return ((CN_CDA_SUR_OPERATION_DOCUMENT)(this.Fields[pCardNote].Value));
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}
		/// <summary>
		/// Секция с данными о назначении на операцию
		/// </summary>
		public new CDA_SECTION_SUR_PLANNED CdaSectionSurPlanned
		{
			get
			{
				// Each section getter reads its field by the matching l-constant and returns null
				// while the section is not set.
				return ((CDA_SECTION_SUR_PLANNED)(this.Fields[lCdaSectionSurPlanned].Value));
			}
			set
			{
				this.Fields[lCdaSectionSurPlanned].Value = value;
			}
		}
		/// <summary>
		/// Секция с данными о диагнозах до операции
		/// </summary>
		public new CDA_SECTION_DGN_SUR_PRE CdaSectionDgnSurPre
		{
			get
			{
				return ((CDA_SECTION_DGN_SUR_PRE)(this.Fields[lCdaSectionDgnSurPre].Value));
			}
			set
			{
				this.Fields[lCdaSectionDgnSurPre].Value = value;
			}
		}
		/// <summary>
		/// Секция с данными об операции
		/// </summary>
		public new CDA_SECTION_SUR_OPERATION CdaSectionSurOperation
		{
			get
			{
				return ((CDA_SECTION_SUR_OPERATION)(this.Fields[lCdaSectionSurOperation].Value));
			}
			set
			{
				this.Fields[lCdaSectionSurOperation].Value = value;
			}
		}
		/// <summary>
		/// Секция с данными о диагнозах после операции
		/// </summary>
		public new CDA_SECTION_DGN_SUR_POST CdaSectionDgnSurPost
		{
			get
			{
				return ((CDA_SECTION_DGN_SUR_POST)(this.Fields[lCdaSectionDgnSurPost].Value));
			}
			set
			{
				this.Fields[lCdaSectionDgnSurPost].Value = value;
			}
		}
		/// <summary>
		/// Секция с данными о назначениях после операции
		/// </summary>
		public new CDA_SECTION_APPOINTMENT CdaSectionAppointment
		{
			get
			{
				return ((CDA_SECTION_APPOINTMENT)(this.Fields[lCdaSectionAppointment].Value));
			}
			set
			{
				this.Fields[lCdaSectionAppointment].Value = value;
			}
		}
		/// <summary>
		/// Секция с данными о связанных документах с хирургической операцией
		/// </summary>
		public new CDA_SECTION_SUR_LINKED_DOCS CdaSectionSurLinkedDocs
		{
			get
			{
				return ((CDA_SECTION_SUR_LINKED_DOCS)(this.Fields[lCdaSectionSurLinkedDocs].Value));
			}
			set
			{
				this.Fields[lCdaSectionSurLinkedDocs].Value = value;
			}
		}
		/// <summary>
		/// Without an apartment the shared BaseObject factory is used; otherwise the object is
		/// created in, or fetched from, that apartment.
		/// </summary>
		new public static CDA_SUR_OPERATION_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_OPERATION_DOCUMENT)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_SUR_OPERATION_DOCUMENT)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// The explicit cast keeps a null result as null and throws if the key resolves to another
		/// entity type.
		/// </summary>
		new public static CDA_SUR_OPERATION_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SUR_OPERATION_DOCUMENT)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_SUR_OPERATION_DOCUMENT)(apartment.GetInstance(_Entity, primaryKey));
		}
		/// <summary>
		/// Overrides the base list so that all six sections of this document are walked through the
		/// same inherited cdaSectionsPaths field.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Built on the first read only. Every later read returns the same list instance,
				// so changes made to it by a caller stay on this object.
				if (cdaSectionsPaths == null)
				{
					// The order follows the protocol: plan, diagnoses before, operation, diagnoses
					// after, appointments, linked documents. The static steps are set before any
					// instance exists, so none is null here.
					cdaSectionsPaths = new PathsList()
					{
						(Step)silCdaSectionSurPlanned,
						(Step)silCdaSectionDgnSurPre,
						(Step)silCdaSectionSurOperation,
						(Step)silCdaSectionDgnSurPost,
						(Step)silCdaSectionAppointment,
						(Step)silCdaSectionSurLinkedDocs,
					};
				}
				return cdaSectionsPaths;
			}
		}
		/// <summary>
		/// Each step is built from its key constant; CdaSectionsPaths uses the sil- steps.
		/// </summary>
		public static readonly StepString siaCdaSurOperationDocumentID = new StepString(aCdaSurOperationDocumentID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionSurPlanned = new StepString(lCdaSectionSurPlanned);
		public static readonly StepString silCdaSectionDgnSurPre = new StepString(lCdaSectionDgnSurPre);
		public static readonly StepString silCdaSectionSurOperation = new StepString(lCdaSectionSurOperation);
		public static readonly StepString silCdaSectionDgnSurPost = new StepString(lCdaSectionDgnSurPost);
		public static readonly StepString silCdaSectionAppointment = new StepString(lCdaSectionAppointment);
		public static readonly StepString silCdaSectionSurLinkedDocs = new StepString(lCdaSectionSurLinkedDocs);

	} // class CDA_SUR_OPERATION_DOCUMENT //"Протокол хирургического вмешательства"
} // namespace 
