/*
 * Defines a serializable entity for one bed entry of a hospital subdivision. It holds a Guid
 * field, a reference back to a FRMO_hospitalSubdivision, a reference named id pointing to an
 * EHR.Entities.EHR_RUS_FNJC2AVCAP object, and an integer bedCount. FRMO_hospitalSubdivision
 * declares a hospitalSubdivisionBeds child list, and this class supplies the matching
 * FrmoHospitalSubdivision reference. The references pass through field Values, while bedCount is
 * returned as an IntField. GetInstance routes _Entity to BaseObject or to a given Apartment, and
 * KernelGetObject returns objects of this class.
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
	public class FRMO_hospitalSubdivisionBed : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The "pid" key is the text "id" with the "p" prefix, which marks it as a reference. It is
		/// not a second ID field.
		/// </summary>
		public const string aFrmoHospitalSubdivisionBedID = "FrmoHospitalSubdivisionBedID";
		public const string pFrmoHospitalSubdivision = "FrmoHospitalSubdivision";
		public const string pid = "id";
		public const string abedCount = "bedCount";
		#endregion

		#region Object description
		public const string ObjectDescription = "Койки стационарного подразделения";
		public const string _Entity = "AKUZ.FRMO_hospitalSubdivisionBed";
		#endregion

		#region Constructors
		public FRMO_hospitalSubdivisionBed() : base(_Entity)
		{
		}

		protected FRMO_hospitalSubdivisionBed(string DataName) : base(DataName)
		{
		}

		protected FRMO_hospitalSubdivisionBed(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_hospitalSubdivisionBed(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class built from the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_hospitalSubdivisionBed(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_hospitalSubdivisionBed(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoHospitalSubdivisionBedID
		{
			get { return (GuidField)Fields[aFrmoHospitalSubdivisionBedID]; }
		}

		/// <summary>
		/// Holds the owning subdivision as the field's Value. The getter yields null when it is
		/// unset.
		/// </summary>
		public FRMO_hospitalSubdivision FrmoHospitalSubdivision
		{
			get { return (FRMO_hospitalSubdivision)Fields[pFrmoHospitalSubdivision].Value; }
			set { Fields[pFrmoHospitalSubdivision].Value = value; }
		}

		/// <summary>
		/// Unlike the Guid field above, id is an object reference. The getter casts the field's
		/// Value to the EHR type, and any other stored class makes it throw.
		/// </summary>
		public EHR.Entities.EHR_RUS_FNJC2AVCAP id
		{
			get { return (EHR.Entities.EHR_RUS_FNJC2AVCAP)Fields[pid].Value; }
			set { Fields[pid].Value = value; }
		}

		/// <summary>
		/// The count is a plain IntField. This class enforces no lower or upper bound on it.
		/// </summary>
		public IntField bedCount
		{
			get { return (IntField)Fields[abedCount]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment uses the static BaseObject.GetInstance; otherwise the apartment's own
		/// method is used. The result is cast to this class.
		/// </summary>
		public static FRMO_hospitalSubdivisionBed GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_hospitalSubdivisionBed)BaseObject.GetInstance(_Entity, isNew) : (FRMO_hospitalSubdivisionBed)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing, by primary key.
		/// </summary>
		public static FRMO_hospitalSubdivisionBed GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_hospitalSubdivisionBed)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_hospitalSubdivisionBed)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the key constant it is named after.
		/// </summary>
		public static readonly StepString siaFrmoHospitalSubdivisionBedID = new StepString(aFrmoHospitalSubdivisionBedID);
		public static readonly StepString sipFrmoHospitalSubdivision = new StepString(pFrmoHospitalSubdivision);
		public static readonly StepString sipid = new StepString(pid);
		public static readonly StepString siabedCount = new StepString(abedCount);
		#endregion
	}
}
