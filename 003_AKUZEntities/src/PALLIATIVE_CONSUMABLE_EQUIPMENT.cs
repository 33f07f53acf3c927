/*
 * Describes one item of consumable equipment by an identifier, a name and a two-valued Type
 * choice. All three are fields reached by name through Fields. No Initialize override exists, so a
 * new instance gets only the defaults the base sets. Instances come from the two GetInstance
 * overloads, and the KernelGetObject overrides let the framework rebuild this concrete type from a
 * description and key or from DataName.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Расходуемое оборудование для паллиативных больных
	/// </summary>
	[Serializable]
	public class PALLIATIVE_CONSUMABLE_EQUIPMENT : AKUZDataObject
	{
		#region ' Attributes '

		/// <summary>
		/// Keys into Fields for the identifier and name.
		/// </summary>
		public const string aPalliativeConsumableEquipmentID = "PalliativeConsumableEquipmentID";
		public const string aName = "Name";

		#endregion

		#region ' Choices '

		public const string chType = "Type";

		#region ' Static Choices '

		/// <summary>
		/// The Type choice accepts only the codes 0 and 1 here. Nothing in this class gives either
		/// one a meaning.
		/// </summary>
		public static class _Type
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		#endregion

		#endregion

		#region ' Pathes '

		#endregion

		#region ' Lists '

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Collections '

		#endregion

		#region ' Tables '

		#endregion

		#region ' Ancestors '

		#endregion

		#region ' Common '

		public const string ObjectDescription = "Расходуемое оборудование для паллиативных больных";
		/// <summary>
		/// Formed from the inherited _Domain prefix and passed by the parameterless constructor and
		/// both GetInstance overloads.
		/// </summary>
		public const string _Entity = BaseObject._Domain + "PALLIATIVE_CONSUMABLE_EQUIPMENT";

		public PALLIATIVE_CONSUMABLE_EQUIPMENT() : base(_Entity) { }
		protected PALLIATIVE_CONSUMABLE_EQUIPMENT(string DataName) : base(DataName) { }

		protected PALLIATIVE_CONSUMABLE_EQUIPMENT(Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected PALLIATIVE_CONSUMABLE_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Lets inherited code create this concrete type from a description, apartment and key, or
		/// as a copy of this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
			{ return new PALLIATIVE_CONSUMABLE_EQUIPMENT(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
			{ return new PALLIATIVE_CONSUMABLE_EQUIPMENT(this.DataName); }

		#endregion

		#region ' Fields '

		public readonly static StepString siaPalliativeConsumableEquipmentID = new StepString(aPalliativeConsumableEquipmentID);
		/// <summary>
		/// Returns the Guid field object; read or write the identifier through its Value.
		/// </summary>
		public GuidField PalliativeConsumableEquipmentID
			{ get { return (GuidField)Fields[aPalliativeConsumableEquipmentID]; } }
		public readonly static StepString siaName = new StepString(aName);
		public StringField Name
			{ get { return (StringField)Fields[aName]; } }
		public readonly static StepString sichType = new StepString(chType);
		/// <summary>
		/// Holds one of the _Type codes. IsNull tells "not set" apart from 0.
		/// </summary>
		public ChoiceField Type
			{ get { return (ChoiceField)Fields[chType]; } }

		#endregion

		#region ' References '

		#endregion

		#region ' Lists '

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Tables '

		#endregion

		#region ' Collections '

		#endregion

		#region ' Custom methods and properties '

		/// <summary>
		/// GetInstance(true) binds here because bool is an exact match. With no apartment the
		/// inherited factory is used; otherwise the apartment creates the object.
		/// </summary>
		public new static PALLIATIVE_CONSUMABLE_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CONSUMABLE_EQUIPMENT)GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_CONSUMABLE_EQUIPMENT)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads an item by key, through the given apartment when present or through the inherited
		/// factory otherwise.
		/// </summary>
		public new static PALLIATIVE_CONSUMABLE_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CONSUMABLE_EQUIPMENT)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_CONSUMABLE_EQUIPMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
	}
}
