/*
 * Defines a serializable entity with three scalar fields, four child lists and two references. The
 * scalar fields are a string OID, a liquidation date and a name. The child lists are the beds,
 * services, buildings and health-care profiles. The references are a subdivisionId pointing to an
 * EHR.Entities.EHR_RUS_KG386 object and a FrmoDepartHospital. Lists are returned as field objects
 * for in-place use, while the references pass through the field Value. FRMO_hospitalSubdivisionBed
 * and FRMO_healthCareProfile each carry a FrmoHospitalSubdivision reference of this type, which
 * matches the bed and profile lists here. GetInstance and KernelGetObject follow the same pattern
 * as the other entities here.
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
	public class FRMO_hospitalSubdivision : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The bed list key starts with "c" like the other list keys, even though "chospital" also
		/// begins with "ch". It is cast to ChildList, not ChoiceField.
		/// </summary>
		public const string aFrmoHospitalSubdivisionID = "FrmoHospitalSubdivisionID";
		public const string aOID = "OID";
		public const string aliquidationDate = "liquidationDate";
		public const string asubdivisionName = "subdivisionName";
		public const string chospitalSubdivisionBeds = "hospitalSubdivisionBeds";
		public const string psubdivisionId = "subdivisionId";
		public const string pFrmoDepartHospital = "FrmoDepartHospital";
		public const string cFrmoServices = "FrmoServices";
		public const string cFrmoBuildings = "FrmoBuildings";
		public const string cFrmoHealthCareProfiles = "FrmoHealthCareProfiles";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: стационарное подразделение";
		public const string _Entity = "AKUZ.FRMO_hospitalSubdivision";
		#endregion

		#region Constructors
		public FRMO_hospitalSubdivision() : base(_Entity)
		{
		}

		protected FRMO_hospitalSubdivision(string DataName) : base(DataName)
		{
		}

		protected FRMO_hospitalSubdivision(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_hospitalSubdivision(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds a FRMO_hospitalSubdivision so the base class's hook yields this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_hospitalSubdivision(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_hospitalSubdivision(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoHospitalSubdivisionID
		{
			get { return (GuidField)Fields[aFrmoHospitalSubdivisionID]; }
		}

		public StringField OID
		{
			get { return (StringField)Fields[aOID]; }
		}

		/// <summary>
		/// Kept as a DateTimeField. Nothing here compares it with any other date or checks it.
		/// </summary>
		public DateTimeField liquidationDate
		{
			get { return (DateTimeField)Fields[aliquidationDate]; }
		}

		public StringField subdivisionName
		{
			get { return (StringField)Fields[asubdivisionName]; }
		}

		/// <summary>
		/// Returned as the field itself, so bed entries are added to or read from this object's
		/// list directly.
		/// </summary>
		public ChildList hospitalSubdivisionBeds
		{
			get { return (ChildList)Fields[chospitalSubdivisionBeds]; }
		}

		/// <summary>
		/// Despite its name, this is an object reference and not a string. The getter casts the
		/// field's Value to the EHR type, so it yields null when unset.
		/// </summary>
		public EHR.Entities.EHR_RUS_KG386 subdivisionId
		{
			get { return (EHR.Entities.EHR_RUS_KG386)Fields[psubdivisionId].Value; }
			set { Fields[psubdivisionId].Value = value; }
		}

		/// <summary>
		/// The setter writes the department object into the field's Value. The getter casts it
		/// back.
		/// </summary>
		public FRMO_departHospital FrmoDepartHospital
		{
			get { return (FRMO_departHospital)Fields[pFrmoDepartHospital].Value; }
			set { Fields[pFrmoDepartHospital].Value = value; }
		}

		/// <summary>
		/// Each of the three lists is a separate ChildList field under its own key. All three are
		/// returned live, like the bed list.
		/// </summary>
		public ChildList FrmoServices
		{
			get { return (ChildList)Fields[cFrmoServices]; }
		}

		public ChildList FrmoBuildings
		{
			get { return (ChildList)Fields[cFrmoBuildings]; }
		}

		public ChildList FrmoHealthCareProfiles
		{
			get { return (ChildList)Fields[cFrmoHealthCareProfiles]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment sends the request to the static BaseObject.GetInstance; otherwise the
		/// apartment handles it. isNew is passed unchanged.
		/// </summary>
		public static FRMO_hospitalSubdivision GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_hospitalSubdivision)BaseObject.GetInstance(_Entity, isNew) : (FRMO_hospitalSubdivision)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing, keyed by primary key. A result of another class makes the cast throw.
		/// </summary>
		public static FRMO_hospitalSubdivision GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FRMO_hospitalSubdivision)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_hospitalSubdivision)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each of the ten keys gets one StepString built from its constant.
		/// </summary>
		public static readonly StepString siaFrmoHospitalSubdivisionID = new StepString(aFrmoHospitalSubdivisionID);
		public static readonly StepString siaOID = new StepString(aOID);
		public static readonly StepString sialiquidationDate = new StepString(aliquidationDate);
		public static readonly StepString siasubdivisionName = new StepString(asubdivisionName);
		public static readonly StepString sichospitalSubdivisionBeds = new StepString(chospitalSubdivisionBeds);
		public static readonly StepString sipsubdivisionId = new StepString(psubdivisionId);
		public static readonly StepString sipFrmoDepartHospital = new StepString(pFrmoDepartHospital);
		public static readonly StepString sicFrmoServices = new StepString(cFrmoServices);
		public static readonly StepString sicFrmoBuildings = new StepString(cFrmoBuildings);
		public static readonly StepString sicFrmoHealthCareProfiles = new StepString(cFrmoHealthCareProfiles);
		#endregion
	}
}
