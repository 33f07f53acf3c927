/*
 * Extends the inherited CDA_SECTION_PROC section with a pointer to a CDA_HOSPITAL_EPICRIS parent
 * and a list of lab research records, and tightens validation. For validation contexts only,
 * GetRequiredAttributes adds the lab records' required attributes. InternalValidate first keeps
 * the base errors, then requires at least one entry across the research, consultation and lab
 * lists, and finally validates the lab entries into the same error collection. The research and
 * consultation lists and their sic paths are inherited, not declared here.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_PROC_HOSP_EPICRIS : CDA_SECTION_PROC
	{

		#region Constants.

		/// <summary>
		/// Указатель на родительский объект - Выписной эпикриз больного
		/// </summary>
		public const string pCdaHospitalEpicris = "CdaHospitalEpicris";

		/// <summary>
		/// Коллекция - Проведенные лабораторные исследования и функциональные исследования в эпикризе стационара
		/// </summary>
		public const string cCdaHospEpicrisLabResearchs = "CdaHospEpicrisLabResearchs";

		public const string ObjectDescription = "Диагностические исследования и консультации в эпикризе стационара";
		public const string _Entity = "AKUZ.CDA_SECTION_PROC_HOSP_EPICRIS";

		#endregion

		#region Constructors.

		/// <summary>
		/// Passes this class's entity name instead of the parent's, so the base constructors
		/// receive the derived entity name.
		/// </summary>
		public CDA_SECTION_PROC_HOSP_EPICRIS()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_PROC_HOSP_EPICRIS(string DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_PROC_HOSP_EPICRIS(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор клона. Создается клон объекта, сериализованного с потока.
		/// </summary>
		protected CDA_SECTION_PROC_HOSP_EPICRIS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public.

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_PROC_HOSP_EPICRIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PROC_HOSP_EPICRIS(base.DataName);
		}

		/// <summary>
		/// Указатель на родительский объект - Выписной эпикриз больного
		/// </summary>
		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
		{
			get { return (CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value; }
			set { Fields[pCdaHospitalEpicris].Value = value; }
		}

		/// <summary>
		/// Коллекция - Проведенные лабораторные исследования и функциональные исследования в эпикризе стационара
		/// </summary>
		public ChildList CdaHospEpicrisLabResearchs
		{
			get { return (ChildList)Fields[cCdaHospEpicrisLabResearchs]; }
		}

		public static CDA_SECTION_PROC_HOSP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROC_HOSP_EPICRIS)BaseObject.GetInstance(_Entity, isNew);
			}

			return (CDA_SECTION_PROC_HOSP_EPICRIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_PROC_HOSP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROC_HOSP_EPICRIS)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (CDA_SECTION_PROC_HOSP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base result is extended rather than rebuilt, so attributes required by the
			// inherited implementation stay in it.
			PathsCollection result = base.GetRequiredAttributes(context);

			// Any other kind of context gets the base paths back unchanged.
			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaHospEpicrisLabResearchs).Add(GetRequiredAttributes("AKUZ.CDA_HOSP_EPICRIS_LAB_RESEARCH", context));
			}

			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			// The rule passes as long as any one list is non-empty. For example, 0 research, 0
			// consultations and 2 lab records pass; only all three at 0 fail.
			if (CdaResearchs.Count == 0 && CdaConsultations.Count == 0 && CdaHospEpicrisLabResearchs.Count == 0)
			{
				// The same message is written under each of the three paths, so every list
				// involved carries the error.
				result[this, sicCdaResearchs] = "Консультации, исследования или лабораторные исследования должны быть заполнены";
				result[this, sicCdaConsultations] = "Консультации, исследования или лабораторные исследования должны быть заполнены";
				result[this, sicCdaHospEpicrisLabResearchs] = "Консультации, исследования или лабораторные исследования должны быть заполнены";
			}

			//
			// Проверка опустошенных объектов.
			//
			if (CdaHospEpicrisLabResearchs.Count > 0)
			{
				// An empty lab list is skipped. When all three lists are empty, the errors written
				// above already report it.
				Validate(context, sicCdaHospEpicrisLabResearchs, result);
			}

			return result;
		}

		#endregion

		#region Для механизма Expression.

		public static readonly StepString sipCdaHospitalEpicris = new StepString(pCdaHospitalEpicris);
		public static readonly StepString sicCdaHospEpicrisLabResearchs = new StepString(cCdaHospEpicrisLabResearchs);

		#endregion

	}
}
