/*
 * Models a record that ties an appointment date to references of type CDA_SECTION_SUM_VRT,
 * EHR_RUS_RL682, POST and LPU_MAIN, and owns a list of CDA_VRT_PRESCRIBED_DRUG child records. Each
 * field name is kept as a string constant with a matching StepString path step. Properties look
 * fields up by those names. GetInstance creates or loads objects either directly or through an
 * Apartment. When validating, the drug list must be non-empty, and each item's own required
 * attributes are nested under the list and checked through it.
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
	public class CDA_VRT_SUM : AKUZDataObject
	{
		#region Constants

		#region Vars

		/// <summary>
		/// The prefix shows how each name is read: a-names come back as field objects, p-names as
		/// referenced objects through Value, and the c-name as a child list. Every property looks
		/// its field up in Fields by these strings, so they must match the field names the base
		/// holds.
		/// </summary>
		public const String aCdaVrtSumID = "CdaVrtSumID";
		public const String aAppointmentDate = "AppointmentDate";
		public const String pCdaSectionSumVrt = "CdaSectionSumVrt";
		public const String pEhrRusRl682 = "EhrRusRl682";
		public const String pPost = "Post";
		public const String pLpuMain = "LpuMain";
		public const String cCdaVrtPrescribedDrugs = "CdaVrtPrescribedDrugs";
		public const String ObjectDescription = "Связка данные о медикаментозном сопровождении цикла вспомогательных репродуктивных технологий";
		public const String _Entity = "AKUZ.CDA_VRT_SUM";

		#endregion

		#region Internals

		/// <summary>
		/// Path-step forms of the same names, used to build required-attribute paths and to key
		/// validation errors.
		/// </summary>
		public static readonly StepString siaCdaVrtSumID = new StepString(aCdaVrtSumID);
		public static readonly StepString siaAppointmentDate = new StepString(aAppointmentDate);
		public static readonly StepString sipCdaSectionSumVrt = new StepString(pCdaSectionSumVrt);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sicCdaVrtPrescribedDrugs = new StepString(cCdaVrtPrescribedDrugs);

		#endregion

		#endregion Constants

		/// <summary>
		/// The public constructor binds the instance to the _Entity name. The protected ones serve
		/// subclasses, loading by description and key, and deserialization.
		/// </summary>
		public CDA_VRT_SUM() : base(_Entity) { }
		protected CDA_VRT_SUM(String DataName) : base(DataName) { }
		protected CDA_VRT_SUM(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_VRT_SUM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// These factory hooks return this concrete type, so objects the base builds through them
		/// keep this class. The parameterless hook reuses this instance's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_VRT_SUM(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new CDA_VRT_SUM(this.DataName); }

		#region Properties

		public GuidField CdaVrtSumID { get { return (GuidField)this.Fields[aCdaVrtSumID]; } }
		public DateTimeField AppointmentDate { get { return (DateTimeField)this.Fields[aAppointmentDate]; } }
		/// <summary>
		/// Reference properties read and write the field's Value. The cast throws if the field
		/// holds an object of another type.
		/// </summary>
		public CDA_SECTION_SUM_VRT CdaSectionSumVrt { get { return (CDA_SECTION_SUM_VRT)this.Fields[pCdaSectionSumVrt].Value; } set { this.Fields[pCdaSectionSumVrt].Value = value; } }
		public EHR_RUS_RL682 EhrRusRl682 { get { return (EHR_RUS_RL682)this.Fields[pEhrRusRl682].Value; } set { this.Fields[pEhrRusRl682].Value = value; } }
		public POST Post { get { return (POST)this.Fields[pPost].Value; } set { this.Fields[pPost].Value = value; } }
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)this.Fields[pLpuMain].Value; } set { this.Fields[pLpuMain].Value = value; } }
		public ChildList CdaVrtPrescribedDrugs { get { return (ChildList)this.Fields[cCdaVrtPrescribedDrugs]; } }

		#endregion
		#region Static Methods

		/// <summary>
		/// With no apartment, the static base GetInstance is used; otherwise the apartment creates
		/// or loads the object. The second overload loads by primary key.
		/// </summary>
		public static CDA_VRT_SUM GetInstance(Boolean isNew = true, Apartment apartment = null) { return (CDA_VRT_SUM)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); }
		public static CDA_VRT_SUM GetInstance(Object primaryKey, Apartment apartment = null) { return (CDA_VRT_SUM)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); }
		#endregion

		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			// Only for validation, the required attributes of the CDA_VRT_PRESCRIBED_DRUG entity
			// are nested under the drug-list path, so each child's requirements join this object's
			// set.
			if (context is ValidationContext)
				res.GetCollection(sicCdaVrtPrescribedDrugs).Add(BaseObject.GetRequiredAttributes(CDA_VRT_PRESCRIBED_DRUG._Entity, context));
			return res;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate(context);
			// An empty list gives one required-field error keyed to the list, and no items are
			// validated. Otherwise the items are validated into the same collection: 0 drugs yield
			// exactly one error, while 3 drugs yield whatever errors those three records report.
			if (CdaVrtPrescribedDrugs.Count == 0)
				res[this, sicCdaVrtPrescribedDrugs] = "Обязательное поле";
			else
				this.Validate(context, sicCdaVrtPrescribedDrugs, res);
			return res;
		}
	}
}
