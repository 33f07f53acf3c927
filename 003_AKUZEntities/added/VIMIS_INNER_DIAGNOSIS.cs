/*
 * Typed wrapper for AKUZ.VIMIS_INNER_DIAGNOSIS, an item whose VimisDiagnosis attribute points back
 * to its owning VIMIS_DIAGNOSIS. Besides that owner it links a VIMIS_DIAG_CLARIFICATION and three
 * EHR.Entities objects, all read and written through their fields' Value. It also exposes a string
 * description and a date as field objects for client forms. Instances are made or loaded through
 * the GetInstance overloads, going through an Apartment when one is given. The KernelGetObject
 * overrides keep base-created objects of this class, and each attribute name has a StepString
 * counterpart for expressions.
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
	public class VIMIS_INNER_DIAGNOSIS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The string values key Fields. Attributes named by the l and p constants are read through
		/// Value as objects, while the a constant names the ID field.
		/// </summary>
		public const string aVimisInnerDiagnosisID = "VimisInnerDiagnosisID";
		/// <summary>
		/// Its string matches the VimisDiagClarification attribute name that other entities use,
		/// even though the constant's prefix here is l rather than p.
		/// </summary>
		public const string lVimisDiagClarification = "VimisDiagClarification";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		public const string pVimisDiagnosis = "VimisDiagnosis";
		#endregion

		#region Object description
		public const string ObjectDescription = "VIMIS_INNER_DIAGNOSIS";
		public const string _Entity = "AKUZ.VIMIS_INNER_DIAGNOSIS";
		#endregion

		#region Constructors
		public VIMIS_INNER_DIAGNOSIS() : base(_Entity)
		{
		}

		protected VIMIS_INNER_DIAGNOSIS(string DataName) : base(DataName)
		{
		}

		protected VIMIS_INNER_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_INNER_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class, so the base hands back objects that the GetInstance
		/// casts accept.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_INNER_DIAGNOSIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_INNER_DIAGNOSIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisInnerDiagnosisID
		{
			get { return (GuidField)Fields[aVimisInnerDiagnosisID]; }
		}

		/// <summary>
		/// A null Value reads back as null, and a stored object of another type throws
		/// InvalidCastException. The setter writes the clarification object as given.
		/// </summary>
		public VIMIS_DIAG_CLARIFICATION VimisDiagClarification
		{
			get { return (VIMIS_DIAG_CLARIFICATION)Fields[lVimisDiagClarification].Value; }
			set { Fields[lVimisDiagClarification].Value = value; }
		}

		/// <summary>
		/// This and the next two properties follow one pattern: cast the stored Value to the named
		/// EHR.Entities type on read and store the object directly on write.
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
		{
			get { return (EHR.Entities.EHR_RUS_MKB308)Fields[pEhrRusMkb308].Value; }
			set { Fields[pEhrRusMkb308].Value = value; }
		}

		public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
		{
			get { return (EHR.Entities.EHR_RUS_PRK237)Fields[pEhrRusPrk237].Value; }
			set { Fields[pEhrRusPrk237].Value = value; }
		}
		/// <summary>
		/// The owner of VIMIS_DIAGNOSIS.VimisInnerDiagnosiss, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public VIMIS_DIAGNOSIS VimisDiagnosis
		{
			// Reads null while the field holds no owner. Otherwise it casts the stored object to
			// VIMIS_DIAGNOSIS.
			get { return (VIMIS_DIAGNOSIS)Fields[pVimisDiagnosis].Value; }
			set { Fields[pVimisDiagnosis].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment. Either way it is cast to this class.
		/// </summary>
		public static VIMIS_INNER_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_INNER_DIAGNOSIS)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_INNER_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup along the same two paths. The cast throws if the object returned for _Entity
		/// is not of this class.
		/// </summary>
		public static VIMIS_INNER_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_INNER_DIAGNOSIS)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_INNER_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the name constants, so expressions and property lookups always refer to the
		/// same attribute strings.
		/// </summary>
		public static readonly StepString siaVimisInnerDiagnosisID = new StepString(aVimisInnerDiagnosisID);
		public static readonly StepString silVimisDiagClarification = new StepString(lVimisDiagClarification);
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
		public static readonly StepString sipEhrRusPrk237 = new StepString(pEhrRusPrk237);
		public static readonly StepString sipVimisDiagnosis = new StepString(pVimisDiagnosis);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Added with fully qualified global:: names, so they resolve independently of the file's
		/// using directives. The StringField is returned whole for forms to read or set.
		/// </summary>
		public const string aDiagnosisDescription = "DiagnosisDescription";
		public global::PriteTra.Common.Fields.StringField DiagnosisDescription
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDiagnosisDescription]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosisDescription = new global::PriteTra.Expression.StepString(aDiagnosisDescription);

		/// <summary>
		/// The DateTimeField object is returned rather than a DateTime, and its StepString below is
		/// built from the same constant.
		/// </summary>
		public const string aDiagnosisDate = "DiagnosisDate";
		public global::PriteTra.Common.Fields.DateTimeField DiagnosisDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDiagnosisDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosisDate = new global::PriteTra.Expression.StepString(aDiagnosisDate);
		#endregion
	}
}
