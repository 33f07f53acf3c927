/*
 * Maps an ORM entity for a record of examined materials. It exposes scalar fields, two POST
 * references, two protocol-document references and three child lists, and looks each one up in the
 * inherited Fields collection by a name constant. Instances come from the static GetInstance
 * methods, either globally or from a given Apartment, and the KernelGetObject overrides let the
 * base build this concrete type. Validation has two parts: GetRequiredAttributes lists required
 * paths for a ValidationContext, and InternalValidate adds rules a path list cannot express, such
 * as needing either protocol reference and non-empty child lists.
 */
using System;

using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common;

namespace AKUZ.Entities
{
	[Serializable()]
	public class CDA_SECTION_GISTSPECIMENS : AKUZDataObject
	{
		#region Constants


		/// <summary>
		/// Field names as they are keyed in Fields. The first group is returned as typed field
		/// objects, the second is unwrapped through Value as referenced entities, and the third is
		/// cast whole to ChildList.
		/// </summary>
		public const string aCuttingDate = "CuttingDate";
		public const string aMacroDescription = "MacroDescription";
		public const string aTenderloinCount = "TenderloinCount";
		public const string aCdaSectionGistspecimensID = "CdaSectionGistspecimensID";

		public const string pSpecialistPost = "SpecialistPost";
		public const string pPost = "Post";
		public const string pCdaOnkoAnatomicalExaminationProtocol = "CdaOnkoAnatomicalExaminationProtocol";
		public const string pCdaProtocolPathologAnatomicExamin = "CdaProtocolPathologAnatomicExamin";

		public const string cCdaTypeOfPaints = "CdaTypeOfPaints";
		public const string cCdaDeliveredMaterials = "CdaDeliveredMaterials";
		public const string cCdaGistspecimensPostLinks = "CdaGistspecimensPostLinks";

		#endregion

		#region Description

		public new const string ObjectDescription = @"Информация об исследованных материалах";
		/// <summary>
		/// Entity key passed to the base constructor and to both GetInstance overloads; `new` hides
		/// the base constant of the same name.
		/// </summary>
		public new const string _Entity = @"AKUZ.CDA_SECTION_GISTSPECIMENS";

		#endregion

		#region Constructors
		public CDA_SECTION_GISTSPECIMENS()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_GISTSPECIMENS(string DataName):base(DataName)
		{
		}

