/*
 * Defines a persistent object for one blood pressure entry: a measurement date, a doctor's
 * comment, a link to a section record object and a list of child objects. Typed properties read
 * and write entries of the inherited Fields collection by the name constants, and the StepString
 * paths reuse those names for validation. In a validation context, GetRequiredAttributes and
 * InternalValidate enforce the same two rules. The doctor's comment must be filled, and the child
 * list must not be empty; the child entity's own required attributes are nested under the child
 * path.
 */
namespace AKUZ.Entities
{
  using System;
  using System.Data.SqlTypes;
  using EHR.Entities;
	using STOR.Entities;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Expression;
  using PriteTra.Description;
  using System.Runtime.Serialization;
  using AKUZ.Entities;
  using SELSARIA.Entities;
  using EHR.Entities;
  using FIAS.Entities;
  using PriteTra;
  using OBSC.Entities;
  using PHARM.Entities;
  using STOR.Entities;
  using System.Linq.Expressions;

	/// <summary>
	/// Serializable; the protected SerializationInfo constructor forwards to the base for this
	/// purpose.
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PARAMS_ARTERIAL_PRESSURE : AKUZ.Entities.AKUZDataObject
	{
	#region Названия полей
		
		/// <summary>	Имя атрибута "ID витальных параметров [Систолическое и диастолическое артериальное давление]"	</summary>
		public const string aCdaVitalParamsArterialPressureID = "CdaVitalParamsArterialPressureID";
		
		/// <summary>	Имя атрибута "Дата измерения давления"	</summary>
		public const string aDateMeasure = "DateMeasure";
		
		/// <summary>	Имя атрибута "Комментарий врача"	</summary>
		public const string aDoctorComm = "DoctorComm";
		
		/// <summary>	Имя связи "Витальные параметры записи"	</summary>
		public const string pCdaSectionVitalParametersRec = "CdaSectionVitalParametersRec";
		
		/// <summary>	Имя дочернего объекта "Витальные параметры [Систолическое артериальное давление]"	</summary>
		public const string cCdaVitalParamSysts = "CdaVitalParamSysts";

		/// <summary>	Описание объекта	</summary>
		public const string ObjectDescription = "Витальные параметры [Систолическое и диастолическое артериальное давление]";
		
		/// <summary>	Полное имя объекта	</summary>
		public const string _Entity = "AKUZ.CDA_VITAL_PARAMS_ARTERIAL_PRESSURE";
	#endregion Названия полей
		
		/// <summary>
		/// The literal entity name must stay equal to _Entity, which GetInstance passes on.
		/// </summary>
		public CDA_VITAL_PARAMS_ARTERIAL_PRESSURE() : base("AKUZ.CDA_VITAL_PARAMS_ARTERIAL_PRESSURE") {}

		protected CDA_VITAL_PARAMS_ARTERIAL_PRESSURE(string DataName) : base(DataName) {}

		protected CDA_VITAL_PARAMS_ARTERIAL_PRESSURE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_VITAL_PARAMS_ARTERIAL_PRESSURE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// The factory-hook overrides return new objects of this class, one for a described object
		/// with apartment and key, one from a bare data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PARAMS_ARTERIAL_PRESSURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PARAMS_ARTERIAL_PRESSURE(DataName);
		}

		/// <summary>	ID витальных параметров [Систолическое и диастолическое артериальное давление]	</summary>
		public GuidField CdaVitalParamsArterialPressureID
		{
			get { return (GuidField)Fields[aCdaVitalParamsArterialPressureID]; }
		}

		/// <summary>	Дата измерения давления	</summary>
		public DateTimeField DateMeasure
		{
			get { return (DateTimeField)Fields[aDateMeasure]; }
		}

		/// <summary>	Комментарий врача	</summary>
		public StringField DoctorComm
		{
			// Plain StringField; InternalValidate tests only its IsEmpty, not its content.
			get { return (StringField)Fields[aDoctorComm]; }
		}

		/// <summary>	Витальные параметры записи	</summary>
		public CDA_SECTION_VITAL_PARAMETERS_REC CdaSectionVitalParametersRec
		{
			get { return (CDA_SECTION_VITAL_PARAMETERS_REC)Fields[pCdaSectionVitalParametersRec].Value; }
			set { Fields[pCdaSectionVitalParametersRec].Value = value; }
		}

		/// <summary>	Витальные параметры [Систолическое артериальное давление]	</summary>
		public ChildList CdaVitalParamSysts
		{
			// Returns the field object itself as a ChildList, so changes through it act on this
			// object's children.
			get { return (ChildList)Fields[cCdaVitalParamSysts]; }
		}

		

		/// <summary>
		/// With an apartment the instance comes from it; otherwise the call binds to the inherited
		/// GetInstance(string, bool). The cast throws if the result is of another type.
		/// </summary>
		public static new CDA_VITAL_PARAMS_ARTERIAL_PRESSURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMS_ARTERIAL_PRESSURE)apartment.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAMS_ARTERIAL_PRESSURE)GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key variant with the same routing; the apartment-less call reaches the inherited
		/// overload, since no overload here takes a string and an object.
		/// </summary>
		public static new CDA_VITAL_PARAMS_ARTERIAL_PRESSURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMS_ARTERIAL_PRESSURE)apartment.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAMS_ARTERIAL_PRESSURE)GetInstance(_Entity, primaryKey);
		}
		


		/// <summary>
		/// Path steps must equal the name constants; validation errors below are keyed by
		/// siaDoctorComm and sicCdaVitalParamSysts.
		/// </summary>
		public static readonly StepString siaCdaVitalParamsArterialPressureID = new StepString("CdaVitalParamsArterialPressureID");
		public static readonly StepString siaDateMeasure = new StepString("DateMeasure");
		public static readonly StepString siaDoctorComm = new StepString("DoctorComm");
		public static readonly StepString sipCdaSectionVitalParametersRec = new StepString("CdaSectionVitalParametersRec");
		public static readonly StepString sicCdaVitalParamSysts = new StepString("CdaVitalParamSysts");

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Marks the doctor comment as required at this object's own level, beside the
				// nested child paths.
				pc.Add(siaDoctorComm);
				// Nests the required attributes of AKUZ.CDA_VITAL_PARAM_SYST under the child list
				// path.
				pc.GetCollection(sicCdaVitalParamSysts).Add(GetRequiredAttributes("AKUZ.CDA_VITAL_PARAM_SYST", context));
			}

			return pc;
		}

		/// <summary>	Отработка проверок	</summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base checks run first; this override only adds to the same collection.
			ValidateErrorsCollection vec = base.InternalValidate(context);

			// The two checks are independent: an object with an empty comment and no children gets
			// two errors in the same collection, one per path.
			if (DoctorComm.IsEmpty)
			{
				vec[this, siaDoctorComm] = "Обязательное поле";
			}
			// Example: a filled comment and one child give no error from this override, and that
			// child is passed to the base Validate.
			if (CdaVitalParamSysts.Count > 0)
			{
				Validate(context, sicCdaVitalParamSysts, vec);
			}
			else
			{
				vec[this, sicCdaVitalParamSysts] = "Обязательное поле";
			}

			return vec;
		}

	}
}
