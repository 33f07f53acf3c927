/*
 * Maps a vital-parameters section that hangs off either a CDA_EXAMINATION_ATTENDING_DOCTOR or a
 * CDA_DOCINSPECT parent onto the inherited Fields store. It holds a child list of vital-parameter
 * info records. Accessors and validation share the field-name constants and their StepString
 * paths. For a ValidationContext, both parent links and the children's required paths are listed
 * as required. InternalValidate checks the children only when there are some, then demands at
 * least one parent link.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	[Serializable]
	public class CDA_SECTION_VITAL_PARAMETERS : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Field-name keys; the two parent keys and the child key also become validation paths
		/// below.
		/// </summary>
		public const string aCdaSectionVitalParametersID = "CdaSectionVitalParametersID";
		public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
		public const string pCdaDocinspect = "CdaDocinspect";
		public const string cCdaVitalParameterInfos = "CdaVitalParameterInfos";

		/// <summary>
		/// Path objects created once; the Docinspect path doubles as the key for the missing-parent
		/// error.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalParametersID = new StepString(aCdaSectionVitalParametersID);
		public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString(pCdaExaminationAttendingDoctor);
		public static readonly StepString sipCdaDocinspect = new StepString(pCdaDocinspect);
		public static readonly StepString sicCdaVitalParameterInfos = new StepString(cCdaVitalParameterInfos);

		#region Сущность

		public const string ObjectDescription = "Витальные параметры";
        /// <summary>
        /// Same name the public constructor passes to the base and GetInstance looks up.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITAL_PARAMETERS";

		#endregion
		#endregion

		#region Конструкторы

		public CDA_SECTION_VITAL_PARAMETERS() : base("AKUZ.CDA_SECTION_VITAL_PARAMETERS")
		{
		}

		/// <summary>
		/// Используется для создания производного объекта
		/// </summary>
		protected CDA_SECTION_VITAL_PARAMETERS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Target of the KernelGetObject override that takes a description, apartment and key.
		/// </summary>
		protected CDA_SECTION_VITAL_PARAMETERS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; it only forwards to the base.
		/// </summary>
		protected CDA_SECTION_VITAL_PARAMETERS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITAL_PARAMETERS(od, apartment, pkValue);
		}

		/// <summary>
		/// The copy carries this object's DataName, so derived entity names are kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITAL_PARAMETERS(DataName);
		}

		#endregion

		#region Атрибуты

		
		/// <summary>
		/// Identifier exposed as its GuidField; the cast is unchecked.
		/// </summary>
		public GuidField CdaSectionVitalParametersID
		{
			get { return (GuidField)Fields[aCdaSectionVitalParametersID]; }
		}
		
		#endregion

		#region Связи

		/// <summary>
		/// First of two alternative parents; null when unset.
		/// </summary>
		public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
		{
			get	{ return (CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCdaExaminationAttendingDoctor].Value; }
			set { Fields[pCdaExaminationAttendingDoctor].Value = value; }
		}

		/// <summary>
		/// Second alternative parent; InternalValidate needs this link or the doctor link.
		/// </summary>
		public CDA_DOCINSPECT CdaDocinspect
		{
			get	{ return (CDA_DOCINSPECT)Fields[pCdaDocinspect].Value; }
			set { Fields[pCdaDocinspect].Value = value; }
		}

		/// <summary>
		/// Optional list; only a non-empty list is validated.
		/// </summary>
		public ChildList CdaVitalParameterInfos { get { return (ChildList) Fields[cCdaVitalParameterInfos]; } }
		
		#endregion

		#region Методы

		/// <summary>
		/// Routes to the static base lookup when no apartment is given, otherwise to the apartment,
		/// and casts the result.
		/// </summary>
		public static CDA_SECTION_VITAL_PARAMETERS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITAL_PARAMETERS)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITAL_PARAMETERS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key lookup with the same routing.
		/// </summary>
		public static CDA_SECTION_VITAL_PARAMETERS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITAL_PARAMETERS)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITAL_PARAMETERS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Adds paths only for a ValidationContext; other contexts get the base list as is.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Both parent link paths are added to the list.
				rc.Add(sipCdaDocinspect);
				rc.Add(sipCdaExaminationAttendingDoctor);
				// Nests the required paths of AKUZ.CDA_VITAL_PARAMETER_INFO under the child
				// collection path.
				rc.GetCollection(sicCdaVitalParameterInfos).Add(GetRequiredAttributes("AKUZ.CDA_VITAL_PARAMETER_INFO", context));
			}

			return rc;
		}
	
		#endregion

		/// <summary>
		/// Errors from the base come first, then the child errors, then the parent-link error.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ve = base.InternalValidate(context);

			// Zero items skips the check; with items, the base Validate checks them under the
			// child path.
			if (CdaVitalParameterInfos.Count > 0) 
			{
				Validate(context, sicCdaVitalParameterInfos, ve);
			}

			// If the doctor link is set and the inspection link is null, the check passes. If both
			// are null, one missing-document-link error is recorded, keyed on the CdaDocinspect
			// path only.
			if (CdaDocinspect == null && CdaExaminationAttendingDoctor == null)
			{
				ve[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
			}

			return ve;
		}
	}
}
//==============================
// aCdaSectionVitalParametersID      CdaSectionVitalParametersID
// pCdaExaminationAttendingDoctor    CdaExaminationAttendingDoctor
// pCdaDocinspect                    CdaDocinspect
// cCdaVitalParameterInfos           CdaVitalParameterInfos