		protected CDA_SECTION_GISTSPECIMENS(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
			:base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor needed by the [Serializable] type; it only forwards to the
		/// base.
		/// </summary>
		protected CDA_SECTION_GISTSPECIMENS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion

		#region Class methods

		/// <summary>
		/// Lets the base create objects of this concrete type. Each overload forwards to the
		/// matching protected constructor, and the parameterless one reuses this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_GISTSPECIMENS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_GISTSPECIMENS(this.DataName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Scalar properties return the field object itself rather than its value, so callers read
		/// and write through the field. A field of another type under this name would make the cast
		/// throw InvalidCastException.
		/// </summary>
		public DateTimeField CuttingDate
		{
			get
			{
				return (DateTimeField)this.Fields[aCuttingDate];
			}
		}

		public StringField MacroDescription
		{
			get
			{
				return (StringField)this.Fields[aMacroDescription];
			}
		}

		public StringField TenderloinCount
		{
			get
			{
				return (StringField)this.Fields[aTenderloinCount];
			}
		}

		public GuidField CdaSectionGistspecimensID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionGistspecimensID];
			}
		}

        /// <summary>
        /// Reference properties unwrap Value on get and assign Value on set. A null Value casts to
        /// null without error.
        /// </summary>
        public POST SpecialistPost
		{
			get
			{
                return (POST)this.Fields[pSpecialistPost].Value;
			}
			set
			{
                this.Fields[pSpecialistPost].Value = value;
			}
		}

        public POST Post
		{
			get
			{
                return (POST)this.Fields[pPost].Value;
			}
			set
			{
                this.Fields[pPost].Value = value;
			}
		}

		public CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL CdaOnkoAnatomicalExaminationProtocol
		{
			get
			{
				return (CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL)this.Fields[pCdaOnkoAnatomicalExaminationProtocol].Value;
			}
			set
			{
				this.Fields[pCdaOnkoAnatomicalExaminationProtocol].Value = value;
			}
		}

		public CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN CdaProtocolPathologAnatomicExamin
		{
			get
			{
				return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)this.Fields[pCdaProtocolPathologAnatomicExamin].Value;
			}
			set
			{
				this.Fields[pCdaProtocolPathologAnatomicExamin].Value = value;
			}
		}

		/// <summary>
		/// Child lists are the field itself cast to ChildList, so adding or removing items changes
		/// the collection held by this object.
		/// </summary>
		public ChildList CdaTypeOfPaints
		{
			get
			{
				return (ChildList) (this.Fields[cCdaTypeOfPaints]);
			}
		}

		public ChildList CdaDeliveredMaterials
		{
			get
			{
				return (ChildList) (this.Fields[cCdaDeliveredMaterials]);
			}
		}

		public ChildList CdaGistspecimensPostLinks
		{
			get
			{
				return (ChildList) (this.Fields[cCdaGistspecimensPostLinks]);
			}
		}

		#endregion

		#region Object Instance Constructors

		
		
		/// <summary>
		/// With no apartment the global BaseObject factory is used, otherwise the given
		/// Apartment's. isNew is passed through unchanged, and the result is cast to this type.
		/// </summary>
		public new static CDA_SECTION_GISTSPECIMENS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_GISTSPECIMENS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_GISTSPECIMENS)apartment.GetInstance(_Entity, isNew);
		}

		
		
		
		/// <summary>
		/// Same choice of factory, but looks the object up by primary key instead of creating one.
		/// </summary>
		public new static CDA_SECTION_GISTSPECIMENS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_GISTSPECIMENS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_GISTSPECIMENS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Validation & Security

		
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// Required paths are extended only for a ValidationContext; any other context gets the
			// base list unchanged.
			if (context is ValidationContext)
			{
				// Under each child-list path, nests the required attributes of that list's element
				// entity, looked up by its entity name.
				result.GetCollection(sicCdaTypeOfPaints).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_TYPE_OF_PAINT", context));
				result.GetCollection(sicCdaDeliveredMaterials).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DELIVERED_MATERIAL", context));
				result.GetCollection(sicCdaGistspecimensPostLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_GISTSPECIMENS_POST_LINK", context));
				// InternalValidate below reports a missing document link only when both of these
				// references are null.
				result.Add(sipCdaOnkoAnatomicalExaminationProtocol);
				result.Add(sipCdaProtocolPathologAnatomicExamin);
			}
			return result;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// Only both references being null is an error, and setting either one satisfies the
			// check. The message is stored under the CdaProtocolPathologAnatomicExamin path in
			// both cases.
			if (CdaProtocolPathologAnatomicExamin == null && CdaOnkoAnatomicalExaminationProtocol == null)
			{
				result[this, sipCdaProtocolPathologAnatomicExamin] = "Отсутствует привязка к документу";
			}
			// An empty delivered-materials list is an error. Otherwise each element is validated
			// on its own.
			if (CdaDeliveredMaterials.Count == 0)
			{
				result[this, sicCdaDeliveredMaterials] = "Количество проб должно быть больше нуля";
			}
			else
			{
				// Every element must be a CDA_DELIVERED_MATERIAL or the foreach cast throws. Each
				// failing element writes the same message under the same key.
				foreach (CDA_DELIVERED_MATERIAL m in CdaDeliveredMaterials)
				{
					if (m.Validate().Count > 0)
					{
						result[this, sicCdaDeliveredMaterials] = "Коллекция содержит не заполненные элементы";
					}
				}
			}
			// Paints are optional: the list is validated only when it has items, and an empty list
			// adds nothing.
			if (CdaTypeOfPaints.Count > 0)
			{
				Validate(context, sicCdaTypeOfPaints, result);
			}

			// Post links are mandatory. An empty list gets an error, and a non-empty one is handed
			// to the inherited Validate with the same context and result.
			if (CdaGistspecimensPostLinks.Count == 0)
			{
				result[this, sicCdaGistspecimensPostLinks] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaGistspecimensPostLinks, result);
			}
			return result;
		}


		#endregion

		#region "Service information for ORM"

		/// <summary>
		/// StepString wrappers of the name constants. They serve as paths in GetRequiredAttributes
		/// and as error keys in InternalValidate.
		/// </summary>
		public static readonly StepString siaCuttingDate = new StepString(aCuttingDate);
		public static readonly StepString siaMacroDescription = new StepString(aMacroDescription);
		public static readonly StepString siaTenderloinCount = new StepString(aTenderloinCount);
		public static readonly StepString siaCdaSectionGistspecimensID = new StepString(aCdaSectionGistspecimensID);
		public static readonly StepString sipSpecialistPost = new StepString(pSpecialistPost);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaOnkoAnatomicalExaminationProtocol = new StepString(pCdaOnkoAnatomicalExaminationProtocol);
		public static readonly StepString sipCdaProtocolPathologAnatomicExamin = new StepString(pCdaProtocolPathologAnatomicExamin);

		public static readonly StepString sicCdaTypeOfPaints = new StepString(cCdaTypeOfPaints);
		public static readonly StepString sicCdaDeliveredMaterials = new StepString(cCdaDeliveredMaterials);
		public static readonly StepString sicCdaGistspecimensPostLinks = new StepString(cCdaGistspecimensPostLinks);

		#endregion
	}
}
