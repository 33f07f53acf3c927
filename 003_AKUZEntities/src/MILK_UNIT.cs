/*
 * Defines MILK_UNIT, a persistent entity that links a MILK_RECIPE to a MILK_PRODUCTS item with an
 * integer amount. It follows the same PriteTra pattern as the drug entities. Name constants key
 * the Fields collection, and typed properties and references read and write through it. Static
 * GetInstance methods create or load instances by _Entity name, optionally inside an Apartment.
 * Initialize gives every new unit an amount of 1.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Молоко (свзяка со справочником)
	/// </summary>
	[Serializable()]
	public class MILK_UNIT : AKUZDataObject
	{
		#region Attributes Names
		public const string aMilkUnitID	= "MilkUnitID";
		public const string aAmount	= "Amount";
		#endregion
		#region Properties Names
		/// <summary>
		/// Reference keys; the linked recipe and product objects are stored in these fields' Value.
		/// </summary>
		public const string pMilkRecipe = "MilkRecipe";
		public const string pMilk = "Milk";
		#endregion
		#region Child Lists Names
		#endregion
		#region Specific Names
		public const string ObjectDescription = "Молоко (свзяка со справочником)";
		public const string _Entity = "AKUZ.MILK_UNIT";
		#endregion

		#region .ctors
		public MILK_UNIT() : base(_Entity)
		{
		}
		protected MILK_UNIT(string DataName) : base(DataName)
		{
		}
		protected MILK_UNIT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		protected MILK_UNIT(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region KernelGetObject
		/// <summary>
		/// Both hooks return MILK_UNIT so objects created through them keep the Initialize override
		/// and typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return (BaseObject)new MILK_UNIT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new MILK_UNIT(DataName);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Уникальный идентификатор 
		/// </summary>
		public GuidField MilkUnitID
		{ 
			get{ return (GuidField)Fields[aMilkUnitID];}
		}
		/// <summary>
		/// количество
		/// </summary>
		public IntField Amount
		{ 
			get{ return (IntField)Fields[aAmount];}
		}
		#endregion

		#region References
		/// <summary>
		/// Reference properties cast the stored Value on read and assign the object as given on
		/// write; a Value of another type makes the getter's cast throw.
		/// </summary>
		public MILK_RECIPE MilkRecipe
		{
			get { return (MILK_RECIPE)Fields[pMilkRecipe].Value; }
			set { Fields[pMilkRecipe].Value = value; }
		}
		public MILK_PRODUCTS Milk
		{
			get { return (MILK_PRODUCTS)Fields[pMilk].Value; }
			set { Fields[pMilk].Value = value; }
		}
		#endregion

		#region Child Lists
		#endregion

		#region Specific
		/// <summary>
		/// Uses the apartment's factory when one is given and the static base factory otherwise,
		/// then casts the result to MILK_UNIT.
		/// </summary>
		public static MILK_UNIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MILK_UNIT)MILK_UNIT.GetInstance(MILK_UNIT._Entity, isNew);
			else
				return (MILK_UNIT)apartment.GetInstance(MILK_UNIT._Entity, isNew);
		}
		public static MILK_UNIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MILK_UNIT)MILK_UNIT.GetInstance(MILK_UNIT._Entity, primaryKey);
			else
				return (MILK_UNIT)apartment.GetInstance(MILK_UNIT._Entity, primaryKey);
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Runs after base initialization so a new unit starts with Amount 1 rather than an unset
		/// value.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Amount.Value = 1;
		}
		#endregion

		#region Expressions

		/// <summary>
		/// Expression step names repeating the attribute and reference names as literals; they must
		/// stay equal to the constants above.
		/// </summary>
		public static readonly StepString siaMilkUnitID = new StepString("MilkUnitID");
		public static readonly StepString siaAmount = new StepString("Amount");
		public static readonly StepString sipMilkRecipe = new StepString("MilkRecipe");
		public static readonly StepString sipMilk = new StepString("Milk");
		#endregion
		#region Временная обратная совместимость
		#endregion
	}
}
