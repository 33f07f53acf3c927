/*
 * Holds a guid key and four settable references of type EHR_RUS_RVU1ATM49N,
 * CDA_VRT_OVARIAL_FOLLICLES_PUNCTION, CDA_EMBRYOS_TRANSFER_DATA and CDA_SECTION_VRT_RESULT.
 * Properties reach each value through Fields by the string constants. GetInstance creates or loads
 * objects either directly or through an Apartment. No required attributes or validation rules are
 * added here, so every check comes from AKUZDataObject.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using VCLib.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VRT_TREATMENT_COMPL : AKUZDataObject
	{
		#region Constants

		#region Vars

		/// <summary>
		/// Only the key is read as a field object; the p-names denote references, which are read
		/// and written through the field's Value.
		/// </summary>
		public const String aCdaVrtTreatmentComplID = "CdaVrtTreatmentComplID";
		public const String pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
		public const String pCdaVrtOvarialFolliclesPunction = "CdaVrtOvarialFolliclesPunction";
		public const String pCdaEmbryosTransferData = "CdaEmbryosTransferData";
		public const String pCdaSectionVrtResult = "CdaSectionVrtResult";
		public const String ObjectDescription = "Осложнение при пункции фолликулов яичников по справочнику осложнений лечения";
		public const String _Entity = "AKUZ.CDA_VRT_TREATMENT_COMPL";

		#endregion

		#region Internals

		/// <summary>
		/// StepString forms of the names, for code that builds attribute paths or error keys from
		/// them.
		/// </summary>
		public static readonly StepString siaCdaVrtTreatmentComplID = new StepString(aCdaVrtTreatmentComplID);
		public static readonly StepString sipEhrRusRvu1atm49n = new StepString(pEhrRusRvu1atm49n);
		public static readonly StepString sipCdaVrtOvarialFolliclesPunction = new StepString(pCdaVrtOvarialFolliclesPunction);
		public static readonly StepString sipCdaEmbryosTransferData = new StepString(pCdaEmbryosTransferData);
		public static readonly StepString sipCdaSectionVrtResult = new StepString(pCdaSectionVrtResult);

		#endregion

		#endregion Constants

		/// <summary>
		/// The public constructor binds to the _Entity name. The protected ones cover subclasses,
		/// loading by description and key, and deserialization.
		/// </summary>
		public CDA_VRT_TREATMENT_COMPL() : base(_Entity) { }
		protected CDA_VRT_TREATMENT_COMPL(String DataName) : base(DataName) { }
		protected CDA_VRT_TREATMENT_COMPL(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_VRT_TREATMENT_COMPL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// These factory hooks return this concrete type so objects built through the base keep
		/// this class; the second one reuses this instance's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_VRT_TREATMENT_COMPL(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_VRT_TREATMENT_COMPL(this.DataName); }

		#region Properties

		public GuidField CdaVrtTreatmentComplID { get { return (GuidField)this.Fields[aCdaVrtTreatmentComplID]; } }
		/// <summary>
		/// A null Value comes back as null, since casting null to a reference type succeeds; a
		/// value of another type makes the cast throw.
		/// </summary>
		public EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n { get { return (EHR_RUS_RVU1ATM49N)this.Fields[pEhrRusRvu1atm49n].Value; } set { this.Fields[pEhrRusRvu1atm49n].Value = value; } }
		public CDA_VRT_OVARIAL_FOLLICLES_PUNCTION CdaVrtOvarialFolliclesPunction { get { return (CDA_VRT_OVARIAL_FOLLICLES_PUNCTION)this.Fields[pCdaVrtOvarialFolliclesPunction].Value; } set { this.Fields[pCdaVrtOvarialFolliclesPunction].Value = value; } }
		public CDA_EMBRYOS_TRANSFER_DATA CdaEmbryosTransferData { get { return (CDA_EMBRYOS_TRANSFER_DATA)this.Fields[pCdaEmbryosTransferData].Value; } set { this.Fields[pCdaEmbryosTransferData].Value = value; } }
		public CDA_SECTION_VRT_RESULT CdaSectionVrtResult { get { return (CDA_SECTION_VRT_RESULT)this.Fields[pCdaSectionVrtResult].Value; } set { this.Fields[pCdaSectionVrtResult].Value = value; } }

		#endregion
		#region Static Methods

		/// <summary>
		/// isNew and primaryKey are passed through unchanged, either to the static base GetInstance
		/// or, when an apartment is given, to that apartment.
		/// </summary>
		public static CDA_VRT_TREATMENT_COMPL GetInstance(Boolean isNew = true, Apartment apartment = null) { return (CDA_VRT_TREATMENT_COMPL)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		public static CDA_VRT_TREATMENT_COMPL GetInstance(Object primaryKey, Apartment apartment = null) { return (CDA_VRT_TREATMENT_COMPL)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }
		#endregion
	}
}
