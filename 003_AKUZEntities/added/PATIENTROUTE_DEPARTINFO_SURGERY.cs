/*
 * An AKUZDataObject entity keyed by a GUID. It is linked upward by a typed reference to
 * PATIENTROUTE_DEPARTINFO_SUR and downward by a child list of codings, and it carries a
 * SectionName text attribute. Attribute values live in the inherited Fields collection, keyed by
 * the name constants that every property reads through. The framework creates instances with the
 * KernelGetObject factories, callers get them through GetInstance, and queries address each
 * attribute through the StepString fields.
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
	public class PATIENTROUTE_DEPARTINFO_SURGERY : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is both the key its property passes to Fields and the text its StepString
		/// wraps, so one value serves both lookups.
		/// </summary>
		public const string aPatientrouteDepartinfoSurgeryID = "PatientrouteDepartinfoSurgeryID";
		public const string cDepartinfoSurgeryCodings = "DepartinfoSurgeryCodings";
		public const string pPatientrouteDepartinfoSur = "PatientrouteDepartinfoSur";
		#endregion

		#region Object description
		public const string ObjectDescription = "Хирургия в маршруте пациента";
		public const string _Entity = "AKUZ.PATIENTROUTE_DEPARTINFO_SURGERY";
		#endregion

		#region Constructors
		public PATIENTROUTE_DEPARTINFO_SURGERY() : base(_Entity)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SURGERY(string DataName) : base(DataName)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SURGERY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SURGERY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The factory returns this exact subclass so the casts in GetInstance and elsewhere
		/// succeed for objects the framework loads.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENTROUTE_DEPARTINFO_SURGERY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENTROUTE_DEPARTINFO_SURGERY(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the key field itself; the GUID is in its Value.
		/// </summary>
		public GuidField PatientrouteDepartinfoSurgeryID
		{
			get { return (GuidField)Fields[aPatientrouteDepartinfoSurgeryID]; }
		}

		/// <summary>
		/// The codings list is returned as the ChildList field, not unwrapped.
		/// </summary>
		public ChildList DepartinfoSurgeryCodings
		{
			get { return (ChildList)Fields[cDepartinfoSurgeryCodings]; }
		}

		/// <summary>
		/// A reference attribute holds the linked object in the field's Value. The getter casts it
		/// and gives null when Value is null, and the setter stores the given section object in the
		/// same field.
		/// </summary>
		public PATIENTROUTE_DEPARTINFO_SUR PatientrouteDepartinfoSur
		{
			get { return (PATIENTROUTE_DEPARTINFO_SUR)Fields[pPatientrouteDepartinfoSur].Value; }
			set { Fields[pPatientrouteDepartinfoSur].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment selects the global BaseObject lookup, otherwise the apartment's; both
		/// results are cast to this class.
		/// </summary>
		public static PATIENTROUTE_DEPARTINFO_SURGERY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SURGERY)BaseObject.GetInstance(_Entity, isNew) : (PATIENTROUTE_DEPARTINFO_SURGERY)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENTROUTE_DEPARTINFO_SURGERY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SURGERY)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENTROUTE_DEPARTINFO_SURGERY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The three steps follow the prefixes of their constants: a for the key field, c for the
		/// child list, p for the parent link.
		/// </summary>
		public static readonly StepString siaPatientrouteDepartinfoSurgeryID = new StepString(aPatientrouteDepartinfoSurgeryID);
		public static readonly StepString sicDepartinfoSurgeryCodings = new StepString(cDepartinfoSurgeryCodings);
		public static readonly StepString sipPatientrouteDepartinfoSur = new StepString(pPatientrouteDepartinfoSur);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// SectionName sits in its own region but follows the same pattern: a StringField read by
		/// its name, with its own StepString for paths.
		/// </summary>
		public const string aSectionName = "SectionName";
		public global::PriteTra.Common.Fields.StringField SectionName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSectionName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSectionName = new global::PriteTra.Expression.StepString(aSectionName);
		#endregion
	}
}
