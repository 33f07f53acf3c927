/*
 * Typed wrapper for AKUZ.VIMIS_ONMK_COMPLICATION_TREATMENT, pairing a
 * VIMIS_DIAG_CLARIFICATION_ONMK with an EHR.Entities.EHR_RUS_STR473 object. Both links are read by
 * casting the Value of their field and written by storing the object in it, while the ID is
 * returned as a GuidField. Objects come from the GetInstance overloads, with an optional
 * Apartment. The KernelGetObject overrides let the base create this class, and the StepString
 * statics reuse every name constant for expressions.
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
	public class VIMIS_ONMK_COMPLICATION_TREATMENT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Keys into Fields. The p constants name object references read through Value, and the a
		/// constant names the ID field.
		/// </summary>
		public const string aVimisOnmkComplicationTreatmentID = "VimisOnmkComplicationTreatmentID";
		public const string pVimisDiagClarificationOnmk = "VimisDiagClarificationOnmk";
		public const string pEhrRusStr473 = "EhrRusStr473";
		#endregion

		#region Object description
		public const string ObjectDescription = "VIMIS_ONMK_COMPLICATION_TREATMENT";
		public const string _Entity = "AKUZ.VIMIS_ONMK_COMPLICATION_TREATMENT";
		#endregion

		#region Constructors
		public VIMIS_ONMK_COMPLICATION_TREATMENT() : base(_Entity)
		{
		}

		protected VIMIS_ONMK_COMPLICATION_TREATMENT(string DataName) : base(DataName)
		{
		}

		protected VIMIS_ONMK_COMPLICATION_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_ONMK_COMPLICATION_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class, so objects the base builds through this hook keep
		/// the type that GetInstance casts to.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_ONMK_COMPLICATION_TREATMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_ONMK_COMPLICATION_TREATMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisOnmkComplicationTreatmentID
		{
			get { return (GuidField)Fields[aVimisOnmkComplicationTreatmentID]; }
		}

		/// <summary>
		/// A null Value reads back as null, and any stored object of another type throws
		/// InvalidCastException. The setter stores the argument directly.
		/// </summary>
		public VIMIS_DIAG_CLARIFICATION_ONMK VimisDiagClarificationOnmk
		{
			get { return (VIMIS_DIAG_CLARIFICATION_ONMK)Fields[pVimisDiagClarificationOnmk].Value; }
			set { Fields[pVimisDiagClarificationOnmk].Value = value; }
		}

		/// <summary>
		/// Same read and write pattern as the clarification link, for the object under
		/// pEhrRusStr473.
		/// </summary>
		public EHR.Entities.EHR_RUS_STR473 EhrRusStr473
		{
			get { return (EHR.Entities.EHR_RUS_STR473)Fields[pEhrRusStr473].Value; }
			set { Fields[pEhrRusStr473].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment. It is then cast to this class.
		/// </summary>
		public static VIMIS_ONMK_COMPLICATION_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_ONMK_COMPLICATION_TREATMENT)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_ONMK_COMPLICATION_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup on the same two paths. The cast throws if the object returned for _Entity is
		/// not of this class.
		/// </summary>
		public static VIMIS_ONMK_COMPLICATION_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_ONMK_COMPLICATION_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_ONMK_COMPLICATION_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Made from the name constants, so renaming an attribute changes its expression step as
		/// well.
		/// </summary>
		public static readonly StepString siaVimisOnmkComplicationTreatmentID = new StepString(aVimisOnmkComplicationTreatmentID);
		public static readonly StepString sipVimisDiagClarificationOnmk = new StepString(pVimisDiagClarificationOnmk);
		public static readonly StepString sipEhrRusStr473 = new StepString(pEhrRusStr473);
		#endregion
	}
}
