/*
 * Defines a persistent entity that stores one relation between organisation records: a string
 * parentId and childId, an integer relationType, its own string id, and a reference to an FRMO_mo
 * record. Like the other entities here, it uses name constants and steps to index the inherited
 * Fields. GetInstance chooses between the default factory and an Apartment. The required-attribute
 * list and validation both cover id, parentId, relationType and childId.
 */
using System;
using PriteTra;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace AKUZ.Entities
{
	[Serializable]
	public class FRMO_structure: AKUZDataObject
	{
		/// <summary>
		/// Both constants hide the base members; _Entity is the name passed to the framework
		/// whenever an instance is created or loaded.
		/// </summary>
		new public const string ObjectDescription = "Данные структуры организации, содержат данные обо всех филиалах организации, по которой запрашивали данные";
		new public const string _Entity = "AKUZ.FRMO_structure";
		protected FRMO_structure(string DataName): base(DataName) {}
		public FRMO_structure(): base("AKUZ.FRMO_structure") {}
		protected FRMO_structure(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected FRMO_structure(SerializationInfo info, StreamingContext context): base(info, context) {}
		/// <summary>
		/// Lets the base class build this concrete type from a description, apartment and key, or
		/// from the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {return new FRMO_structure(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() {return new FRMO_structure(DataName);}
		#region Attribute Names
		public const string aFrmoStructureID                          = "FrmoStructureID";
		public const string aparentId                                 = "parentId";
		public const string achildId                                  = "childId";
		public const string arelationType                             = "relationType";
		public const string aid                                       = "id";
		public const string pFrmoMo                                   = "FrmoMo";

		#endregion
		#region Steps
		public static readonly StepString siaFrmoStructureID                   = new StepString("FrmoStructureID");
		public static readonly StepString siaparentId                          = new StepString("parentId");
		public static readonly StepString siachildId                           = new StepString("childId");
		public static readonly StepString siarelationType                      = new StepString("relationType");
		public static readonly StepString siaid                                = new StepString("id");
		public static readonly StepString sipFrmoMo                           = new StepString("FrmoMo");

		#endregion
		#region Fields
		public GuidField FrmoStructureID { get{return (GuidField)Fields[aFrmoStructureID];} }
		/// <summary>
		/// parentId and childId are plain string fields, not entity references, so no related
		/// object is reached through them here.
		/// </summary>
		public StringField parentId { get{return (StringField)Fields[aparentId];} }
		public StringField childId { get{return (StringField)Fields[achildId];} }
		/// <summary>
		/// relationType is an integer field with no choice constants defined, so validation accepts
		/// any integer as long as one is set.
		/// </summary>
		public IntField relationType { get{return (IntField)Fields[arelationType];} }
		public StringField id { get{return (StringField)Fields[aid];} }
		/// <summary>
		/// FrmoMo is not in the required list or the validation checks, so a relation passes
		/// validation without it.
		/// </summary>
		public FRMO_mo FrmoMo { 
			get{return (FRMO_mo)Fields[pFrmoMo].Value;} 
			set{Fields[pFrmoMo].Value=value;} 
		}
		#endregion
		#region GetInstance
		/// <summary>
		/// A null apartment selects BaseObject's shared factory; otherwise the apartment creates or
		/// loads the instance.
		/// </summary>
		new public static FRMO_structure GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_structure)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_structure)apartment.GetInstance(_Entity, isNew);
		}
		new public static FRMO_structure GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_structure)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_structure)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance
		#region GetRequiredAttributes
		/// <summary>
		/// Only a ValidationContext gets the four extra paths. They are added in a different order
		/// than InternalValidate checks them, but each appears once in both.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				res.Add(siaid);
				res.Add(siaparentId);
				res.Add(siarelationType);
				res.Add(siachildId);
			}
			return res;
		}
		#endregion GetRequiredAttributes
		#region Validate
		/// <summary>
		/// A null context skips the field checks and returns the base errors alone. Otherwise each
		/// empty field adds the required-field message under its step; for example, relationType
		/// and childId empty gives two entries.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			#region Fields validation
			if (context != null)
			{
				if (id.IsNull)
				{
					res[this,siaid] = "Обязательное поле";
				}
				if (parentId.IsNull)
				{
					res[this,siaparentId] = "Обязательное поле";
				}
				if (relationType.IsNull)
				{
					res[this,siarelationType] = "Обязательное поле";
				}
				if (childId.IsNull)
				{
					res[this,siachildId] = "Обязательное поле";
				}
			}
			#endregion Fields validation
			return res;
		}
		#endregion Validate
	}
}
