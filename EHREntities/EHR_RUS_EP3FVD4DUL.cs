/*
 * Maps an entity type with a Guid identifier and three string attributes, CodeEHR, mo_oid and
 * depart_oid, onto EHRDataObject. Each property fetches its typed field object from Fields by the
 * constant that names its attribute, so the constants must match the Fields keys. GetInstance
 * creates or loads by _Entity, through BaseObject when no Apartment is given and through the
 * Apartment otherwise. KernelGetObject lets the base create more objects of this type.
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
	[Serializable]
	public class EHR_RUS_EP3FVD4DUL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusEp3fvd4dulID = "EhrRusEp3fvd4dulID";
		public const string aCodeEHR = "CodeEHR";
		/// <summary>
		/// Unlike the EHR-suffixed names, mo_oid and depart_oid keep the attribute name exactly as
		/// spelled, and their properties and StepStrings use that same spelling.
		/// </summary>
		public const string amo_oid = "mo_oid";
		public const string adepart_oid = "depart_oid";
		#endregion

		#region Object description
		public const string ObjectDescription = "Тип прибора и средства измерения";
		public const string _Entity = "EHR.EHR_RUS_EP3FVD4DUL";
		#endregion

		#region Constructors
		public EHR_RUS_EP3FVD4DUL() : base(_Entity)
		{
		}

		protected EHR_RUS_EP3FVD4DUL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_EP3FVD4DUL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_EP3FVD4DUL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EP3FVD4DUL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EP3FVD4DUL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEp3fvd4dulID
		{
			get { return (GuidField)Fields[aEhrRusEp3fvd4dulID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		/// <summary>
		/// The OID of the medical organization.
		/// </summary>
		public StringField mo_oid
		{
			// Looks up the field object in Fields under "mo_oid". The cast throws if that entry is
			// not a StringField.
			get { return (StringField)Fields[amo_oid]; }
		}

		/// <summary>
		/// The OID of the department.
		/// </summary>
		public StringField depart_oid
		{
			get { return (StringField)Fields[adepart_oid]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EP3FVD4DUL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EP3FVD4DUL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EP3FVD4DUL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by key with the same Apartment-or-BaseObject routing as the overload above, then
		/// casts the result to this type.
		/// </summary>
		public static EHR_RUS_EP3FVD4DUL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EP3FVD4DUL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EP3FVD4DUL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These StepString values are built from the same constants when the type is initialized.
		/// </summary>
		public static readonly StepString siaEhrRusEp3fvd4dulID = new StepString(aEhrRusEp3fvd4dulID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siamo_oid = new StepString(amo_oid);
		public static readonly StepString siadepart_oid = new StepString(adepart_oid);
		#endregion
	}
}
