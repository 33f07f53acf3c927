/*
 * Describes a report file format, entity VCLib.ReportFileFormat, with a Guid key, a display Name
 * and a HandlerName, all kept in the inherited Fields collection. The string constants are the
 * lookup keys for the typed properties and for the StepString fields used in expressions. The
 * static GetInstance pair obtains instances through BaseObject or a given Apartment. The
 * KernelGetObject overrides let the base class create more objects of this type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Формат файла отчета: a format a report can be saved in, with the name of the handler that writes it.
	/// </summary>
	[Serializable]
	public class ReportFileFormat : VCLibDataObject
	{
		#region Constants

		public const string aReportFileFormatID = "ReportFileFormatID";
		public const string aName = "Name";
		/// <summary>
		/// HandlerName is stored only as text here; nothing in this class checks that a handler of
		/// that name exists.
		/// </summary>
		public const string aHandlerName = "HandlerName";
		public const string ObjectDescription = "Формат файла отчета";
		public const string _Entity = "VCLib.ReportFileFormat";

		public static readonly StepString siaReportFileFormatID = new StepString(aReportFileFormatID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaHandlerName = new StepString(aHandlerName);

		#endregion

		#region Constructors

		public ReportFileFormat()
			: base(_Entity)
		{
		}

		protected ReportFileFormat(string DataName)
			: base(DataName)
		{
		}

		protected ReportFileFormat(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor required by the [Serializable] pattern; all state goes to the
		/// base class.
		/// </summary>
		protected ReportFileFormat(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Both hooks construct ReportFileFormat through its protected constructors, so objects
		/// made through them keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ReportFileFormat(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ReportFileFormat(DataName);
		}

		#endregion

		#region Properties

		public GuidField ReportFileFormatID
		{
			get { return (GuidField)Fields[aReportFileFormatID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// The name of the handler that makes the file of a report in this format.
		/// </summary>
		public StringField HandlerName
		{
			// The cast throws InvalidCastException if the HandlerName attribute is not a
			// StringField.
			get { return (StringField)Fields[aHandlerName]; }
		}

		#endregion

		#region Get instance

		public static ReportFileFormat GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static BaseObject.GetInstance is used; otherwise the
			// apartment's. The cast to ReportFileFormat throws on any other type and passes null
			// through.
			if (apartment == null)
				return (ReportFileFormat)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ReportFileFormat)apartment.GetInstance(_Entity, isNew);
		}

		public static ReportFileFormat GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ReportFileFormat)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ReportFileFormat)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
