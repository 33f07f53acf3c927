/*
 * Wraps one AKUZ record as typed properties over the base Fields collection, keyed by the name
 * constants declared first. The constant prefixes follow the property kinds. a-names return the
 * field object, p-names read and assign a referenced entity through the field's Value, and c-names
 * return a ChildList. Objects are obtained through the two static GetInstance overloads, which use
 * the given apartment or else BaseObject. The KernelGetObject overrides let the base produce more
 * instances of this class, and the static StepString fields wrap the same names once, at type
 * initialization.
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
	public class CDA_DGN_CONCOM_PATH_AUTOPSY : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDgnConcomPathAutopsyID = "CdaDgnConcomPathAutopsyID";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string aIsUnderlyingTumor = "IsUnderlyingTumor";
		/// <summary>
		/// c-prefixed names key ChildList fields. Their properties have no setter, so callers work
		/// on the list that Fields holds and never replace it through this class.
		/// </summary>
		public const string cConsiliumDgnStagingSystems = "ConsiliumDgnStagingSystems";
		public const string cConsiliumDgnDgu0h3gbk1Links = "ConsiliumDgnDgu0h3gbk1Links";
		public const string cConsiliumDgnNk0444Links = "ConsiliumDgnNk0444Links";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pCdaSectionDgnPathAutopsy = "CdaSectionDgnPathAutopsy";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DGN_CONCOM_PATH_AUTOPSY";
		/// <summary>
		/// The AKUZ.-prefixed _Entity is the name given to the base constructor and to both
		/// GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_CONCOM_PATH_AUTOPSY";
		#endregion

		#region Constructors
		public CDA_DGN_CONCOM_PATH_AUTOPSY() : base(_Entity)
		{
		}

		protected CDA_DGN_CONCOM_PATH_AUTOPSY(string DataName) : base(DataName)
		{
		}

		protected CDA_DGN_CONCOM_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_CONCOM_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Passes the description, apartment and key straight to the matching protected
		/// constructor, so the new object is of this class and not the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_CONCOM_PATH_AUTOPSY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_CONCOM_PATH_AUTOPSY(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDgnConcomPathAutopsyID
		{
			get { return (GuidField)Fields[aCdaDgnConcomPathAutopsyID]; }
		}

		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		/// <summary>
		/// Returns the BoolField object rather than a bool, so an unset flag is read through the
		/// field's own members and not as false here.
		/// </summary>
		public BoolField IsUnderlyingTumor
		{
			get { return (BoolField)Fields[aIsUnderlyingTumor]; }
		}

		public ChildList ConsiliumDgnStagingSystems
		{
			get { return (ChildList)Fields[cConsiliumDgnStagingSystems]; }
		}

		public ChildList ConsiliumDgnDgu0h3gbk1Links
		{
			get { return (ChildList)Fields[cConsiliumDgnDgu0h3gbk1Links]; }
		}

		public ChildList ConsiliumDgnNk0444Links
		{
			get { return (ChildList)Fields[cConsiliumDgnNk0444Links]; }
		}

		/// <summary>
		/// The getter yields null when Value is null and throws InvalidCastException when Value
		/// holds an object of another type; the setter writes whatever it is given into Value.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_DGN_PATH_AUTOPSY.CdaDgnConcomPathAutopsys, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_DGN_PATH_AUTOPSY CdaSectionDgnPathAutopsy
		{
			get { return (CDA_SECTION_DGN_PATH_AUTOPSY)Fields[pCdaSectionDgnPathAutopsy].Value; }
			set { Fields[pCdaSectionDgnPathAutopsy].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() binds here with isNew true, because the other overload requires a key. If
		/// apartment is null, BaseObject.GetInstance resolves _Entity; otherwise the apartment
		/// does.
		/// </summary>
		public static CDA_DGN_CONCOM_PATH_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_CONCOM_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, isNew) : (CDA_DGN_CONCOM_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any non-bool key, such as a boxed Guid, selects this overload. If the object returned
		/// for _Entity is not of this class, the cast throws InvalidCastException.
		/// </summary>
		public static CDA_DGN_CONCOM_PATH_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DGN_CONCOM_PATH_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DGN_CONCOM_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaDgnConcomPathAutopsyID = new StepString(aCdaDgnConcomPathAutopsyID);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString siaIsUnderlyingTumor = new StepString(aIsUnderlyingTumor);
		/// <summary>
		/// sic-prefixed steps wrap the ChildList names, and sia and sip wrap the plain and
		/// reference names, mirroring the constant prefixes.
		/// </summary>
		public static readonly StepString sicConsiliumDgnStagingSystems = new StepString(cConsiliumDgnStagingSystems);
		public static readonly StepString sicConsiliumDgnDgu0h3gbk1Links = new StepString(cConsiliumDgnDgu0h3gbk1Links);
		public static readonly StepString sicConsiliumDgnNk0444Links = new StepString(cConsiliumDgnNk0444Links);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipCdaSectionDgnPathAutopsy = new StepString(pCdaSectionDgnPathAutopsy);
		#endregion

		#region Attributes the client forms use
		public const string aSusDgnDesc = "SusDgnDesc";
		/// <summary>
		/// Form-facing attributes declare the constant, the property and the StepString side by
		/// side instead of in the grouped regions above.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField SusDgnDesc
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSusDgnDesc]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSusDgnDesc = new global::PriteTra.Expression.StepString(aSusDgnDesc);

		public const string aClinicalDiagnosis = "ClinicalDiagnosis";
		public global::PriteTra.Common.Fields.StringField ClinicalDiagnosis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aClinicalDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaClinicalDiagnosis = new global::PriteTra.Expression.StepString(aClinicalDiagnosis);
		#endregion
	}
}
