/*
 * Maps rows of AKUZ.V011_DRUG: a Guid identifier and an S_NUM_REG string. Both properties cast the
 * field found in Fields under their name constant, and the two static steps carry the same names
 * for paths. GetInstance goes through the given Apartment or through BaseObject. The
 * KernelGetObject overrides make the objects they build V011_DRUG instances.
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
	public class V011_DRUG : AKUZDataObject
	{
		#region Attributes names
		public const string aV011DrugID = "V011DrugID";
		public const string aS_NUM_REG = "S_NUM_REG";
		#endregion

		#region Object description
		public const string ObjectDescription = "V011_DRUG";
		public const string _Entity = "AKUZ.V011_DRUG";
		#endregion

		#region Constructors
		public V011_DRUG() : base(_Entity)
		{
		}

		protected V011_DRUG(string DataName) : base(DataName)
		{
		}

		protected V011_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected V011_DRUG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new V011_DRUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new V011_DRUG(DataName);
		}
		#endregion

		#region Fields
		public GuidField V011DrugID
		{
			get { return (GuidField)Fields[aV011DrugID]; }
		}
		/// <summary>
		/// A StringField, so the value stays text and is not parsed into a number here.
		/// </summary>
		public StringField S_NUM_REG
		{
			get { return (StringField)Fields[aS_NUM_REG]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments takes this overload and asks
		/// for a new object.
		/// </summary>
		public static V011_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (V011_DRUG)BaseObject.GetInstance(_Entity, isNew) : (V011_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		public static V011_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (V011_DRUG)BaseObject.GetInstance(_Entity, primaryKey) : (V011_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaV011DrugID = new StepString(aV011DrugID);
		public static readonly StepString siaS_NUM_REG = new StepString(aS_NUM_REG);
		#endregion
	}
}
