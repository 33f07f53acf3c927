/*
 * Typed wrapper for AKUZ.VIMIS_OKS_COMPLICATION_CANCER_TREATMENT, linking a
 * VIMIS_DIAG_CLARIFICATION_OKS to an EHR.Entities.EHR_RUS_RVU1ATM49N object. Both links are read
 * by casting their field's Value and written by storing the object in it, while the ID comes back
 * as a GuidField. Objects are created or loaded through the GetInstance overloads, with an
 * optional Apartment. The KernelGetObject overrides let the base create this class, and the
 * StepString statics reuse each name constant for expressions.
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
	public class VIMIS_OKS_COMPLICATION_CANCER_TREATMENT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Fields is indexed by these strings. The p constants mark attributes whose Value holds an
		/// object, and the a constant names the ID field.
		/// </summary>
		public const string aVimisOksComplicationCancerTreatmentID = "VimisOksComplicationCancerTreatmentID";
		public const string pVimisDiagClarificationOks = "VimisDiagClarificationOks";
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
		#endregion

		#region Object description
		public const string ObjectDescription = "VIMIS_OKS_COMPLICATION_CANCER_TREATMENT";
		public const string _Entity = "AKUZ.VIMIS_OKS_COMPLICATION_CANCER_TREATMENT";
		#endregion

		#region Constructors
		public VIMIS_OKS_COMPLICATION_CANCER_TREATMENT() : base(_Entity)
		{
		}

		protected VIMIS_OKS_COMPLICATION_CANCER_TREATMENT(string DataName) : base(DataName)
		{
		}

		protected VIMIS_OKS_COMPLICATION_CANCER_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VIMIS_OKS_COMPLICATION_CANCER_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class from the given description, apartment and key, so objects
		/// the base builds through this hook keep the expected type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VIMIS_OKS_COMPLICATION_CANCER_TREATMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_OKS_COMPLICATION_CANCER_TREATMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField VimisOksComplicationCancerTreatmentID
		{
			get { return (GuidField)Fields[aVimisOksComplicationCancerTreatmentID]; }
		}

		/// <summary>
		/// Reads null while no clarification is stored. A stored object of another type throws
		/// InvalidCastException, and the setter stores its argument directly.
		/// </summary>
		public VIMIS_DIAG_CLARIFICATION_OKS VimisDiagClarificationOks
		{
			get { return (VIMIS_DIAG_CLARIFICATION_OKS)Fields[pVimisDiagClarificationOks].Value; }
			set { Fields[pVimisDiagClarificationOks].Value = value; }
		}

		/// <summary>
		/// Same cast-on-read and direct store as the clarification link, for the object under
		/// pEhrRusRvu1atm49n.
		/// </summary>
		public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
		{
			get { return (EHR.Entities.EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value; }
			set { Fields[pEhrRusRvu1atm49n].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Chooses the apartment's GetInstance when one is passed and BaseObject.GetInstance when
		/// it is null, then casts to this class.
		/// </summary>
		public static VIMIS_OKS_COMPLICATION_CANCER_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_OKS_COMPLICATION_CANCER_TREATMENT)BaseObject.GetInstance(_Entity, isNew) : (VIMIS_OKS_COMPLICATION_CANCER_TREATMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Key lookup on the same two paths. The cast throws if the object returned for _Entity is
		/// of another class.
		/// </summary>
		public static VIMIS_OKS_COMPLICATION_CANCER_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VIMIS_OKS_COMPLICATION_CANCER_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey) : (VIMIS_OKS_COMPLICATION_CANCER_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step is made from the constant its property uses, so a renamed attribute moves both
		/// together.
		/// </summary>
		public static readonly StepString siaVimisOksComplicationCancerTreatmentID = new StepString(aVimisOksComplicationCancerTreatmentID);
		public static readonly StepString sipVimisDiagClarificationOks = new StepString(pVimisDiagClarificationOks);
		public static readonly StepString sipEhrRusRvu1atm49n = new StepString(pEhrRusRvu1atm49n);
		#endregion
	}
}
