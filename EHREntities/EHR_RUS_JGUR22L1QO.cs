/*
 * Declares an entity type with a Guid identifier and two string attributes, DATA_TYPE and
 * LINKED_OID. Each property indexes the inherited Fields collection with its name constant and
 * casts the result to the field type. Objects are obtained through GetInstance by the _Entity
 * name, from the global BaseObject registry or from a given Apartment. Static StepString values
 * repeat each attribute name.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_JGUR22L1QO : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJgur22l1qoID = "EhrRusJgur22l1qoID";
		/// <summary>
		/// Attribute-name keys. Each one must equal the name under which the field is stored, since
		/// the property getters index Fields with it.
		/// </summary>
		public const string aDATA_TYPE = "DATA_TYPE";
		public const string aLINKED_OID = "LINKED_OID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_JGUR22L1QO";
		public const string _Entity = "EHR.EHR_RUS_JGUR22L1QO";
		#endregion

		#region Constructors
		public EHR_RUS_JGUR22L1QO() : base(_Entity)
		{
		}

		protected EHR_RUS_JGUR22L1QO(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JGUR22L1QO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor that defers entirely to the base.
		/// </summary>
		protected EHR_RUS_JGUR22L1QO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JGUR22L1QO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JGUR22L1QO(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJgur22l1qoID
		{
			get { return (GuidField)Fields[aEhrRusJgur22l1qoID]; }
		}

		/// <summary>
		/// The StringField cast throws InvalidCastException if another field type is stored under
		/// DATA_TYPE.
		/// </summary>
		public StringField DATA_TYPE
		{
			get { return (StringField)Fields[aDATA_TYPE]; }
		}

		public StringField LINKED_OID
		{
			get { return (StringField)Fields[aLINKED_OID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JGUR22L1QO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject. Otherwise the given apartment creates the
			// instance or supplies an existing one.
			return apartment == null ? (EHR_RUS_JGUR22L1QO)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JGUR22L1QO)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JGUR22L1QO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JGUR22L1QO)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JGUR22L1QO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJgur22l1qoID = new StepString(aEhrRusJgur22l1qoID);
		/// <summary>
		/// These StepStrings are built from the same constants the getters use, so renaming a
		/// constant changes both.
		/// </summary>
		public static readonly StepString siaDATA_TYPE = new StepString(aDATA_TYPE);
		public static readonly StepString siaLINKED_OID = new StepString(aLINKED_OID);
		#endregion
	}
}
