/*
 * Defines an oncology diagnoses section entity as an AKUZDataObject, holding a section GUID, a
 * reference to CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY and a child list of CdaDiagnosisOnkos.
 * The GetInstance overloads create or load objects by _Entity, through the inherited static lookup
 * or a given Apartment. For validation, GetRequiredAttributes nests the required paths of
 * AKUZ.CDA_DIAGNOSIS_ONKO under the child list. InternalValidate, adding to the base's errors,
 * validates the children when there are any and marks the list as required when it is empty.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Диагнозы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DIAGNOSIS_ONKO : AKUZDataObject
	{
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Диагнозы";
        /// <summary>
        /// Наименование сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DIAGNOSIS_ONKO";
		
		/// <summary>
		/// Passes the literal that _Entity holds, so direct construction and GetInstance name the
		/// same entity.
		/// </summary>
		public CDA_SECTION_DIAGNOSIS_ONKO() : 
				base("AKUZ.CDA_SECTION_DIAGNOSIS_ONKO")
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS_ONKO(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS_ONKO(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature; the base restores
		/// state.
		/// </summary>
		protected CDA_SECTION_DIAGNOSIS_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Returns this concrete class, forwarding the description, apartment and key unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_DIAGNOSIS_ONKO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
            return new CDA_SECTION_DIAGNOSIS_ONKO(this.DataName);
		}

        #region Поля и дочерние объекты

        /// <summary>
        /// The StepString carries the same text as aCdaSectionDiagnosisOnkoID; the constant indexes
        /// Fields.
        /// </summary>
        public static readonly StepString siaCdaSectionDiagnosisOnkoID = new StepString("CdaSectionDiagnosisOnkoID");
        /// <summary>
        /// идентификатор секции
        /// </summary>
        public GuidField CdaSectionDiagnosisOnkoID
		{
			get
			{
				// Returns the GuidField object itself, so the identifier is read and set through
				// the field.
				return (GuidField)this.Fields[aCdaSectionDiagnosisOnkoID];
			}
        }

        public static readonly StepString sipCdaSectionConclusionInstrumentalStudy = new StepString("CdaSectionConclusionInstrumentalStudy");
        public CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY CdaSectionConclusionInstrumentalStudy
		{
            get
            {
				// Reads the field's Value; the cast throws InvalidCastException if another type is
				// stored.
				return (CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)(this.Fields[pCdaSectionConclusionInstrumentalStudy].Value);
			}
			set
            {
				this.Fields[pCdaSectionConclusionInstrumentalStudy].Value = value;
			}
		}

        public static readonly StepString sicCdaDiagnosisOnkos = new StepString("CdaDiagnosisOnkos");
        public ChildList CdaDiagnosisOnkos
		{
			get
			{
				// The field itself is the ChildList; oncology diagnoses are added and removed
				// through the returned list.
				return (ChildList)this.Fields[cCdaDiagnosisOnkos];
			}
        }

        #endregion

        #region Поля и дочерние объекты, наименования

        /// <summary>
        /// Наименование поля "идентификатор секции"
        /// </summary>
        public const string aCdaSectionDiagnosisOnkoID = "CdaSectionDiagnosisOnkoID";
        /// <summary>
        /// Наименование поля
        /// </summary>
        public const string pCdaSectionConclusionInstrumentalStudy = "CdaSectionConclusionInstrumentalStudy";
        /// <summary>
        /// Наименование дочернего объекта
        /// </summary>
        public const string cCdaDiagnosisOnkos = "CdaDiagnosisOnkos";

        #endregion
		
		#region Методы для работы с объектом
		
        /// <summary>
        /// Получение нового объекта
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the Apartment creates
            // the object.
            return (CDA_SECTION_DIAGNOSIS_ONKO)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Загрузка существующего объекта по первичному ключу
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS_ONKO GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same two routes; the cast throws if the entity
            // yields another type.
            return (CDA_SECTION_DIAGNOSIS_ONKO)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
            // Only validation contexts get the child entity's paths; other contexts receive the
            // base's paths unchanged.
            if (context is ValidationContext)
            {
                result.GetCollection(sicCdaDiagnosisOnkos).Add(GetRequiredAttributes("AKUZ.CDA_DIAGNOSIS_ONKO", context));
            }
			return result;
		}

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are kept and the list check adds to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// Example: two oncology diagnoses send the list path to Validate with no error set
			// here; zero sets "Обязательное поле" on the list and checks no child.
			if (CdaDiagnosisOnkos.Count > 0)
            {
				this.Validate(context, sicCdaDiagnosisOnkos, result);
            }
            else
            {
				result[this, sicCdaDiagnosisOnkos] = "Обязательное поле";
			}
			return result;
		}
		
		#endregion
	}
}
