/*
 * Describes one report-template setting, entity VCLib.REPORTS_CONFIG, as a VCLibDataObject whose
 * values live in the inherited Fields collection under the attribute-name constants. The typed
 * properties cast those entries to their field types. The static GetInstance pair obtains
 * instances either through BaseObject or through a given Apartment. The KernelGetObject overrides
 * let the base class create further objects of this same type. TemplateName sits in its own region
 * and is written with fully qualified type names, but it follows the same name-to-field pattern.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	[Serializable]
	public class REPORTS_CONFIG : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each a-constant is the exact key the properties and StepString fields below look
		/// attributes up by, so it must match the stored attribute name.
		/// </summary>
		public const string aReportsConfigID = "ReportsConfigID";
		public const string aTemplatePath = "TemplatePath";
		#endregion

		#region Object description
		public const string ObjectDescription = "Настройка шаблона отчёта";
		public const string _Entity = "VCLib.REPORTS_CONFIG";
		#endregion

		#region Constructors
		public REPORTS_CONFIG() : base(_Entity)
		{
		}

		protected REPORTS_CONFIG(string DataName) : base(DataName)
		{
		}

		protected REPORTS_CONFIG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that goes with [Serializable]; it hands the whole state to the
		/// base class, since this class adds no fields of its own.
		/// </summary>
		protected REPORTS_CONFIG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return a fresh REPORTS_CONFIG built by the matching protected
		/// constructor, so objects created through these hooks keep this type; a subclass that does
		/// not override them gets REPORTS_CONFIG back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REPORTS_CONFIG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REPORTS_CONFIG(DataName);
		}
		#endregion

		#region Fields
		public GuidField ReportsConfigID
		{
			// The cast throws InvalidCastException if the attribute under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aReportsConfigID]; }
		}

		public StringField TemplatePath
		{
			get { return (StringField)Fields[aTemplatePath]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static REPORTS_CONFIG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance; otherwise the
			// apartment is asked. The explicit cast throws InvalidCastException if the returned
			// object is not a REPORTS_CONFIG, and lets null pass through.
			return apartment == null ? (REPORTS_CONFIG)BaseObject.GetInstance(_Entity, isNew) : (REPORTS_CONFIG)apartment.GetInstance(_Entity, isNew);
		}

		public static REPORTS_CONFIG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REPORTS_CONFIG)BaseObject.GetInstance(_Entity, primaryKey) : (REPORTS_CONFIG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Wraps the same attribute name as a StepString for code that builds expressions with
		/// PriteTra.Expression; it changes together with the constant.
		/// </summary>
		public static readonly StepString siaReportsConfigID = new StepString(aReportsConfigID);
		public static readonly StepString siaTemplatePath = new StepString(aTemplatePath);
		#endregion

		#region Attributes the client forms use (2)
		public const string aTemplateName = "TemplateName";
		public global::PriteTra.Common.Fields.StringField TemplateName
		{
			// The lookup uses aTemplateName, declared just above, in the same way as the fields
			// region.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTemplateName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTemplateName = new global::PriteTra.Expression.StepString(aTemplateName);
		#endregion
	}
}
