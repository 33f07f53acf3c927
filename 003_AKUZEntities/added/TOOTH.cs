/*
 * Maps the AKUZ.TOOTH entity ("Зуб"). A tooth refers to its TOOTH_CARD and to an entry of
 * DIRECTORY_OF_TEETH, and it exposes a StateOfTooths child list. The two references go through the
 * Value of their fields, while the ID and the child list are returned as field objects. The
 * GetInstance overloads choose between the BaseObject lookup and a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class TOOTH : AKUZDataObject
	{
		#region Attributes names
		public const string aToothID = "ToothID";
		/// <summary>
		/// TOOTH_CARD also declares an attribute named "StateOfTooths", the same string as
		/// cStateOfTooths here, next to its Tooths list.
		/// </summary>
		public const string pToothCard = "ToothCard";
		public const string pDirectoryOfTeeth = "DirectoryOfTeeth";
		public const string cStateOfTooths = "StateOfTooths";
		#endregion

		#region Object description
		public const string ObjectDescription = "Зуб";
		public const string _Entity = "AKUZ.TOOTH";
		#endregion

		#region Constructors
		public TOOTH() : base(_Entity)
		{
		}

		protected TOOTH(string DataName) : base(DataName)
		{
		}

		protected TOOTH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TOOTH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TOOTH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TOOTH(DataName);
		}
		#endregion

		#region Fields
		public GuidField ToothID
		{
			get { return (GuidField)Fields[aToothID]; }
		}

		public TOOTH_CARD ToothCard
		{
			// A direct cast of the stored Value, so a value of another type throws
			// InvalidCastException. The setter stores the card without checks in this class.
			get { return (TOOTH_CARD)Fields[pToothCard].Value; }
			set { Fields[pToothCard].Value = value; }
		}

		public DIRECTORY_OF_TEETH DirectoryOfTeeth
		{
			get { return (DIRECTORY_OF_TEETH)Fields[pDirectoryOfTeeth].Value; }
			set { Fields[pDirectoryOfTeeth].Value = value; }
		}

		/// <summary>
		/// The ChildList field object is returned and the property has no setter, so callers work
		/// on the list object itself and cannot replace it through this property.
		/// </summary>
		public ChildList StateOfTooths
		{
			get { return (ChildList)Fields[cStateOfTooths]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With defaults this calls BaseObject.GetInstance("AKUZ.TOOTH", true). With an Apartment
		/// it calls apartment.GetInstance with the same two arguments.
		/// </summary>
		public static TOOTH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH)BaseObject.GetInstance(_Entity, isNew) : (TOOTH)apartment.GetInstance(_Entity, isNew);
		}

		public static TOOTH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TOOTH)BaseObject.GetInstance(_Entity, primaryKey) : (TOOTH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There are four StepStrings, one for each attribute constant above.
		/// </summary>
		public static readonly StepString siaToothID = new StepString(aToothID);
		public static readonly StepString sipToothCard = new StepString(pToothCard);
		public static readonly StepString sipDirectoryOfTeeth = new StepString(pDirectoryOfTeeth);
		public static readonly StepString sicStateOfTooths = new StepString(cStateOfTooths);
		#endregion
	}
}
