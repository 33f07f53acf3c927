/*
 * Describes a building entry with an identifier and a name, pointing to a territorial department
 * record and a telemedicine record. Validation revolves around buildingId. GetRequiredAttributes
 * lists it for validation contexts. InternalValidate adds a required-field error on top of the
 * base validation's errors when it is null.
 */
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable()]
	public class FRMO_buildings: AKUZDataObject
	{
		#region attributes keys
		/// <summary>
		/// Attribute keys; each is used by its typed property and by the StepString path beside it.
		/// </summary>
		public const string aFrmoBuildingsID = "FrmoBuildingsID";
		public const string abuildingId = "buildingId";
		public const string abuildingName = "buildingName";
		#endregion
		#region pointers keys
		public const string pFrmoTerritorialDepart = "FrmoTerritorialDepart";
		public const string pFrmoTelemedicine = "FrmoTelemedicine";
		#endregion
		#region children keys
		#endregion
		#region user defined constants

		#endregion
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Блок зданий, входящих в ТВСП";
		public const string _Entity = "AKUZ.FRMO_buildings";
		public FRMO_buildings() : base("AKUZ.FRMO_buildings")
		{
		}

		protected FRMO_buildings(string DataName) : base(DataName)
		{
		}
		
		protected FRMO_buildings(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_buildings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides return this concrete class, so casts to FRMO_buildings in GetInstance
		/// hold for objects built through the base.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_buildings(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_buildings(DataName);
		}

		#region fields
		public PriteTra.Common.Fields.GuidField FrmoBuildingsID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFrmoBuildingsID];
			}
		}
		public static readonly StepString siaFrmoBuildingsID = new StepString(aFrmoBuildingsID);
		public PriteTra.Common.Fields.StringField buildingId
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[abuildingId];
			}
		}
		public static readonly StepString siabuildingId = new StepString(abuildingId);
		public PriteTra.Common.Fields.StringField buildingName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[abuildingName];
			}
		}
		public static readonly StepString siabuildingName = new StepString(abuildingName);
		#endregion
		#region pointers
		/// <summary>
		/// The setter writes the object straight into the field; the getter casts the stored Value,
		/// so an unset pointer reads as null.
		/// </summary>
		public FRMO_territorialDepart FrmoTerritorialDepart
		{
			get
			{
				return (FRMO_territorialDepart)Fields[pFrmoTerritorialDepart].Value;
			}
			set
			{
				Fields[pFrmoTerritorialDepart].Value = value;
			}
		}
		public static readonly StepString sipFrmoTerritorialDepart = new StepString(pFrmoTerritorialDepart);
		public FRMO_telemedicine FrmoTelemedicine
		{
			get
			{
				return (FRMO_telemedicine)Fields[pFrmoTelemedicine].Value;
			}
			set
			{
				Fields[pFrmoTelemedicine].Value = value;
			}
		}
		public static readonly StepString sipFrmoTelemedicine = new StepString(pFrmoTelemedicine);
		#endregion
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_buildings GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the static base lookup by _Entity, otherwise the apartment's
			// GetInstance; calling GetInstance() with no arguments binds here with isNew true.
			if(apartment == null)
				return (FRMO_buildings)FRMO_buildings.GetInstance(FRMO_buildings._Entity, isNew);
			else
				return (FRMO_buildings)apartment.GetInstance(FRMO_buildings._Entity, isNew);
		}
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_buildings GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks up by primaryKey in the same two ways; the cast throws InvalidCastException if
			// the entity name yields another type.
			if(apartment == null)
				return (FRMO_buildings)FRMO_buildings.GetInstance(FRMO_buildings._Entity, primaryKey);
			else
				return (FRMO_buildings)apartment.GetInstance(FRMO_buildings._Entity, primaryKey);
		}
		
		
		
		
				
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
            // buildingId is added only for a ValidationContext; other contexts get the base list
            // as is.
            if (context is PriteTra.ValidationContext)
            {
                pc.Add(siabuildingId); // buildingId
            }
			
			return pc; 
        }

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // The base errors come first, so this method adds to them rather than replacing them.
            PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);
 			// A null context skips the check; the test is IsNull, so any value that is present
 			// passes here regardless of its content.
 			if (context != null && this.buildingId.IsNull)
			{
				// The indexer, keyed by this object and the path, records the message against
				// buildingId.
				errs[this, siabuildingId] = "Обязательное поле";
			}	
			return errs;
        }
		
	}
}
