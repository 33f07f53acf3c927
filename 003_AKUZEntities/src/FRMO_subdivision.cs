/*
 * Defines a small persistent entity for a subdivision, holding a string id, a name and a reference
 * to an FRMO_equipment_depart record, built on AKUZDataObject like the neighbouring entities. It
 * overrides neither GetRequiredAttributes nor InternalValidate, so the base class alone decides
 * what is required and which errors a record gets.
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
	public class FRMO_subdivision: AKUZDataObject
	{
		/// <summary>
		/// Hides the base constants; _Entity is the name both GetInstance overloads and the
		/// parameterless constructor hand to the framework.
		/// </summary>
		new public const string ObjectDescription = "Отделение";
		new public const string _Entity = "AKUZ.FRMO_subdivision";
		protected FRMO_subdivision(string DataName): base(DataName) {}
		public FRMO_subdivision(): base("AKUZ.FRMO_subdivision") {}
		protected FRMO_subdivision(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected FRMO_subdivision(SerializationInfo info, StreamingContext context): base(info, context) {}
		/// <summary>
		/// Factory hooks that let the base class create this concrete type, forwarding the
		/// description, apartment and key or the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {return new FRMO_subdivision(od, apartment, pkValue);}
		protected override BaseObject KernelGetObject() {return new FRMO_subdivision(DataName);}
		#region Attribute Names
		public const string aFrmoSubdivisionID                        = "FrmoSubdivisionID";
		public const string asubdivisionId                            = "subdivisionId";
		public const string asubdivisionName                          = "subdivisionName";
		public const string pFrmoEquipmentDepart                      = "FrmoEquipmentDepart";

		#endregion
		#region Steps
		public static readonly StepString siaFrmoSubdivisionID                 = new StepString("FrmoSubdivisionID");
		public static readonly StepString siasubdivisionId                     = new StepString("subdivisionId");
		public static readonly StepString siasubdivisionName                   = new StepString("subdivisionName");
		public static readonly StepString sipFrmoEquipmentDepart              = new StepString("FrmoEquipmentDepart");

		#endregion
		#region Fields
		/// <summary>
		/// Each property casts the field stored under its constant, so the constant and the field
		/// type must agree with the entity definition.
		/// </summary>
		public GuidField FrmoSubdivisionID { get{return (GuidField)Fields[aFrmoSubdivisionID];} }
		public StringField subdivisionId { get{return (StringField)Fields[asubdivisionId];} }
		public StringField subdivisionName { get{return (StringField)Fields[asubdivisionName];} }
		/// <summary>
		/// Setting stores the entity in the reference field's Value; getting casts it back, so an
		/// object of another type stored there would throw InvalidCastException.
		/// </summary>
		public FRMO_equipment_depart FrmoEquipmentDepart { 
			get{return (FRMO_equipment_depart)Fields[pFrmoEquipmentDepart].Value;} 
			set{Fields[pFrmoEquipmentDepart].Value=value;} 
		}
		#endregion
		#region GetInstance
		/// <summary>
		/// A null apartment picks BaseObject's shared factory; otherwise the given apartment
		/// creates or loads the instance.
		/// </summary>
		new public static FRMO_subdivision GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_subdivision)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_subdivision)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key with the same apartment-or-default choice, casting the result to
		/// this class.
		/// </summary>
		new public static FRMO_subdivision GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_subdivision)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_subdivision)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance
	}
}
