/*
 * Pairs one C_TRN with one AKUZ GROUPS_OF_DRUGS_CLASSIFICATION through two reference fields, with
 * its own GUID key. Both references are read and written through the Value of the field named by
 * their constant, and cast to the target type. Instances are created or fetched through
 * GetInstance, either through BaseObject or within a given Apartment. The KernelGetObject
 * overrides let the base produce this concrete type.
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

namespace PHARM.Entities
{
	[Serializable]
	public class C_TRN_FOR_DRUG_CLASSIFICATION_LINK : VCLibDataObject
	{
		#region Attributes names
		public const string aCTrnForDrugClassificationLinkID = "CTrnForDrugClassificationLinkID";
		/// <summary>
		/// Both reference constants name fields whose Value holds a whole entity object, not its
		/// key. The getters cast that object to C_TRN or GROUPS_OF_DRUGS_CLASSIFICATION.
		/// </summary>
		public const string pCTrn = "CTrn";
		public const string pGroupsOfDrugsClassification = "GroupsOfDrugsClassification";
		#endregion

		#region Object description
		public const string ObjectDescription = "Группа классификации торгового наименования";
		public const string _Entity = "PHARM.C_TRN_FOR_DRUG_CLASSIFICATION_LINK";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public C_TRN_FOR_DRUG_CLASSIFICATION_LINK() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes a data name other than _Entity. KernelGetObject() passes the current object's
		/// DataName here, so an object made that way keeps it.
		/// </summary>
		protected C_TRN_FOR_DRUG_CLASSIFICATION_LINK(string DataName) : base(DataName)
		{
		}

		protected C_TRN_FOR_DRUG_CLASSIFICATION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected C_TRN_FOR_DRUG_CLASSIFICATION_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new C_TRN_FOR_DRUG_CLASSIFICATION_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new C_TRN_FOR_DRUG_CLASSIFICATION_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField CTrnForDrugClassificationLinkID
		{
			get { return (GuidField)Fields[aCTrnForDrugClassificationLinkID]; }
		}

		/// <summary>
		/// Reading returns null when the field's Value is null. Assigning stores the C_TRN object
		/// in Value.
		/// </summary>
		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		/// <summary>
		/// The group type is written with its full AKUZ.Entities name because no using directive in
		/// this file imports that namespace.
		/// </summary>
		public AKUZ.Entities.GROUPS_OF_DRUGS_CLASSIFICATION GroupsOfDrugsClassification
		{
			get { return (AKUZ.Entities.GROUPS_OF_DRUGS_CLASSIFICATION)Fields[pGroupsOfDrugsClassification].Value; }
			set { Fields[pGroupsOfDrugsClassification].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew goes unchanged to BaseObject.GetInstance or to apartment.GetInstance, whichever
		/// the apartment argument selects, and the result is cast to this class.
		/// </summary>
		public static C_TRN_FOR_DRUG_CLASSIFICATION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)BaseObject.GetInstance(_Entity, isNew) : (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key passed as object reaches this overload, even when it is a boxed bool. The result
		/// is cast, so a different type under this entity name throws InvalidCastException.
		/// </summary>
		public static C_TRN_FOR_DRUG_CLASSIFICATION_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (C_TRN_FOR_DRUG_CLASSIFICATION_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The steps are built from the same constants as the properties, so a renamed attribute
		/// needs only its constant changed.
		/// </summary>
		public static readonly StepString siaCTrnForDrugClassificationLinkID = new StepString(aCTrnForDrugClassificationLinkID);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipGroupsOfDrugsClassification = new StepString(pGroupsOfDrugsClassification);
		#endregion
	}
}
