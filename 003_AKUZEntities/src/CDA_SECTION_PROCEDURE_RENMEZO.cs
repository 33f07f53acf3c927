/*
 * Models a CDA section that groups procedure records, with an identifier, two document links and
 * one child list, plus factory overloads and validation. Under a ValidationContext,
 * GetRequiredAttributes nests the procedure type's required attributes under the child-list path
 * and adds both document links. InternalValidate then requires at least one document link and
 * validates the child list when it has entries.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Раздел СДА "Медицинские процедуры"; Table: CDA_SECTION_PROCEDURE_RENMEZO; Primary Key: CdaSectionProcedureRenmezoID
	/// </summary>

	[Serializable]
	public class CDA_SECTION_PROCEDURE_RENMEZO : AKUZDataObject 
	{
		#region Constants
		
        public new const	string	aCdaSectionProcedureRenmezoID = "CdaSectionProcedureRenmezoID";
        public new const	string	pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        public new const	string	pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        /// <summary>
        /// The child-list key shares its line with ObjectDescription, the display title. Its
        /// property returns a ChildList with no setter.
        /// </summary>
        public new const	string	cCdaProcedureAkeneos = "CdaProcedureAkeneos";public new const    string  ObjectDescription = "Медицинские процедуры";
        /// <summary>
        /// GetInstance passes _Entity to the factory, and the public constructor repeats the same
        /// text as a literal, so both must change together.
        /// </summary>
        public new const    string _Entity = "AKUZ.CDA_SECTION_PROCEDURE_RENMEZO";		
		#endregion

		#region Constructors
        public CDA_SECTION_PROCEDURE_RENMEZO () : base("AKUZ.CDA_SECTION_PROCEDURE_RENMEZO") {}
    	
		protected CDA_SECTION_PROCEDURE_RENMEZO (string DataName) : base(DataName)
    	{}

		protected CDA_SECTION_PROCEDURE_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue):
			base (od, apartment, pkValue)
		{}

		protected CDA_SECTION_PROCEDURE_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base (info, context)
		{}

		/// <summary>
		/// Virtual dispatch makes base-class calls to this hook create this class with the given
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_PROCEDURE_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PROCEDURE_RENMEZO(DataName);
		}

		#endregion

		#region properties

		public GuidField CdaSectionProcedureRenmezoID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionProcedureRenmezoID];
			}
		}
 
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value;
			}
		}
 
		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value;
			}
		}
 
		/// <summary>
		/// Read-only; the list's Count decides whether InternalValidate validates it.
		/// </summary>
		public ChildList CdaProcedureAkeneos
		{
			get
			{
				return (ChildList)Fields[cCdaProcedureAkeneos];
			}
		}
		#endregion

		#region Public static methods

		/// <summary>
		/// Создает новый экземпляр CDA_SECTION_PROCEDURE_RENMEZO или вызывает существующий для редактирования
		/// </summary>
		/// <param name="isNew">Определяет нужно ли сразу создать объект в БД</param>
		/// <param name="apartment">Подразделение, на базе которого создается объект</param>
		/// <returns>Новый или открытый объект в режиме редактирования</returns>
		public new static CDA_SECTION_PROCEDURE_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // Uses the apartment's factory when one is given, or else the static BaseObject one,
            // and casts the result. GetInstance() binds here and passes isNew true.
            return apartment == null ? (CDA_SECTION_PROCEDURE_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
			                                          : (CDA_SECTION_PROCEDURE_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Загружает из БД объект по идентификатору
		/// </summary>
		/// <param name="primaryKey">Идентификатор загружаемого объекта</param>
		/// <param name="apartment">Подразделение, на базе которого будет создан объект</param>
		/// <returns>Загруженный объект в режиме просмотра</returns>
		public new static CDA_SECTION_PROCEDURE_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // A bool argument binds to the overload above, so this one is reached with a key value
            // such as the section's Guid identifier.
            return apartment == null ? (CDA_SECTION_PROCEDURE_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
   			                                          :	(CDA_SECTION_PROCEDURE_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Validation support

		/// <summary>
		/// Метод возвращает список атрибутов, необходимых для выполнения операций с объектами класса.
		/// </summary>
		/// <param name="context">Контекст, для которого необходимо выполнить метод.</param>
		/// <returns>Список атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Only a ValidationContext adds anything; other contexts get the base list unchanged.
			PathsCollection lstAttributePath = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// Nests the procedure entity's required attributes, looked up by that entity's
				// name with the same context, under the child-list path.
				lstAttributePath.GetCollection(sicCdaProcedureAkeneos).Add(CDA_PROCEDURE_RENMEZO.GetRequiredAttributes("AKUZ.CDA_PROCEDURE_RENMEZO", context));
				// Both discharge links are added because InternalValidate checks them for null.
				lstAttributePath.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
				lstAttributePath.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
			}
			return lstAttributePath;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

			// Either discharge link satisfies the rule. With only the hospital link set, no error
			// is added; with neither set, one error is recorded under the maternity path.
			if(CdaHospitalDischargeEpicrisisRenmezo == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null)
			{
                errors[this, sipCdaMatherinityHospDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
			}

			// An empty child list is skipped, and a non-empty one is validated under its step with
			// the shared errors collection.
			if(CdaProcedureAkeneos.Count > 0)
			{
			    Validate(context, sicCdaProcedureAkeneos, errors);
			}
            
            return errors;
        }
		#endregion
		#region Expression Steps
        
        /// <summary>
        /// These steps carry the same text as the constants. The sip and sic ones are passed to
        /// Add, GetCollection and Validate.
        /// </summary>
        public new static readonly StepString siaCdaSectionProcedureRenmezoID = new StepString("CdaSectionProcedureRenmezoID");
        public new static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");
        public new static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
        public new static readonly StepString sicCdaProcedureAkeneos = new StepString("CdaProcedureAkeneos");
		#endregion
	}
}
