/*
 * Maps the AKUZ.TEMPERATURE_LIST_PARAMETER_VALUE entity ("Значение параметра температурного
 * листа"). It holds a Value string that belongs to one TEMPERATURE_LIST_PARAMETER within one
 * TEMPERATURE_LIST_NEW. Both references are read and written through the Value of their fields.
 * TemperatureListParameterValueID and Value return the field objects themselves. Objects are
 * obtained through the GetInstance overloads, which choose between BaseObject and a given
 * Apartment, and each attribute constant also backs a StepString of the same name.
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
	public class TEMPERATURE_LIST_PARAMETER_VALUE : AKUZDataObject
	{
		#region Attributes names
		public const string aTemperatureListParameterValueID = "TemperatureListParameterValueID";
		public const string pTemperatureListNew = "TemperatureListNew";
		public const string pTemperatureListParameter = "TemperatureListParameter";
		/// <summary>
		/// The attribute is named "Value", the same as the property below and as the Value member
		/// used on the reference fields. aValue names only this entity's own attribute.
		/// </summary>
		public const string aValue = "Value";
		#endregion

		#region Object description
		public const string ObjectDescription = "Значение параметра температурного листа";
		public const string _Entity = "AKUZ.TEMPERATURE_LIST_PARAMETER_VALUE";
		#endregion

		#region Constructors
		public TEMPERATURE_LIST_PARAMETER_VALUE() : base(_Entity)
		{
		}

		protected TEMPERATURE_LIST_PARAMETER_VALUE(string DataName) : base(DataName)
		{
		}

		protected TEMPERATURE_LIST_PARAMETER_VALUE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Used by .NET serialization together with [Serializable]; both arguments go to the base
		/// unchanged.
		/// </summary>
		protected TEMPERATURE_LIST_PARAMETER_VALUE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact class, so objects the base builds through this override are
		/// TEMPERATURE_LIST_PARAMETER_VALUE and survive the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TEMPERATURE_LIST_PARAMETER_VALUE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TEMPERATURE_LIST_PARAMETER_VALUE(DataName);
		}
		#endregion

		#region Fields
		public GuidField TemperatureListParameterValueID
		{
			get { return (GuidField)Fields[aTemperatureListParameterValueID]; }
		}

		/// <summary>
		/// The getter casts the stored Value directly, so a value of another type throws
		/// InvalidCastException. The setter replaces the stored reference.
		/// </summary>
		public TEMPERATURE_LIST_NEW TemperatureListNew
		{
			get { return (TEMPERATURE_LIST_NEW)Fields[pTemperatureListNew].Value; }
			set { Fields[pTemperatureListNew].Value = value; }
		}

		public TEMPERATURE_LIST_PARAMETER TemperatureListParameter
		{
			get { return (TEMPERATURE_LIST_PARAMETER)Fields[pTemperatureListParameter].Value; }
			set { Fields[pTemperatureListParameter].Value = value; }
		}

		/// <summary>
		/// Callers get the StringField object here, not a string, unlike the two reference
		/// properties above.
		/// </summary>
		public StringField Value
		{
			get { return (StringField)Fields[aValue]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With defaults this becomes
		/// BaseObject.GetInstance("AKUZ.TEMPERATURE_LIST_PARAMETER_VALUE", true). Passing an
		/// Apartment routes the same request through it.
		/// </summary>
		public static TEMPERATURE_LIST_PARAMETER_VALUE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TEMPERATURE_LIST_PARAMETER_VALUE)BaseObject.GetInstance(_Entity, isNew) : (TEMPERATURE_LIST_PARAMETER_VALUE)apartment.GetInstance(_Entity, isNew);
		}

		public static TEMPERATURE_LIST_PARAMETER_VALUE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TEMPERATURE_LIST_PARAMETER_VALUE)BaseObject.GetInstance(_Entity, primaryKey) : (TEMPERATURE_LIST_PARAMETER_VALUE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These are four StepStrings, one per attribute constant, each built from its constant.
		/// </summary>
		public static readonly StepString siaTemperatureListParameterValueID = new StepString(aTemperatureListParameterValueID);
		public static readonly StepString sipTemperatureListNew = new StepString(pTemperatureListNew);
		public static readonly StepString sipTemperatureListParameter = new StepString(pTemperatureListParameter);
		public static readonly StepString siaValue = new StepString(aValue);
		#endregion
	}
}
