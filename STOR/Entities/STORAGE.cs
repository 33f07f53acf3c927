/*
 * Describes a storage place: its key, the issue place it belongs to, its materially responsible
 * post, and three settings for automatic write-off and goods marking. REMAINS batches and
 * STORAGE_INVOICE documents point to it through their Storage references. A new STORAGE_INVOICE
 * takes LocalConfiguration.Storage as its storage. Like its sibling entities, it exposes fields by
 * name constant, prebuilt StepString steps, and a GetInstance pair routed through an Apartment
 * when one is passed.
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

namespace STOR.Entities
{
	[Serializable]
	public class STORAGE : VCLibDataObject
	{
		#region Attributes names
		public const string aStorageID = "StorageID";
		public const string aAutomaticWritingOff = "AutomaticWritingOff";
		public const string pIssuePlace = "IssuePlace";
		public const string pResponsiblePerson = "ResponsiblePerson";
		public const string aMark = "Mark";
		public const string chWriteOffType = "WriteOffType";
		#endregion

		#region Object description
		public const string ObjectDescription = "STORAGE";
		public const string _Entity = "STOR.STORAGE";
		#endregion

		#region Constructors
		public STORAGE() : base(_Entity)
		{
		}

		protected STORAGE(string DataName) : base(DataName)
		{
		}

		protected STORAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STORAGE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STORAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STORAGE(DataName);
		}
		#endregion

		#region Fields
		public GuidField StorageID
		{
			get { return (GuidField)Fields[aStorageID]; }
		}

		/// <summary>
		/// The storage writes off automatically what is given to patients (its callers test the flag's value).
		/// </summary>
		public BoolField AutomaticWritingOff
		{
			get { return (BoolField)Fields[aAutomaticWritingOff]; }
		}

		public AKUZ.Entities.ISSUE_PLACE IssuePlace
		{
			// Null when unset, since a null Value casts to a null reference.
			get { return (AKUZ.Entities.ISSUE_PLACE)Fields[pIssuePlace].Value; }
			set { Fields[pIssuePlace].Value = value; }
		}

		/// <summary>
		/// Materially responsible person of the storage.
		/// </summary>
		public POST ResponsiblePerson
		{
			// Typed as STOR.Entities.POST, the storage module subclass, not the AKUZ base post. A
			// stored base-class post would throw InvalidCastException on read.
			get { return (POST)Fields[pResponsiblePerson].Value; }
			set { Fields[pResponsiblePerson].Value = value; }
		}

		/// <summary>
		/// Marking of goods is on for the storage.
		/// </summary>
		public BoolField Mark
		{
			get { return (BoolField)Fields[aMark]; }
		}

		/// <summary>
		/// Write-off of marked goods: 0 no marking document; 1 and 2 the kinds of marking document of a write-off.
		/// </summary>
		public ChoiceField WriteOffType
		{
			// A ChoiceField rather than an enum, so nothing here ties its stored value to the
			// codes listed above.
			get { return (ChoiceField)Fields[chWriteOffType]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static STORAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the static BaseObject factory resolves "STOR.STORAGE"; with
			// one, the apartment does. The cast throws if the result is of another class.
			return apartment == null ? (STORAGE)BaseObject.GetInstance(_Entity, isNew) : (STORAGE)apartment.GetInstance(_Entity, isNew);
		}

		public static STORAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STORAGE)BaseObject.GetInstance(_Entity, primaryKey) : (STORAGE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaStorageID = new StepString(aStorageID);
		public static readonly StepString siaAutomaticWritingOff = new StepString(aAutomaticWritingOff);
		public static readonly StepString sipIssuePlace = new StepString(pIssuePlace);
		public static readonly StepString sipResponsiblePerson = new StepString(pResponsiblePerson);
		public static readonly StepString siaMark = new StepString(aMark);
		public static readonly StepString sichWriteOffType = new StepString(chWriteOffType);
		#endregion
	}
}
