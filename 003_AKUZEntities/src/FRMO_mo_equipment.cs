/*
 * Defines a persistent medical-equipment record on top of AKUZDataObject. String constants key
 * each attribute in the inherited Fields collection, and StepString wrappers of the same names
 * serve as paths in required-attribute lists and validation errors. Properties cast those fields
 * to typed wrappers or to referenced objects. New records get defaults in Initialize, and
 * instances come from GetInstance, either through the type's static lookup or through a given
 * Apartment, while the base calls KernelGetObject to build this concrete type.
 * GetRequiredAttributes advertises the mandatory paths, and InternalValidate applies the real
 * checks, including conditional ones and a nested validation of the linked building record.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common;
using PriteTra;
using PriteTra.Expression;
using EHR.Entities;
using VCLib.Entities;
using STOR.Entities;
using FIAS.Entities; 

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable, with a matching SerializationInfo constructor, so instances can be serialized
	/// and restored through the base class's own serialization support.
	/// </summary>
	[Serializable]
	public class FRMO_mo_equipment : AKUZDataObject
	{
		#region .ctor
		/// <summary>
		/// Public entry point for a fresh object; it always binds to the _Entity description name
		/// rather than a caller-supplied one.
		/// </summary>
		public  FRMO_mo_equipment(): base(_Entity)
		{
		}
		
		/// <summary>
		/// Takes an explicit data name; KernelGetObject() uses it to build a new object under the
		/// same name as the current one.
		/// </summary>
		protected FRMO_mo_equipment(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Builds an object tied to a description, an Apartment and a primary key value, and is
		/// used by the three-argument KernelGetObject.
		/// </summary>
		protected FRMO_mo_equipment(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; it restores state purely through the base, since this class
		/// adds no instance fields of its own.
		/// </summary>
		protected FRMO_mo_equipment(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region KernelGetObject
		/// <summary>
		/// Factory override that returns this concrete type, so objects the base creates for a key
		/// are FRMO_mo_equipment and the typed properties below can be used on them.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_mo_equipment(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory variant; passing base.DataName keeps the new object under the same
		/// description name as this one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_mo_equipment(base.DataName);		
		}
		#endregion

		#region Constants
		/// <summary>
		/// Attribute keys for the Fields indexer; each property below looks up its field by one of
		/// these strings, so renaming a value breaks that lookup.
		/// </summary>
		public const string aFrmoMoEquipmentID = "FrmoMoEquipmentID";
		public const string aequipmentName = "equipmentName";
		public const string aserialNumber = "serialNumber";
		public const string ainventoryNumber = "inventoryNumber";
		public const string aproductDate = "productDate";
		public const string alifeTime = "lifeTime";
		public const string aendReason = "endReason";
		public const string abeginDate = "beginDate";
		public const string aendDate = "endDate";
		public const string acreateDate = "createDate";
		public const string amodifyDate = "modifyDate";
		public const string aanotherAddressReason = "anotherAddressReason";
		public const string aneedReplace = "needReplace";
		public const string aisShared = "isShared";
		public const string acount = "count";
		public const string aequipmentId = "equipmentId";
		public const string avendor = "vendor";
		public const string aoksmId = "oksmId";
		public const string aregistrationCertificate = "registrationCertificate";
		public const string aregistrationDate = "registrationDate";
		public const string amodelText = "modelText";
		public const string chObjectStatus = "ObjectStatus";
		public const string chtype = "type";
		public const string pFrmoMo = "FrmoMo";
		public const string pequipmentType = "equipmentType";
		public const string pequipmentSection = "equipmentSection";
		public const string pequipmentTypeId = "equipmentTypeId";
		public const string pmodel = "model";
		public const string lFrmoAddress = "FrmoAddress";
		public const string lFrmoEquipmentBuilding = "FrmoEquipmentBuilding";
		public const string lFrmoEquipmentDepart = "FrmoEquipmentDepart"; 
		/// <summary>
		/// Human-readable caption of the entity ("Medical equipment"); it plays no part in the
		/// logic shown here.
		/// </summary>
		public const string ObjectDescription = "Медицинское оборудование";
		/// <summary>
		/// Description name passed to the base constructor and to both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_mo_equipment";



		#region Steps
		/// <summary>
		/// Path objects built from the keys above; GetRequiredAttributes and InternalValidate use
		/// them to name the field a requirement or error refers to.
		/// </summary>
		public static readonly StepString siaFrmoMoEquipmentID = new StepString(aFrmoMoEquipmentID); 
		public static readonly StepString siaequipmentName = new StepString(aequipmentName); 
		public static readonly StepString siaserialNumber = new StepString(aserialNumber); 
		public static readonly StepString siainventoryNumber = new StepString(ainventoryNumber); 
		public static readonly StepString siaproductDate = new StepString(aproductDate); 
		public static readonly StepString sialifeTime = new StepString(alifeTime); 
		public static readonly StepString siaendReason = new StepString(aendReason); 
		public static readonly StepString siabeginDate = new StepString(abeginDate); 
		public static readonly StepString siaendDate = new StepString(aendDate); 
		public static readonly StepString siacreateDate = new StepString(acreateDate); 
		public static readonly StepString siamodifyDate = new StepString(amodifyDate); 
		public static readonly StepString siaanotherAddressReason = new StepString(aanotherAddressReason); 
		public static readonly StepString sianeedReplace = new StepString(aneedReplace); 
		public static readonly StepString siaisShared = new StepString(aisShared); 
		public static readonly StepString siacount = new StepString(acount); 
		public static readonly StepString siaequipmentId = new StepString(aequipmentId); 
		public static readonly StepString siavendor = new StepString(avendor); 
		public static readonly StepString siaoksmId = new StepString(aoksmId); 
		public static readonly StepString siaregistrationCertificate = new StepString(aregistrationCertificate); 
		public static readonly StepString siaregistrationDate = new StepString(aregistrationDate); 
		public static readonly StepString siamodelText = new StepString(amodelText); 


		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
		public static readonly StepString sichtype = new StepString(chtype);


		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		public static readonly StepString sipequipmentType = new StepString(pequipmentType);
		public static readonly StepString sipequipmentSection = new StepString(pequipmentSection);
		public static readonly StepString sipequipmentTypeId = new StepString(pequipmentTypeId);
		public static readonly StepString sipmodel = new StepString(pmodel);


		public static readonly StepString silFrmoAddress = new StepString(lFrmoAddress);
		public static readonly StepString silFrmoEquipmentBuilding = new StepString(lFrmoEquipmentBuilding);
		public static readonly StepString silFrmoEquipmentDepart = new StepString(lFrmoEquipmentDepart);
		#endregion
		#endregion
		
		#region Properties
		/// <summary>
		/// Each scalar property reads the field from base.Fields and casts it to its typed wrapper;
		/// a field of a different type would throw InvalidCastException here.
		/// </summary>
		public PriteTra.Common.Fields.GuidField FrmoMoEquipmentID
		{
			get { return (PriteTra.Common.Fields.GuidField)base.Fields[aFrmoMoEquipmentID]; }
		}
		public PriteTra.Common.Fields.StringField equipmentName
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aequipmentName]; }
		}
		public PriteTra.Common.Fields.StringField serialNumber
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aserialNumber]; }
		}
		public PriteTra.Common.Fields.StringField inventoryNumber
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[ainventoryNumber]; }
		}
		public PriteTra.Common.Fields.DateTimeField productDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[aproductDate]; }
		}
		public PriteTra.Common.Fields.IntField lifeTime
		{
			get { return (PriteTra.Common.Fields.IntField)base.Fields[alifeTime]; }
		}
		public PriteTra.Common.Fields.StringField endReason
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aendReason]; }
		}
		public PriteTra.Common.Fields.DateTimeField beginDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[abeginDate]; }
		}
		public PriteTra.Common.Fields.DateTimeField endDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[aendDate]; }
		}
		public PriteTra.Common.Fields.DateTimeField createDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[acreateDate]; }
		}
		public PriteTra.Common.Fields.DateTimeField modifyDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[amodifyDate]; }
		}
		public PriteTra.Common.Fields.StringField anotherAddressReason
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aanotherAddressReason]; }
		}
		public PriteTra.Common.Fields.BoolField needReplace
		{
			get { return (PriteTra.Common.Fields.BoolField)base.Fields[aneedReplace]; }
		}
		public PriteTra.Common.Fields.BoolField isShared
		{
			get { return (PriteTra.Common.Fields.BoolField)base.Fields[aisShared]; }
		}
		public PriteTra.Common.Fields.IntField count
		{
			get { return (PriteTra.Common.Fields.IntField)base.Fields[acount]; }
		}
		public PriteTra.Common.Fields.StringField equipmentId
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aequipmentId]; }
		}
		public PriteTra.Common.Fields.StringField vendor
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[avendor]; }
		}
		public PriteTra.Common.Fields.StringField oksmId
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aoksmId]; }
		}
		public PriteTra.Common.Fields.StringField registrationCertificate
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aregistrationCertificate]; }
		}
		public PriteTra.Common.Fields.DateTimeField registrationDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[aregistrationDate]; }
		}
		public PriteTra.Common.Fields.StringField modelText
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[amodelText]; }
		}


		/// <summary>
		/// Choice fields hold integer codes; the nested _ObjectStatus and _type classes give the
		/// constants the code compares against.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ObjectStatus
		{
			get { return (PriteTra.Common.Fields.ChoiceField)base.Fields[chObjectStatus]; }
		}
		public PriteTra.Common.Fields.ChoiceField type
		{
			get { return (PriteTra.Common.Fields.ChoiceField)base.Fields[chtype]; }
		}
 
		/// <summary>
		/// Reference properties read and write the object held in the field's Value; the getter
		/// only casts, so it returns whatever was last stored.
		/// </summary>
		public FRMO_mo FrmoMo
		{
			get { return (FRMO_mo)this.Fields[pFrmoMo].Value; }
			set { this.Fields[pFrmoMo].Value = value; }
		}
		public EHR_RUS_6UJK3AJQ27 equipmentType
		{
			get { return (EHR_RUS_6UJK3AJQ27)this.Fields[pequipmentType].Value; }
			set { this.Fields[pequipmentType].Value = value; }
		}
		public EHR_RUS_S30BA2S9NO equipmentSection
		{
			get { return (EHR_RUS_S30BA2S9NO)this.Fields[pequipmentSection].Value; }
			set { this.Fields[pequipmentSection].Value = value; }
		}
		public EHR_RUS_SQU9KCA8B9 equipmentTypeId
		{
			get { return (EHR_RUS_SQU9KCA8B9)this.Fields[pequipmentTypeId].Value; }
			set { this.Fields[pequipmentTypeId].Value = value; }
		}
		public EHR_RUS_SF8U7PKK0U model
		{
			get { return (EHR_RUS_SF8U7PKK0U)this.Fields[pmodel].Value; }
			set { this.Fields[pmodel].Value = value; }
		}
 
		/// <summary>
		/// Address, building and department links are checked together in InternalValidate:
		/// building and department are only required while no address is set.
		/// </summary>
		public FRMO_address FrmoAddress
		{
			get { return (FRMO_address)this.Fields[lFrmoAddress].Value; }
			set { this.Fields[lFrmoAddress].Value = value; }
		}
		public FRMO_equipment_building FrmoEquipmentBuilding
		{
			get { return (FRMO_equipment_building)this.Fields[lFrmoEquipmentBuilding].Value; }
			set { this.Fields[lFrmoEquipmentBuilding].Value = value; }
		}
		public FRMO_equipment_depart FrmoEquipmentDepart
		{
			get { return (FRMO_equipment_depart)this.Fields[lFrmoEquipmentDepart].Value; }
			set { this.Fields[lFrmoEquipmentDepart].Value = value; }
		}
		#endregion

		#region GetInstance
		/// <summary>
		/// A bool argument binds to this overload and asks for a new or non-new instance; with no
		/// Apartment it falls back to the type's static lookup by _Entity.
		/// </summary>
		public static FRMO_mo_equipment GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_equipment)FRMO_mo_equipment.GetInstance(_Entity, isNew);
			else
				return (FRMO_mo_equipment)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Overload for loading by key; a primary key boxed as object selects it, but a bare bool
		/// would go to the overload above instead.
		/// </summary>
		public static FRMO_mo_equipment GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_equipment)FRMO_mo_equipment.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_mo_equipment)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		
		#region Initialize
		/// <summary>
		/// Defaults for a newly created record; base.Initialize runs first so these assignments are
		/// applied after whatever the base sets.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// New records start with status code _ObjectStatus._1, which is 1.
			ObjectStatus.Value = (int)_ObjectStatus._1;
			// Stamps local time, not UTC, as the creation moment.
			createDate.Value = DateTime.Now;
			needReplace.Value = false;
			isShared.Value = false;
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// Only a ValidationContext adds paths; for any other context the base list is returned
		/// unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
			
			if (context is PriteTra.ValidationContext)
			{
				// Nests the building entity's own required attributes under the
				// FrmoEquipmentBuilding path instead of adding a single flat entry.
				res.GetCollection(silFrmoEquipmentBuilding).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.FRMO_equipment_building", context));
				// The list also names fields that InternalValidate requires only conditionally,
				// such as modelText, endReason and registrationDate.
				res.Add(silFrmoAddress);
				res.Add(silFrmoEquipmentDepart);
				res.Add(sichtype);
				res.Add(siamodelText);
				res.Add(sipequipmentSection);
				res.Add(siaequipmentName);
				res.Add(siaserialNumber);
				res.Add(siainventoryNumber);
				res.Add(siaproductDate);
				res.Add(siabeginDate);
				res.Add(sialifeTime);
				res.Add(siacount);
				res.Add(sipequipmentType);
				res.Add(siaendReason);
				res.Add(siaendDate);
				res.Add(sipmodel);
				res.Add(siavendor);
				res.Add(siaregistrationCertificate);
				res.Add(siaregistrationDate);
			}

			return res;
		}

		/// <summary>
		/// Starts from the base errors and adds per-field messages ("Required field"), keyed by
		/// this object and the step path of the failing field.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);

			// With a null context, only the base errors are returned and none of the checks below
			// run.
			if (context != null)
			{
				// A building link is needed only when no address is linked; for example, address
				// null and building null flags the building, while a set address clears both this
				// check and the next one.
				if(FrmoAddress == null && FrmoEquipmentBuilding == null)
				{
					res[this, silFrmoEquipmentBuilding] = "Обязательное поле";;
				}
				if(FrmoAddress == null && FrmoEquipmentDepart == null)
				{
					res[this, silFrmoEquipmentDepart] = "Обязательное поле";;
				}
				// IsNull tests the choice field itself, since a ChoiceField holds a code rather
				// than an object reference.
				if(this.type.IsNull)
				{
					res[this, sichtype] = "Обязательное поле";;
				}

				if (this.equipmentType == null)
				{
					res[this, sipequipmentType] = "Обязательное поле";;
				}

				if (this.equipmentSection == null)
				{
					res[this, sipequipmentSection] = "Обязательное поле";;
				}

				if (this.equipmentName.IsNull)
				{
					res[this, siaequipmentName] = "Обязательное поле";;
				}

				if (this.serialNumber.IsNull)
				{
					res[this, siaserialNumber] = "Обязательное поле";;
				}

				if (this.inventoryNumber.IsNull)
				{
					res[this, siainventoryNumber] = "Обязательное поле";;
				}

				if (this.productDate.IsNull)
				{
					res[this, siaproductDate] = "Обязательное поле";;
				}

				if (this.beginDate.IsNull)
				{
					res[this, siabeginDate] = "Обязательное поле";;
				}

				if (this.lifeTime.IsNull)
				{
					res[this, sialifeTime] = "Обязательное поле";;
				}

				if (this.count.IsNull)
				{
					res[this, siacount] = "Обязательное поле";;
				}
				// Model text is mandatory only when type equals _type._1, that is 1; with type 0
				// or unset it may stay empty.
				if(!this.type.IsNull && this.type.Value == (int)_type._1 && this.modelText.IsNull)
				{
					res[this, siamodelText] = "Обязательное поле";;
				}
				//MODEL
				if (!this.modelText.IsNull && this.modelText.Length > 100)
				{
					// Caps model text at 100 characters, so 100 passes and 101 gets the length
					// message; this is checked only when a value is present.
					res[this, siamodelText] = "Максимальное количество символов - 100";;
				}
				// An end reason becomes mandatory once an end date is set; an open record with no
				// end date needs neither.
				if(!this.endDate.IsNull && this.endReason.IsNull)
				{
					res[this, siaendReason] = "Обязательное поле";;
				}
				if (this.vendor.IsNull)
				{
					res[this, siavendor] = "Обязательное поле";;
				}
				if(!this.registrationCertificate.IsNull && this.registrationCertificate.IsNull)
				{
					res[this, siaregistrationCertificate] = "Обязательное поле";;
				}

				// A registration date is required as soon as a registration certificate is
				// entered.
				if(!this.registrationCertificate.IsNull && this.registrationDate.IsNull)
				{
					res[this, siaregistrationDate] = "Обязательное поле";;
				}

				// Merges the linked building's own validation errors into this result, so one call
				// reports problems in both objects.
				if (FrmoEquipmentBuilding != null)
				{
					res.Join(FrmoEquipmentBuilding.Validate(context));
				}
			}			

			return res;
		}
		#endregion

		#region _ObjectStatus
		/// <summary>
		/// Status codes stored in ObjectStatus; in this file only _1 is used, as the initial value.
		/// </summary>
		public static class _ObjectStatus
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		#endregion
		
		#region _type
		/// <summary>
		/// Codes for the type choice field; _1 is the value that makes modelText required.
		/// </summary>
		public static class _type
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion
 
		#region DefineCommands
		/// <summary>
		/// Adds no commands for this entity; the collection is left as passed in.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
		}
		#endregion
	}
}
