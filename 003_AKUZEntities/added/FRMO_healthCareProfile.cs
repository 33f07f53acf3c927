/*
 * Defines a serializable entity holding five references: to a FRMO_mo_depart, a FRMO_departLab, a
 * FRMO_hospitalSubdivision, a FRMO_room and an EHR.Entities.EHR_RUS_BO2NF8PT7N object. Each
 * reference has its own key in the inherited Fields collection and is read and written through
 * that field's Value. FRMO_hospitalSubdivision declares a FrmoHealthCareProfiles child list, and
 * this class carries the matching FrmoHospitalSubdivision reference. Instances come from
 * GetInstance, which routes _Entity to BaseObject or to a given Apartment.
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
	public class FRMO_healthCareProfile : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The four FRMO p keys are independent fields. This class neither requires one of them to
		/// be set nor stops several from being set together.
		/// </summary>
		public const string aFrmoHealthCareProfileID = "FrmoHealthCareProfileID";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string pFrmoDepartLab = "FrmoDepartLab";
		public const string pFrmoHospitalSubdivision = "FrmoHospitalSubdivision";
		public const string pFrmoRoom = "FrmoRoom";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		#endregion

		#region Object description
		public const string ObjectDescription = "Профиль медицинской помощи";
		public const string _Entity = "AKUZ.FRMO_healthCareProfile";
		#endregion

		#region Constructors
		public FRMO_healthCareProfile() : base(_Entity)
		{
		}

		protected FRMO_healthCareProfile(string DataName) : base(DataName)
		{
		}

		protected FRMO_healthCareProfile(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_healthCareProfile(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructs this class so that objects the base creates are typed as
		/// FRMO_healthCareProfile.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_healthCareProfile(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_healthCareProfile(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoHealthCareProfileID
		{
			get { return (GuidField)Fields[aFrmoHealthCareProfileID]; }
		}

		/// <summary>
		/// Uses the same "FrmoMoDepart" key as the conditions and form entities, but the value is
		/// stored in this object's own Fields.
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
			set { Fields[pFrmoMoDepart].Value = value; }
		}

		public FRMO_departLab FrmoDepartLab
		{
			get { return (FRMO_departLab)Fields[pFrmoDepartLab].Value; }
			set { Fields[pFrmoDepartLab].Value = value; }
		}

		/// <summary>
		/// Holds the subdivision object itself as the field's Value. Casting null returns null, so
		/// an unset link reads as null.
		/// </summary>
		public FRMO_hospitalSubdivision FrmoHospitalSubdivision
		{
			get { return (FRMO_hospitalSubdivision)Fields[pFrmoHospitalSubdivision].Value; }
			set { Fields[pFrmoHospitalSubdivision].Value = value; }
		}

		public FRMO_room FrmoRoom
		{
			get { return (FRMO_room)Fields[pFrmoRoom].Value; }
			set { Fields[pFrmoRoom].Value = value; }
		}

		/// <summary>
		/// Fully qualified because EHR.Entities is not imported here. A Value of any other class
		/// makes the getter throw.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment uses the static BaseObject.GetInstance; otherwise the apartment serves
		/// the request. isNew passes through unchanged.
		/// </summary>
		public static FRMO_healthCareProfile GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_healthCareProfile)BaseObject.GetInstance(_Entity, isNew) : (FRMO_healthCareProfile)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing, looked up by primary key.
		/// </summary>
		public static FRMO_healthCareProfile GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_healthCareProfile)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_healthCareProfile)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built once from the constant it is named after, so step values track
		/// the keys.
		/// </summary>
		public static readonly StepString siaFrmoHealthCareProfileID = new StepString(aFrmoHealthCareProfileID);
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart);
		public static readonly StepString sipFrmoDepartLab = new StepString(pFrmoDepartLab);
		public static readonly StepString sipFrmoHospitalSubdivision = new StepString(pFrmoHospitalSubdivision);
		public static readonly StepString sipFrmoRoom = new StepString(pFrmoRoom);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		#endregion
	}
}
