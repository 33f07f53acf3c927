/*
 * Maps the EHR.EHR_REPLACEMENT entity onto typed properties read from the inherited Fields
 * collection by the name constants: the key and the two dates come back as field objects, while
 * the old and new reference-book versions and the user are links whose Value is cast to the entity
 * type. GetInstance fetches or creates records, through the given apartment when there is one, and
 * the KernelGetObject overrides make the base build objects of this class.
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
	/// <summary>
	/// A change of the version of a federal NSI reference book (OldEhrRefBook to NewEhrRefBook) whose references are
	/// moved over: made on DateCreate, applied on DateApply by BaseUsers.
	/// </summary>
	[Serializable]
	public class EHR_REPLACEMENT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrReplacementID = "EhrReplacementID";
		public const string aDateCreate = "DateCreate";
		public const string aDateApply = "DateApply";
		/// <summary>
		/// OldEhrRefBook and NewEhrRefBook are two attributes pointing at the same entity type, so
		/// swapping these constants would swap old and new versions without any cast error.
		/// </summary>
		public const string pOldEhrRefBook = "OldEhrRefBook";
		public const string pNewEhrRefBook = "NewEhrRefBook";
		public const string pBaseUsers = "BaseUsers";
		#endregion

		#region Object description
		public const string ObjectDescription = "Замены версий справочников НСИ";
		public const string _Entity = "EHR.EHR_REPLACEMENT";
		public const string EntName = _Entity;
		#endregion

		#region Constructors
		public EHR_REPLACEMENT() : base(_Entity)
		{
		}

		protected EHR_REPLACEMENT(string DataName) : base(DataName)
		{
		}

		protected EHR_REPLACEMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_REPLACEMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns an EHR_REPLACEMENT, so the new object keeps this class and its typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_REPLACEMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_REPLACEMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrReplacementID
		{
			get { return (GuidField)Fields[aEhrReplacementID]; }
		}

		/// <summary>
		/// The dates come back as DateTimeField objects, so callers read or set the value through
		/// the field; the getter itself changes nothing.
		/// </summary>
		public DateTimeField DateCreate
		{
			get { return (DateTimeField)Fields[aDateCreate]; }
		}

		public DateTimeField DateApply
		{
			get { return (DateTimeField)Fields[aDateApply]; }
		}

		public EHR_RUS_REF_BOOKS OldEhrRefBook
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pOldEhrRefBook].Value; }
			set { Fields[pOldEhrRefBook].Value = value; }
		}

		public EHR_RUS_REF_BOOKS NewEhrRefBook
		{
			get { return (EHR_RUS_REF_BOOKS)Fields[pNewEhrRefBook].Value; }
			set { Fields[pNewEhrRefBook].Value = value; }
		}

		public VCLib.Entities.BASE_USERS BaseUsers
		{
			get { return (VCLib.Entities.BASE_USERS)Fields[pBaseUsers].Value; }
			set { Fields[pBaseUsers].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_REPLACEMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_REPLACEMENT)BaseObject.GetInstance(_Entity, isNew) : (EHR_REPLACEMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key routes here, null included, since null cannot bind to the bool of the other
		/// overload; the result is cast to EHR_REPLACEMENT and throws InvalidCastException if it is
		/// another class.
		/// </summary>
		public static EHR_REPLACEMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_REPLACEMENT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_REPLACEMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step strings built from the same constants, so they name exactly the attributes the
		/// properties read.
		/// </summary>
		public static readonly StepString siaEhrReplacementID = new StepString(aEhrReplacementID);
		public static readonly StepString siaDateCreate = new StepString(aDateCreate);
		public static readonly StepString siaDateApply = new StepString(aDateApply);
		public static readonly StepString sipOldEhrRefBook = new StepString(pOldEhrRefBook);
		public static readonly StepString sipNewEhrRefBook = new StepString(pNewEhrRefBook);
		public static readonly StepString sipBaseUsers = new StepString(pBaseUsers);
		#endregion
	}
}
