/*
 * Entity for one named setting that points at an LPU_SETTINGS object. ParamName and ParamValue are
 * both string fields, so every value is stored and read back as text. LpuSettings is read and
 * written as an object through its field's Value, while the other attributes are reached as field
 * objects through the inherited Fields collection. Instances come from GetInstance, via BaseObject
 * or a given apartment.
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
	public class SETTINGS_PARAMETER : AKUZDataObject
	{
		#region Attributes names
		public const string aSettingsParameterID = "SettingsParameterID";
		/// <summary>
		/// Setting LpuSettings stores the object in the reference field's Value. Reading it back
		/// casts, so a value of another type throws InvalidCastException and an empty one gives
		/// null.
		/// </summary>
		public const string pLpuSettings = "LpuSettings";
		public const string aParamName = "ParamName";
		public const string aParamValue = "ParamValue";
		#endregion

		#region Object description
		public const string ObjectDescription = "Параметр настроек ЛПУ";
		public const string _Entity = "AKUZ.SETTINGS_PARAMETER";
		#endregion

		#region Constructors
		public SETTINGS_PARAMETER() : base(_Entity)
		{
		}

		protected SETTINGS_PARAMETER(string DataName) : base(DataName)
		{
		}

		protected SETTINGS_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SETTINGS_PARAMETER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SETTINGS_PARAMETER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SETTINGS_PARAMETER(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the Guid-typed identifier field; the property itself neither creates nor checks
		/// a value.
		/// </summary>
		public GuidField SettingsParameterID
		{
			get { return (GuidField)Fields[aSettingsParameterID]; }
		}

		public LPU_SETTINGS LpuSettings
		{
			get { return (LPU_SETTINGS)Fields[pLpuSettings].Value; }
			set { Fields[pLpuSettings].Value = value; }
		}

		public StringField ParamName
		{
			get { return (StringField)Fields[aParamName]; }
		}

		/// <summary>
		/// ParamValue is a StringField, so callers that need a number, date or flag must convert
		/// the text themselves; this class does no parsing.
		/// </summary>
		public StringField ParamValue
		{
			get { return (StringField)Fields[aParamValue]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SETTINGS_PARAMETER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SETTINGS_PARAMETER)BaseObject.GetInstance(_Entity, isNew) : (SETTINGS_PARAMETER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing parameter by primaryKey. With apartment null the BaseObject lookup
		/// is used, otherwise the apartment's.
		/// </summary>
		public static SETTINGS_PARAMETER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SETTINGS_PARAMETER)BaseObject.GetInstance(_Entity, primaryKey) : (SETTINGS_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSettingsParameterID = new StepString(aSettingsParameterID);
		public static readonly StepString sipLpuSettings = new StepString(pLpuSettings);
		public static readonly StepString siaParamName = new StepString(aParamName);
		public static readonly StepString siaParamValue = new StepString(aParamValue);
		#endregion
	}
}
