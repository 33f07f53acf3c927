/*
 * Maps the AKUZ.KEK_EVCHRISTICS_SUB_DIC entity: a key, Code, Name and ShortName fields, and a
 * reference typed as KEK_EVCHRISTICS_MAIN_DIC. Value fields are read by looking up the base's
 * Fields under a name constant and casting the field itself. The reference instead reads and
 * writes the Value held in its field. Instances come from GetInstance through an Apartment or
 * BaseObject, and the KernelGetObject overrides return this same class.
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
	public class KEK_EVCHRISTICS_SUB_DIC : AKUZDataObject
	{
		#region Attributes names
		public const string aKekEvchristicsSubDicID = "KekEvchristicsSubDicID";
		/// <summary>
		/// The p prefix marks a reference field. Its property works through the field's Value
		/// instead of returning the field itself, unlike the a-named properties.
		/// </summary>
		public const string pKekEvchristicsMainDic = "KekEvchristicsMainDic";
		#endregion

		#region Object description
		public const string ObjectDescription = "KEK_EVCHRISTICS_SUB_DIC";
		public const string _Entity = "AKUZ.KEK_EVCHRISTICS_SUB_DIC";
		#endregion

		#region Constructors
		public KEK_EVCHRISTICS_SUB_DIC() : base(_Entity)
		{
		}

		protected KEK_EVCHRISTICS_SUB_DIC(string DataName) : base(DataName)
		{
		}

		protected KEK_EVCHRISTICS_SUB_DIC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected KEK_EVCHRISTICS_SUB_DIC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new KEK_EVCHRISTICS_SUB_DIC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new KEK_EVCHRISTICS_SUB_DIC(DataName);
		}
		#endregion

		#region Fields
		public GuidField KekEvchristicsSubDicID
		{
			get { return (GuidField)Fields[aKekEvchristicsSubDicID]; }
		}

		/// <summary>
		/// The getter casts whatever the field holds, so an object of another type throws
		/// InvalidCastException, while an empty value comes back as null. The setter stores the
		/// given object with no check in this class.
		/// </summary>
		public KEK_EVCHRISTICS_MAIN_DIC KekEvchristicsMainDic
		{
			get { return (KEK_EVCHRISTICS_MAIN_DIC)Fields[pKekEvchristicsMainDic].Value; }
			set { Fields[pKekEvchristicsMainDic].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static KEK_EVCHRISTICS_SUB_DIC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (KEK_EVCHRISTICS_SUB_DIC)BaseObject.GetInstance(_Entity, isNew) : (KEK_EVCHRISTICS_SUB_DIC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key. The ternary picks the Apartment when one is given, and
		/// BaseObject.GetInstance when it is null.
		/// </summary>
		public static KEK_EVCHRISTICS_SUB_DIC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (KEK_EVCHRISTICS_SUB_DIC)BaseObject.GetInstance(_Entity, primaryKey) : (KEK_EVCHRISTICS_SUB_DIC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaKekEvchristicsSubDicID = new StepString(aKekEvchristicsSubDicID);
		/// <summary>
		/// Built once from the constant when the type loads, so renaming pKekEvchristicsMainDic
		/// also changes the step name.
		/// </summary>
		public static readonly StepString sipKekEvchristicsMainDic = new StepString(pKekEvchristicsMainDic);
		#endregion

		#region Attributes the client forms use
		public const string aShortName = "ShortName";
		public global::PriteTra.Common.Fields.StringField ShortName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aShortName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaShortName = new global::PriteTra.Expression.StepString(aShortName);

		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);
		#endregion

		#region Attributes the client forms use (2)
		public const string aCode = "Code";
		public global::PriteTra.Common.Fields.IntField Code
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCode = new global::PriteTra.Expression.StepString(aCode);
		#endregion
	}
}
