/*
 * Defines the data object for the entity key "AKUZ.EXPORT_MANAGER" on AKUZDataObject. The public
 * constructor gives the base that key, and the protected constructors pass their own arguments
 * through. Both KernelGetObject overrides build a new EXPORT_MANAGER, so objects made through them
 * keep this type. The one field is read from the inherited Fields by its attribute name.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// An AKUZ entity that 009's KvdProcessHandler names (a using alias) and reads nothing of; no file declares it or
	/// shows its attributes, so it holds only its key.
	/// </summary>
	[Serializable]
	public class EXPORT_MANAGER : AKUZDataObject
	{
		#region Attributes names
		public const string aExportManagerID = "ExportManagerID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EXPORT_MANAGER";
		public const string _Entity = "AKUZ.EXPORT_MANAGER";
		#endregion

		#region Constructors
		public EXPORT_MANAGER() : base(_Entity)
		{
		}

		protected EXPORT_MANAGER(string DataName) : base(DataName)
		{
		}

		protected EXPORT_MANAGER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXPORT_MANAGER(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EXPORT_MANAGER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EXPORT_MANAGER(DataName);
		}
		#endregion

		#region Fields
		public GuidField ExportManagerID
		{
			// The explicit cast throws InvalidCastException if the field stored under
			// "ExportManagerID" is not a GuidField.
			get { return (GuidField)Fields[aExportManagerID]; }
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// A path step built from the same name constant as the property, so renaming
		/// aExportManagerID changes both.
		/// </summary>
		public static readonly StepString siaExportManagerID = new StepString(aExportManagerID);
		#endregion
	}
}
