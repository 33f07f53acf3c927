/*
 * Entity class for the medical organisation dictionary of the COVID-19 registry. Each record has a
 * GUID field, a PlaceOfUse choice field whose allowed numbers are named in the nested _PlaceOfUse
 * class, and a reference to an EHR_RUS_MDR308 object. Instances are created or fetched through
 * GetInstance with the entity name _Entity, and the KernelGetObject overrides keep
 * framework-created objects typed as COVID_REGISTRY_MO_DICT. DefineCommands is overridden with an
 * empty body.
 */
#pragma warning disable 1591
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Справочник МО для регистра COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_MO_DICT: AKUZDataObject
	{
		/// <summary>
		/// Named constants for PlaceOfUse values, so code can refer to them by name instead of bare
		/// numbers. The values 1, 2 and 4 are distinct powers of two.
		/// </summary>
		public static class _PlaceOfUse
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
		} // PlaceOfUse
		#region .ctors
		#region public
		/// <summary>
		/// Binds the new record to _Entity, the same name GetInstance uses.
		/// </summary>
		public COVID_REGISTRY_MO_DICT(): 
			base(_Entity)
		{
		}
		#endregion
		#region protected
		protected COVID_REGISTRY_MO_DICT(string DataName): 
			base(DataName)
		{
		}
		
		protected COVID_REGISTRY_MO_DICT(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}
		
		protected COVID_REGISTRY_MO_DICT(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion
		#endregion
		#region Object interface implementation (with typecast)
		/// <summary>
		/// Returns the concrete dictionary type to the framework for a given description, apartment
		/// and key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_MO_DICT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, not _Entity, for the newly created object.
			return new COVID_REGISTRY_MO_DICT(DataName);
		}
		#endregion

		#region properties
		#region Fields
		#region CovidRegistryMoDictID
		public GuidField CovidRegistryMoDictID
		{
			get { return (GuidField) Fields[aCovidRegistryMoDictID]; }
		}

		#endregion
		#region PlaceOfUse
		/// <summary>
		/// Returned as a ChoiceField, not as a plain number; the numeric values to compare against
		/// are the _PlaceOfUse constants.
		/// </summary>
		public ChoiceField PlaceOfUse
		{
			get { return (ChoiceField) Fields[chPlaceOfUse]; }
		}

		#endregion
		#region EhrRusMdr308
		public EHR_RUS_MDR308 EhrRusMdr308
		{
			// The cast to EHR_RUS_MDR308 passes null through and throws InvalidCastException for
			// any other stored type.
			get { return (EHR_RUS_MDR308) Fields[pEhrRusMdr308].Value;}
			set { Fields[pEhrRusMdr308].Value = value; }
		}
		#endregion
		#endregion
		#endregion
		#region methods


		public static COVID_REGISTRY_MO_DICT GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_MO_DICT) BaseObject.GetInstance(_Entity, isNew);
			return (COVID_REGISTRY_MO_DICT) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing dictionary entry by primary key, either globally or from the given
		/// apartment.
		/// </summary>
		public static COVID_REGISTRY_MO_DICT GetInstance (Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_MO_DICT) BaseObject.GetInstance(_Entity, primaryKey);
			return (COVID_REGISTRY_MO_DICT) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// The body adds nothing to collection and does not call the base, so this entity offers no
		/// commands of its own and none the base implementation would have added.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}


		#endregion
		#region constants
		public const string aCovidRegistryMoDictID = "CovidRegistryMoDictID";
		/// <summary>
		/// Key of the choice field, named with its own prefix apart from the plain and reference
		/// fields.
		/// </summary>
		public const string chPlaceOfUse = "PlaceOfUse";
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		public const string ObjectDescription = "Справочник МО для регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_MO_DICT";
		#endregion
		#region FieldExps
		public static readonly StepString siaCovidRegistryMoDictID = new StepString("CovidRegistryMoDictID");
		public static readonly StepString sichPlaceOfUse = new StepString("PlaceOfUse");
		public static readonly StepString sipEhrRusMdr308 = new StepString("EhrRusMdr308");
		#endregion


	}
}

#pragma warning restore 1591
