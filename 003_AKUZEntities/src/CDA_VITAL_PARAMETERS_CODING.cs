/*
 * Defines a persistent object that groups vital parameter records under a coding entry. It links
 * to a vital parameters object and to a document section object, and it holds a list of child
 * objects. Its typed properties read and write entries of the inherited Fields collection by the
 * name constants, and the StepString paths repeat those names for validation. In a validation
 * context, GetRequiredAttributes nests the child entity's required attributes under the child
 * path. InternalValidate rejects an empty child list and otherwise passes the list to the base
 * Validate.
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
	/// Marked serializable, which is why the protected constructor taking SerializationInfo and
	/// StreamingContext exists and only forwards to the base.
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PARAMETERS_CODING : AKUZ.Entities.AKUZDataObject
	{
	#region Названия полей
		
		/// <summary>	Имя атрибута "ID кодирования витального параметра"	</summary>
		public const string aCdaVitalParametersCodingID = "CdaVitalParametersCodingID";
		
		/// <summary>	Имя атрибута "Статус измерения витального параметра"	</summary>
		public const string aMeasureStatus = "MeasureStatus";
		
		/// <summary>	Имя атрибута "Дата кодирования витального параметра"	</summary>
		public const string aDateMeasure = "DateMeasure";
		
		/// <summary>	Имя атрибута "Комментарий врача"	</summary>
		public const string aDoctorComment = "DoctorComment";
		
		/// <summary>	Имя связи "Витальные параметры"	</summary>
		public const string pCdaVitalParameters = "CdaVitalParameters";
		
		/// <summary>	Имя связи "Раздел инфо о наблюдениях и процедурах"	</summary>
		public const string pCdaSectionVitalparamElectrmeddoc = "CdaSectionVitalparamElectrmeddoc";
		
		/// <summary>	Имя дочернего объекта "Витальный параметр"	</summary>
		public const string cCdaVitalParams = "CdaVitalParams";

		/// <summary>	Описание объекта	</summary>
		public const string ObjectDescription = "Кодирование витальных параметров";
		
		/// <summary>	Полное имя объекта	</summary>
		public const string _Entity = "AKUZ.CDA_VITAL_PARAMETERS_CODING";
	#endregion Названия полей
		
		/// <summary>
		/// The public constructor passes the entity name as a literal, and it must stay equal to
		/// _Entity, the name GetInstance asks for.
		/// </summary>
		public CDA_VITAL_PARAMETERS_CODING() : base("AKUZ.CDA_VITAL_PARAMETERS_CODING") {}

		protected CDA_VITAL_PARAMETERS_CODING(string DataName) : base(DataName) {}

		protected CDA_VITAL_PARAMETERS_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_VITAL_PARAMETERS_CODING(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Both factory-hook overrides return a new object of this class: one for a described
		/// object bound to an apartment and key, one from a bare data name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PARAMETERS_CODING(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PARAMETERS_CODING(DataName);
		}

		/// <summary>	ID кодирования витального параметра	</summary>
		public GuidField CdaVitalParametersCodingID
		{
			// Each field property casts the entry stored under its name constant, so the cast
			// throws InvalidCastException if that entry is of another field type.
			get { return (GuidField)Fields[aCdaVitalParametersCodingID]; }
		}

		/// <summary>	Статус измерения витального параметра	</summary>
		public BoolField MeasureStatus
		{
			get { return (BoolField)Fields[aMeasureStatus]; }
		}

		/// <summary>	Дата кодирования витального параметра	</summary>
		public DateTimeField DateMeasure
		{
			get { return (DateTimeField)Fields[aDateMeasure]; }
		}

		/// <summary>	Комментарий врача	</summary>
		public StringField DoctorComment
		{
			get { return (StringField)Fields[aDoctorComment]; }
		}

		/// <summary>	Витальные параметры	</summary>
		public CDA_VITAL_PARAMETERS CdaVitalParameters
		{
			// Link properties go through the field's Value: reading casts the stored object to the
			// linked type, and writing stores the given object in the same field.
			get { return (CDA_VITAL_PARAMETERS)Fields[pCdaVitalParameters].Value; }
			set { Fields[pCdaVitalParameters].Value = value; }
		}

		/// <summary>	Раздел инфо о наблюдениях и процедурах	</summary>
		public CDA_SECTION_VITALPARAM_ELECTRMEDDOC CdaSectionVitalparamElectrmeddoc
		{
			get { return (CDA_SECTION_VITALPARAM_ELECTRMEDDOC)Fields[pCdaSectionVitalparamElectrmeddoc].Value; }
			set { Fields[pCdaSectionVitalparamElectrmeddoc].Value = value; }
		}

		/// <summary>	Витальные параметры	</summary>
		public ChildList CdaVitalParams
		{
			// Returns the field object itself, cast to ChildList, so changes made through it act
			// on this object's own child list.
			get { return (ChildList)Fields[cCdaVitalParams]; }
		}

		

		/// <summary>
		/// Hides the base static GetInstance with a typed version. With an apartment the request
		/// goes to that apartment. Without one, the call binds to the inherited GetInstance(string,
		/// bool), because neither overload declared here takes a string and a bool. The cast throws
		/// if the result is of another type.
		/// </summary>
		public static new CDA_VITAL_PARAMETERS_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMETERS_CODING)apartment.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAMETERS_CODING)GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the isNew overload but by primary key; the call without an apartment
		/// binds to the inherited overload, because no overload here takes a string and an object.
		/// </summary>
		public static new CDA_VITAL_PARAMETERS_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null)
				return (CDA_VITAL_PARAMETERS_CODING)apartment.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAMETERS_CODING)GetInstance(_Entity, primaryKey);
		}
		


		/// <summary>
		/// Path steps for the attributes, links and child list; each string must equal the matching
		/// name constant, since required paths and validation errors are addressed by them.
		/// </summary>
		public static readonly StepString siaCdaVitalParametersCodingID = new StepString("CdaVitalParametersCodingID");
		public static readonly StepString siaMeasureStatus = new StepString("MeasureStatus");
		public static readonly StepString siaDateMeasure = new StepString("DateMeasure");
		public static readonly StepString siaDoctorComment = new StepString("DoctorComment");
		public static readonly StepString sipCdaVitalParameters = new StepString("CdaVitalParameters");
		public static readonly StepString sipCdaSectionVitalparamElectrmeddoc = new StepString("CdaSectionVitalparamElectrmeddoc");
		public static readonly StepString sicCdaVitalParams = new StepString("CdaVitalParams");

		/// <summary>
		/// Only a ValidationContext adds anything; for any other context this override returns the
		/// base collection as it came.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Places the required attributes of AKUZ.CDA_VITAL_PARAM under the child list
				// path, so they are reported relative to this object.
				pc.GetCollection(sicCdaVitalParams).Add(GetRequiredAttributes("AKUZ.CDA_VITAL_PARAM", context));
			}

			return pc;
		}

		/// <summary>	Отработка проверок	</summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base checks run first; this override only adds entries to the same collection and
			// returns it.
			ValidateErrorsCollection vec = base.InternalValidate(context);

			// Example: with zero children, no child validation runs and one "Обязательное поле"
			// error is set on the child path; with two children, the list goes to the base
			// Validate and no error is added here.
			if (CdaVitalParams.Count > 0)
			{
				Validate(context, sicCdaVitalParams, vec);
			}
			else
			{
				vec[this, sicCdaVitalParams] = "Обязательное поле";
			}

			return vec;
		}

	}
}
