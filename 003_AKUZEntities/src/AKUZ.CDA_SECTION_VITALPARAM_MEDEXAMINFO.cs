/*
 * Maps a vital-parameters section of a CDA_DOCUMENT_MEDEXAMINFO parent onto the inherited Fields
 * store. It holds a child list of vital-parameter records. The accessors, the required-attribute
 * list and validation share the field-name constants and their StepString paths. GetInstance
 * creates or loads instances either globally or inside an Apartment. Validation always demands at
 * least one child and then checks the children through the base class.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	[Serializable]
	public class CDA_SECTION_VITALPARAM_MEDEXAMINFO : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Names of the fields in Fields; the properties and the StepString paths below are built
		/// from them.
		/// </summary>
		public const string aCdaSectionVitalparamMedexaminfoID = "CdaSectionVitalparamMedexaminfoID";
		public const string pCdaDocumentMedexaminfo = "CdaDocumentMedexaminfo";
		public const string cCdaVitalparamsMedexaminfos = "CdaVitalparamsMedexaminfos";

		/// <summary>
		/// Path objects created once; the child path is used both for required attributes and as
		/// the error key.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalparamMedexaminfoID = new StepString(aCdaSectionVitalparamMedexaminfoID);
		public static readonly StepString sipCdaDocumentMedexaminfo = new StepString(pCdaDocumentMedexaminfo);
		public static readonly StepString sicCdaVitalparamsMedexaminfos = new StepString(cCdaVitalparamsMedexaminfos);

		#region Сущность

		public const string ObjectDescription = "Витальные параметры";
        /// <summary>
        /// Entity name shared by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_MEDEXAMINFO";

		#endregion
		#endregion

		#region Конструкторы

		public CDA_SECTION_VITALPARAM_MEDEXAMINFO() : base("AKUZ.CDA_SECTION_VITALPARAM_MEDEXAMINFO")
		{
		}

		/// <summary>
		/// Используется для создания производного объекта
		/// </summary>
		protected CDA_SECTION_VITALPARAM_MEDEXAMINFO(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_VITALPARAM_MEDEXAMINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor that only forwards to the base.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_MEDEXAMINFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITALPARAM_MEDEXAMINFO(od, apartment, pkValue);
		}

		/// <summary>
		/// The new object is given this object's DataName rather than the fixed entity name, so
		/// derived names survive.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITALPARAM_MEDEXAMINFO(DataName);
		}

		#endregion

		#region Атрибуты

		
		/// <summary>
		/// Returns the GuidField object, not the Guid, and casts it without a check.
		/// </summary>
		public GuidField CdaSectionVitalparamMedexaminfoID
		{
			get { return (GuidField)Fields[aCdaSectionVitalparamMedexaminfoID]; }
		}
		
		#endregion

		#region Связи

		/// <summary>
		/// Unset reads as null; setting it stores the object in the field's Value.
		/// </summary>
		public CDA_DOCUMENT_MEDEXAMINFO CdaDocumentMedexaminfo
		{
			get	{ return (CDA_DOCUMENT_MEDEXAMINFO)Fields[pCdaDocumentMedexaminfo].Value; }
			set { Fields[pCdaDocumentMedexaminfo].Value = value; }
		}

		/// <summary>
		/// Must hold at least one item for validation to pass.
		/// </summary>
		public ChildList CdaVitalparamsMedexaminfos { get { return (ChildList) Fields[cCdaVitalparamsMedexaminfos]; } }
		
		#endregion

		#region Методы

		/// <summary>
		/// Without an apartment the static base GetInstance is called, otherwise the apartment's;
		/// the cast throws if another type comes back.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_MEDEXAMINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_MEDEXAMINFO)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITALPARAM_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup with the same apartment routing.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_MEDEXAMINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_MEDEXAMINFO)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITALPARAM_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// For a ValidationContext only the child paths from
				// AKUZ.CDA_VITALPARAMS_MEDEXAMINFO are added; the parent link is not listed here.
				rc.GetCollection(sicCdaVitalparamsMedexaminfos).Add(GetRequiredAttributes("AKUZ.CDA_VITALPARAMS_MEDEXAMINFO", context));
			}

			return rc;
		}
	
		#endregion

		/// <summary>
		/// Runs after the base checks and adds to the same error collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ve = base.InternalValidate(context);

			// An empty list records the required-field error under the child path and skips the
			// child checks. Otherwise the children are validated through the base Validate for
			// that path, with their errors going into ve.
			if (CdaVitalparamsMedexaminfos.Count == 0) { ve[this, sicCdaVitalparamsMedexaminfos] = "Обязательное поле"; }
			else { Validate(context, sicCdaVitalparamsMedexaminfos, ve); }
			
			return ve;
		}
	}
}
//==============================
// aCdaSectionVitalparamMedexaminfoID CdaSectionVitalparamMedexaminfoID
// pCdaDocumentMedexaminfo           CdaDocumentMedexaminfo
// cCdaVitalparamsMedexaminfos       CdaVitalparamsMedexaminfos
