/*
 * Defines the data object for the key "AKUZ.EXPORT_MANAGER_LINE" in the same pattern as
 * EXPORT_MANAGER. The public constructor hands the base that key, and the protected ones pass
 * their arguments through. Both KernelGetObject overrides build instances of this class, and the
 * Guid key field comes from the inherited Fields.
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
	public class EXPORT_MANAGER_LINE : AKUZDataObject
	{
		#region Attributes names
		public const string aExportManagerLineID = "ExportManagerLineID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EXPORT_MANAGER_LINE";
		public const string _Entity = "AKUZ.EXPORT_MANAGER_LINE";
		#endregion

		#region Constructors
		public EXPORT_MANAGER_LINE() : base(_Entity)
		{
		}

		protected EXPORT_MANAGER_LINE(string DataName) : base(DataName)
		{
		}

		protected EXPORT_MANAGER_LINE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXPORT_MANAGER_LINE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds the object from the description, apartment and key it receives, so an object
			// made this way is an EXPORT_MANAGER_LINE, not the base type.
			return new EXPORT_MANAGER_LINE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EXPORT_MANAGER_LINE(DataName);
		}
		#endregion

		#region Fields
		public GuidField ExportManagerLineID
		{
			// Fields is indexed by the attribute name, and a field of another type under that name
			// makes the cast throw.
			get { return (GuidField)Fields[aExportManagerLineID]; }
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaExportManagerLineID = new StepString(aExportManagerLineID);
		#endregion
	}
}
