/*
 * Defines a surgical operation record with a Guid key, an operation date and a choice field for
 * treatment conditions. It also refers to an operation-name lookup, an LPU_MAIN, a complications
 * lookup, an ONK_TREATMENT and a MEDICAL_SERVICE. The nested _TreatmentConditions class lists the
 * integer codes the choice field may hold. Instances come from the GetInstance overloads, which go
 * through an Apartment when given. The class sets no defaults and adds no validation.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using VCLib.Expressions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra;
	using EHR.Entities;
	using SELSARIA.Entities;
	using FIAS.Entities;
	using VMP.Entities;
	using OBSC.Entities;
	using PHARM.Entities;
	using STOR.Entities;

	[Serializable()]
	public class ONK_SURGICAL_OPERATION:AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Prefixes: a for scalar fields, ch for the choice field, p for references read and
		/// written through Field.Value.
		/// </summary>
		public const string aOnkSurgicalOperationID = "OnkSurgicalOperationID";
		public const string aOperationDate = "OperationDate";
		public const string chTreatmentConditions = "TreatmentConditions";
		public const string pOperationName = "OperationName";
		public const string pLpuMain = "LpuMain";
		public const string pTreatmentComplications = "TreatmentComplications";
		public const string pOnkTreatment = "OnkTreatment";
		public const string pMedicalService = "MedicalService";
		public const string ObjectDescription = "Хирургическое лечение больного ЗНО";
		public const string _Entity = "AKUZ.ONK_SURGICAL_OPERATION";

		#endregion

		#region Constructors

		public ONK_SURGICAL_OPERATION():
			base(_Entity)
		{}

		protected ONK_SURGICAL_OPERATION(string DataName):
			base(DataName)
		{}



		protected ONK_SURGICAL_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{}

		#region Serialization

		protected ONK_SURGICAL_OPERATION(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#endregion

		#endregion

		#region Protected methods

		/// <summary>
		/// Factory hooks the framework uses to build objects of this concrete type; the
		/// parameterless one carries DataName over.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ONK_SURGICAL_OPERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ONK_SURGICAL_OPERATION(this.DataName);
		}

		#endregion

		#region Attributes

		public GuidField OnkSurgicalOperationID
		{
			get
			{
				return (GuidField)this.Fields[aOnkSurgicalOperationID];
			}
		}

		/// <summary>
		/// OperationDate is a plain DateTimeField; this class neither defaults it nor compares it
		/// with the treatment dates.
		/// </summary>
		public DateTimeField OperationDate
		{
			get
			{
				return (DateTimeField)this.Fields[aOperationDate];
			}
		}

		/// <summary>
		/// Holds one of the codes in _TreatmentConditions; only 0, 1 and 2 are declared, and this
		/// class itself does not reject other values.
		/// </summary>
		public ChoiceField TreatmentConditions
		{
			get
			{
				return (ChoiceField)this.Fields[chTreatmentConditions];
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Lookup references are read by casting Value; TreatmentComplications uses the same lookup
		/// type as ONK_TREATMENT.TreatmentCompl.
		/// </summary>
		public EHR_RUS_NK0465 OperationName
		{
			get
			{
				return (EHR_RUS_NK0465)this.Fields[pOperationName].Value;
			}
			set
			{
				this.Fields[pOperationName].Value = value;
			}
		}

		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)this.Fields[pLpuMain].Value;
			}
			set
			{
				this.Fields[pLpuMain].Value = value;
			}
		}

		public EHR_RUS_NK0439 TreatmentComplications
		{
			get
			{
				return (EHR_RUS_NK0439)this.Fields[pTreatmentComplications].Value;
			}
			set
			{
				this.Fields[pTreatmentComplications].Value = value;
			}
		}

		/// <summary>
		/// Reference to the treatment record; ONK_TREATMENT in turn has an OnkSurgicalOperations
		/// child list.
		/// </summary>
		public ONK_TREATMENT OnkTreatment
		{
			get
			{
				return (ONK_TREATMENT)this.Fields[pOnkTreatment].Value;
			}
			set
			{
				this.Fields[pOnkTreatment].Value = value;
			}
		}

		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				return (MEDICAL_SERVICE)this.Fields[pMedicalService].Value;
			}
			set
			{
				this.Fields[pMedicalService].Value = value;
			}
		}

		#endregion

		#region Static StepStrings

		/// <summary>
		/// Path keys mirroring the name constants; sichTreatmentConditions addresses the choice
		/// field.
		/// </summary>
		public static readonly StepString siaOnkSurgicalOperationID = new StepString(aOnkSurgicalOperationID);
		public static readonly StepString siaOperationDate = new StepString(aOperationDate);
		public static readonly StepString sichTreatmentConditions = new StepString(chTreatmentConditions);
		public static readonly StepString sipOperationName = new StepString(pOperationName);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipTreatmentComplications = new StepString(pTreatmentComplications);
		public static readonly StepString sipOnkTreatment = new StepString(pOnkTreatment);
		public static readonly StepString sipMedicalService = new StepString(pMedicalService);

		#endregion

		#region LookUp Tables

		/// <summary>
		/// Integer codes for the TreatmentConditions choice field; the names repeat the numbers, so
		/// compare stored values with these constants.
		/// </summary>
		public static class _TreatmentConditions
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Creates a new or blank instance; with no apartment the inherited static factory is used,
		/// otherwise the apartment's.
		/// </summary>
		public static new ONK_SURGICAL_OPERATION GetInstance(bool isNew = true, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (ONK_SURGICAL_OPERATION)GetInstance(_Entity, isNew) : (ONK_SURGICAL_OPERATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing operation by primary key under the same apartment rule.
		/// </summary>
		public new static ONK_SURGICAL_OPERATION GetInstance(object primaryKey, Apartment apartment = default(Apartment))
		{
			return apartment == null ? (ONK_SURGICAL_OPERATION)GetInstance(_Entity, (object)primaryKey) : (ONK_SURGICAL_OPERATION)apartment.GetInstance(_Entity, (object)primaryKey);
		}

		#endregion
	}
}
