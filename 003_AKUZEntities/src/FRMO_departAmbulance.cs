/*
 * Describes an ambulance unit record. It holds counts of brigades and cars, departures per shift
 * in several variants, an id string, a pointer to an FRMO_mo_depart record and pointers to three
 * EHR reference entities. The pointer properties cast a field's stored Value, but FrmoBuildings
 * returns the child-list field itself, so callers work with that list object directly. No
 * validation or required-attribute overrides are defined. GetInstance works through the static
 * base lookup or a given apartment.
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
	/// <summary>
	/// Подразделение СМП.
	/// </summary>
	[Serializable()]
	public class FRMO_departAmbulance: AKUZDataObject
	{
		#region attributes keys
		public const string aFrmoDepartAmbulanceID = "FrmoDepartAmbulanceID";
		/// <summary>
		/// The count attributes and departurePerShift are IntFields, while the Oms, Extra and
		/// Budget variants below are StringFields that hold text.
		/// </summary>
		public const string abrigadeCount = "brigadeCount";
		public const string acarCount = "carCount";
		public const string adeparturePerShift = "departurePerShift";
		/// <summary>
		/// Key "id" is a string attribute, separate from the GUID key FrmoDepartAmbulanceID.
		/// </summary>
		public const string aid = "id";
		public const string abrigadeCountSingle = "brigadeCountSingle";
		public const string adeparturePerShiftOms = "departurePerShiftOms";
		public const string adeparturePerShiftExtra = "departurePerShiftExtra";
		public const string adeparturePerShiftBudget = "departurePerShiftBudget";
		#endregion
		#region pointers keys
		public const string pFrmoMoDepart = "FrmoMoDepart";
		/// <summary>
		/// These pointer keys end in Id but hold referenced objects, as the properties below show.
		/// </summary>
		public const string pbrigadeSpecId = "brigadeSpecId";
		public const string pbrigadeTypeId = "brigadeTypeId";
		public const string pbrigadeProfileId = "brigadeProfileId";
		#endregion
		#region children keys
		/// <summary>
		/// Child key; the field stored under it is a ChildList, not a single pointer.
		/// </summary>
		public const string cFrmoBuildings = "FrmoBuildings";
		#endregion
		#region user defined constants

		#endregion
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Подразделение СМП";
		public const string _Entity = "AKUZ.FRMO_departAmbulance";
		public FRMO_departAmbulance() : base("AKUZ.FRMO_departAmbulance")
		{
		}

		protected FRMO_departAmbulance(string DataName) : base(DataName)
		{
		}
		
		protected FRMO_departAmbulance(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_departAmbulance(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides return this concrete class, so the casts in GetInstance hold for
		/// objects built through the base.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_departAmbulance(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_departAmbulance(DataName);
		}

		#region fields
		public PriteTra.Common.Fields.GuidField FrmoDepartAmbulanceID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFrmoDepartAmbulanceID];
			}
		}
		public static readonly StepString siaFrmoDepartAmbulanceID = new StepString(aFrmoDepartAmbulanceID);
		public PriteTra.Common.Fields.IntField brigadeCount
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[abrigadeCount];
			}
		}
		public static readonly StepString siabrigadeCount = new StepString(abrigadeCount);
		public PriteTra.Common.Fields.IntField carCount
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[acarCount];
			}
		}
		public static readonly StepString siacarCount = new StepString(acarCount);
		public PriteTra.Common.Fields.IntField departurePerShift
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[adeparturePerShift];
			}
		}
		public static readonly StepString siadeparturePerShift = new StepString(adeparturePerShift);
		public PriteTra.Common.Fields.StringField id
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aid];
			}
		}
		public static readonly StepString siaid = new StepString(aid);
		public PriteTra.Common.Fields.IntField brigadeCountSingle
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[abrigadeCountSingle];
			}
		}
		public static readonly StepString siabrigadeCountSingle = new StepString(abrigadeCountSingle);
		public PriteTra.Common.Fields.StringField departurePerShiftOms
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[adeparturePerShiftOms];
			}
		}
		public static readonly StepString siadeparturePerShiftOms = new StepString(adeparturePerShiftOms);
		public PriteTra.Common.Fields.StringField departurePerShiftExtra
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[adeparturePerShiftExtra];
			}
		}
		public static readonly StepString siadeparturePerShiftExtra = new StepString(adeparturePerShiftExtra);
		public PriteTra.Common.Fields.StringField departurePerShiftBudget
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[adeparturePerShiftBudget];
			}
		}
		public static readonly StepString siadeparturePerShiftBudget = new StepString(adeparturePerShiftBudget);
		#endregion
		#region pointers
		/// <summary>
		/// The getter casts the stored Value: unset gives null, and an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			get
			{
				return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value;
			}
			set
			{
				Fields[pFrmoMoDepart].Value = value;
			}
		}
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart);
		/// <summary>
		/// These pointer types come from EHR.Entities; they follow the same cast rule as
		/// FrmoMoDepart.
		/// </summary>
		public EHR.Entities.EHR_RUS_RQT6A5B5H3 brigadeSpecId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_RQT6A5B5H3)Fields[pbrigadeSpecId].Value;
			}
			set
			{
				Fields[pbrigadeSpecId].Value = value;
			}
		}
		public static readonly StepString sipbrigadeSpecId = new StepString(pbrigadeSpecId);
		public EHR.Entities.EHR_RUS_AIGKAMVSOU brigadeTypeId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_AIGKAMVSOU)Fields[pbrigadeTypeId].Value;
			}
			set
			{
				Fields[pbrigadeTypeId].Value = value;
			}
		}
		public static readonly StepString sipbrigadeTypeId = new StepString(pbrigadeTypeId);
		public EHR.Entities.EHR_RUS_FI6VBUTJKU brigadeProfileId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_FI6VBUTJKU)Fields[pbrigadeProfileId].Value;
			}
			set
			{
				Fields[pbrigadeProfileId].Value = value;
			}
		}
		public static readonly StepString sipbrigadeProfileId = new StepString(pbrigadeProfileId);
		#endregion
		#region children
		/// <summary>
		/// Casts the field itself rather than its Value, so a field under this key that is not a
		/// ChildList throws InvalidCastException.
		/// </summary>
		public ChildList FrmoBuildings
		{
			get
			{
				return ((ChildList)(Fields[cFrmoBuildings]));
			}
		}
		public static readonly StepString sicFrmoBuildings = new StepString(cFrmoBuildings);
		#endregion

		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_departAmbulance GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the static base lookup by _Entity, otherwise the apartment's
			// GetInstance; GetInstance() with no arguments binds here with isNew true.
			if(apartment == null)
				return (FRMO_departAmbulance)FRMO_departAmbulance.GetInstance(FRMO_departAmbulance._Entity, isNew);
			else
				return (FRMO_departAmbulance)apartment.GetInstance(FRMO_departAmbulance._Entity, isNew);
		}
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_departAmbulance GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument still selects the other overload, because bool converts exactly to
			// bool but only by boxing to object.
			if(apartment == null)
				return (FRMO_departAmbulance)FRMO_departAmbulance.GetInstance(FRMO_departAmbulance._Entity, primaryKey);
			else
				return (FRMO_departAmbulance)apartment.GetInstance(FRMO_departAmbulance._Entity, primaryKey);
		}
		
		
	}
}
