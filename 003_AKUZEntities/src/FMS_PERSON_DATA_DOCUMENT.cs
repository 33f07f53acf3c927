/*
 * Joins one FMS_PERSON_DATA record with one FMS_DOCUMENT record, and adds a GUID key and an
 * IsPersonEntered flag. Both links are pointer properties that read and write whole objects
 * through the Value of the Fields entry named by pPersonData or pPersonDocument. The flag and the
 * key are typed fields fetched from Fields by their attribute constants. GetInstance creates or
 * looks up instances by the _Entity name, through BaseObject or through a given Apartment, and
 * casts the result to this type.
 */
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using System;
using System.ComponentModel;
using VCLib.SDProcessing;
	
namespace AKUZ.Entities
{
			[Serializable()]
	public class FMS_PERSON_DATA_DOCUMENT : AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The literal repeats _Entity, so renaming the entity means changing both strings.
		/// </summary>
		public FMS_PERSON_DATA_DOCUMENT() : base("AKUZ.FMS_PERSON_DATA_DOCUMENT")
		{
		}

		protected FMS_PERSON_DATA_DOCUMENT(string DataName) : base(DataName)
		{
		}

		protected FMS_PERSON_DATA_DOCUMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected FMS_PERSON_DATA_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Overriden methods and properties

		/// <summary>
		/// Override so that objects the base class builds through this hook are
		/// FMS_PERSON_DATA_DOCUMENT.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FMS_PERSON_DATA_DOCUMENT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// New instance under the same DataName; no field values are carried across.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FMS_PERSON_DATA_DOCUMENT(DataName);
		}

		/// <summary>
		/// A null apartment sends the call to the static BaseObject.GetInstance, otherwise to the
		/// apartment. The cast passes null through and fails with InvalidCastException on any other
		/// type.
		/// </summary>
		public new static FMS_PERSON_DATA_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_PERSON_DATA_DOCUMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (FMS_PERSON_DATA_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key, with the same apartment routing and cast as the overload above.
		/// </summary>
		public new static FMS_PERSON_DATA_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FMS_PERSON_DATA_DOCUMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (FMS_PERSON_DATA_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Constants

		#region Entity

		public const string ObjectDescription = "Персональные данные и ДУЛ человека";
		public const string _Entity = "AKUZ.FMS_PERSON_DATA_DOCUMENT";
		#endregion Entity

		#region Attributes

		public const string aFmsPersonDataDocumentID = "FmsPersonDataDocumentID";
		/// <summary>
		/// Key for the only boolean attribute here; its property returns the BoolField object
		/// itself, not a bool value.
		/// </summary>
		public const string aIsPersonEntered = "IsPersonEntered";
		#endregion

		#region Pointers

		/// <summary>
		/// Pointer keys. Their Fields entries hold the referenced FMS_PERSON_DATA and FMS_DOCUMENT
		/// objects in Value.
		/// </summary>
		public const string pPersonData = "PersonData";
		public const string pPersonDocument = "PersonDocument";
		#endregion

		#region Child tables

		#endregion

		#region Enums
		#endregion

		#region Conditions
		#endregion
		#endregion

		#region Fields

		public PriteTra.Common.Fields.GuidField FmsPersonDataDocumentID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFmsPersonDataDocumentID];
			}
		}

		/// <summary>
		/// Returns the field wrapper, so callers read or change the flag through that wrapper.
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsPersonEntered
		{
			get
			{
				return (PriteTra.Common.Fields.BoolField)Fields[aIsPersonEntered];
			}
		}
		#endregion

		#region Pointers

		/// <summary>
		/// The getter casts Value to FMS_PERSON_DATA, so an unset (null) link reads as null. The
		/// setter stores the object as given.
		/// </summary>
		public FMS_PERSON_DATA PersonData
		{
			get
			{
				return (FMS_PERSON_DATA)Fields[pPersonData].Value;
			}
			set
			{
				Fields[pPersonData].Value = value;
			}
		}

		/// <summary>
		/// Same pattern for the document side, typed as FMS_DOCUMENT.
		/// </summary>
		public FMS_DOCUMENT PersonDocument
		{
			get
			{
				return (FMS_DOCUMENT)Fields[pPersonDocument].Value;
			}
			set
			{
				Fields[pPersonDocument].Value = value;
			}
		}
		#endregion

		#region Child tables

		#endregion

		#region Steps

		#region Table fields

		/// <summary>
		/// Step names with the same text as the attribute keys.
		/// </summary>
		public static readonly StepString siaFmsPersonDataDocumentID = new StepString("FmsPersonDataDocumentID");
		public static readonly StepString siaIsPersonEntered = new StepString("IsPersonEntered");
		#endregion

		#region Pointers

		/// <summary>
		/// Step names for the two links, equal to pPersonData and pPersonDocument.
		/// </summary>
		public static readonly StepString sipPersonData = new StepString("PersonData");
		public static readonly StepString sipPersonDocument = new StepString("PersonDocument");
		#endregion

		#region Child tables

		#endregion
		#endregion
	}
}
