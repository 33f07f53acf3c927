/*
 * Maps the AKUZ.KEK_EVCHRISTICS_MAIN_DIC entity, which carries a key, Name, LpuCode and Code
 * fields and two child lists. One list is named for KEK_EVCHRISTICS_SUB_DIC objects, whose
 * KekEvchristicsMainDic property is typed as this class. Each property looks up the base's Fields
 * by a name constant and casts to the field kind that the constant's prefix marks: a for a value,
 * c for a child list. The GetInstance overloads create or fetch instances through a given
 * Apartment or through BaseObject, and the KernelGetObject overrides return this same class.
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
	public class KEK_EVCHRISTICS_MAIN_DIC : AKUZDataObject
	{
		#region Attributes names
		public const string aKekEvchristicsMainDicID = "KekEvchristicsMainDicID";
		/// <summary>
		/// These are the child list names. Each value is the key that the ChildList properties
		/// below look up in Fields, so it must equal the name the entity's fields are stored under.
		/// </summary>
		public const string cKekEvchristicsSubDics = "KekEvchristicsSubDics";
		public const string cKekEventResultsDics = "KekEventResultsDics";
		#endregion

		#region Object description
		public const string ObjectDescription = "KEK_EVCHRISTICS_MAIN_DIC";
		public const string _Entity = "AKUZ.KEK_EVCHRISTICS_MAIN_DIC";
		#endregion

		#region Constructors
		public KEK_EVCHRISTICS_MAIN_DIC() : base(_Entity)
		{
		}

		protected KEK_EVCHRISTICS_MAIN_DIC(string DataName) : base(DataName)
		{
		}

		protected KEK_EVCHRISTICS_MAIN_DIC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected KEK_EVCHRISTICS_MAIN_DIC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns an object of this class from a description, an apartment and a key value. The
		/// casts in GetInstance need this type whenever the base builds objects through this hook.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KEK_EVCHRISTICS_MAIN_DIC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KEK_EVCHRISTICS_MAIN_DIC(DataName);
		}
		#endregion

		#region Fields
		public GuidField KekEvchristicsMainDicID
		{
			get { return (GuidField)Fields[aKekEvchristicsMainDicID]; }
		}

		public ChildList KekEvchristicsSubDics
		{
			get { return (ChildList)Fields[cKekEvchristicsSubDics]; }
		}

		public ChildList KekEventResultsDics
		{
			get { return (ChildList)Fields[cKekEventResultsDics]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to BaseObject, otherwise to the given Apartment.
		/// Either way the result is cast, so an object of another type throws InvalidCastException.
		/// </summary>
		public static KEK_EVCHRISTICS_MAIN_DIC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (KEK_EVCHRISTICS_MAIN_DIC)BaseObject.GetInstance(_Entity, isNew) : (KEK_EVCHRISTICS_MAIN_DIC)apartment.GetInstance(_Entity, isNew);
		}

		public static KEK_EVCHRISTICS_MAIN_DIC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (KEK_EVCHRISTICS_MAIN_DIC)BaseObject.GetInstance(_Entity, primaryKey) : (KEK_EVCHRISTICS_MAIN_DIC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaKekEvchristicsMainDicID = new StepString(aKekEvchristicsMainDicID);
		public static readonly StepString sicKekEvchristicsSubDics = new StepString(cKekEvchristicsSubDics);
		public static readonly StepString sicKekEventResultsDics = new StepString(cKekEventResultsDics);
		#endregion

		#region Attributes the client forms use
		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);

		public const string aLpuCode = "LpuCode";
		public global::PriteTra.Common.Fields.StringField LpuCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aLpuCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLpuCode = new global::PriteTra.Expression.StepString(aLpuCode);
		#endregion

		#region Attributes the client forms use (2)
		public const string aCode = "Code";
		/// <summary>
		/// Code is read as an integer field, unlike Name and LpuCode, which are strings.
		/// KEK_EVCHRISTICS_SUB_DIC has a Code field of the same kind.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField Code
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCode = new global::PriteTra.Expression.StepString(aCode);
		#endregion
	}
}
