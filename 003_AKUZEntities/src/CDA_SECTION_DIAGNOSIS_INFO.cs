/*
 * Defines a diagnoses section entity as an AKUZDataObject that can be tied to an examination by
 * the attending doctor or to a preventive examination (CdaDocinspect), holding a section GUID and
 * a child list of nosological units. The GetInstance overloads create or load objects by _Entity,
 * through the inherited static lookup or a given Apartment. For validation, GetRequiredAttributes
 * lists the child entity's required paths and both document references. InternalValidate, adding
 * to the base's errors, requires at least one nosological unit and at least one of the two
 * document links.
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
	public class CDA_SECTION_DIAGNOSIS_INFO : AKUZDataObject
	{
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Диагнозы";
        /// <summary>
        /// Наименование сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DIAGNOSIS_INFO";
		
		/// <summary>
		/// Passes the literal that _Entity holds, so direct construction and GetInstance name the
		/// same entity.
		/// </summary>
		public CDA_SECTION_DIAGNOSIS_INFO() : 
				base("AKUZ.CDA_SECTION_DIAGNOSIS_INFO")
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS_INFO(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS_INFO(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature; the base restores
		/// state.
		/// </summary>
		protected CDA_SECTION_DIAGNOSIS_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Returns this concrete class, forwarding the description, apartment and key unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_DIAGNOSIS_INFO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
            return new CDA_SECTION_DIAGNOSIS_INFO(this.DataName);
		}

        #region Поля и дочерние объекты

        /// <summary>
        /// The StepString carries the same text as aCdaSectionDiagnosisInfoID; the constant indexes
        /// Fields, the StepString serves as path and error key.
        /// </summary>
        public static readonly StepString siaCdaSectionDiagnosisInfoID = new StepString("CdaSectionDiagnosisInfoID");
        /// <summary>
        /// идентификатор секции
        /// </summary>
        public GuidField CdaSectionDiagnosisInfoID
		{
			get
			{
				// Returns the GuidField object itself; the identifier is read and set through it.
				return (GuidField)this.Fields[aCdaSectionDiagnosisInfoID];
			}
        }

        public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString("CdaExaminationAttendingDoctor");
        /// <summary>
        /// Сведения об осмотре ЛПУ
        /// </summary>
        public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
		{
            get
            {
				// Reads the field's Value; the cast throws InvalidCastException if another type is
				// stored.
				return (CDA_EXAMINATION_ATTENDING_DOCTOR)(this.Fields[pCdaExaminationAttendingDoctor].Value);
			}
			set
            {
				this.Fields[pCdaExaminationAttendingDoctor].Value = value;
			}
		}

        public static readonly StepString sipCdaDocinspect = new StepString("CdaDocinspect");
        /// <summary>
        /// Профосмотр
        /// </summary>
        public CDA_DOCINSPECT CdaDocinspect
		{
            get
            {
				// Same pattern for the preventive examination link; InternalValidate treats this
				// reference and the one above as alternatives.
				return (CDA_DOCINSPECT)(this.Fields[pCdaDocinspect].Value);
			}
			set
            {
				this.Fields[pCdaDocinspect].Value = value;
			}
		}

        public static readonly StepString sicCdaIndicationNosologicalUnits = new StepString("CdaIndicationNosologicalUnits");
        /// <summary>
        /// Нозологическая единица
        /// </summary>
        public ChildList CdaIndicationNosologicalUnits
		{
			get
			{
				// The field itself is the ChildList of nosological units; children are managed
				// through the returned list.
				return (ChildList)this.Fields[cCdaIndicationNosologicalUnits];
			}
        }

        #endregion

        #region Поля и дочерние объекты, наименования

        /// <summary>
        /// Наименование поля "идентификатор секции"
        /// </summary>
        public const string aCdaSectionDiagnosisInfoID = "CdaSectionDiagnosisInfoID";
        /// <summary>
        /// Наименование поля "Сведения об осмотре ЛПУ"
        /// </summary>
        public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
        /// <summary>
        /// Наименование поля "Профосмотр"
        /// </summary>
        public const string pCdaDocinspect = "CdaDocinspect";
        /// <summary>
        /// Наименование дочернего объекта "Нозологическая единица"
        /// </summary>
        public const string cCdaIndicationNosologicalUnits = "CdaIndicationNosologicalUnits";

        #endregion
		
		#region Методы для работы с объектом
		
        /// <summary>
        /// Получение нового объекта
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the Apartment creates
            // the object.
            return (CDA_SECTION_DIAGNOSIS_INFO)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Загрузка существующего объекта по первичному ключу
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same two routes; the cast throws if the entity
            // yields another type.
            return (CDA_SECTION_DIAGNOSIS_INFO)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// Only validation contexts get these extra paths; other contexts receive the base's
			// paths unchanged.
			if (context is ValidationContext)
            {
                result.GetCollection(sicCdaIndicationNosologicalUnits).Add(GetRequiredAttributes("AKUZ.CDA_INDICATION_NOSOLOGICAL_UNIT", context));
                // Both document references are listed as required paths here, while
                // InternalValidate accepts either one being set.
                result.Add(sipCdaDocinspect);
                result.Add(sipCdaExaminationAttendingDoctor);
			}
			return result;
		}

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are kept; both checks below add to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty list gets its own message asking for a diagnosis with a nosological unit;
			// otherwise the children are passed to Validate.
			if (CdaIndicationNosologicalUnits.Count == 0)
            {
				result[this, sicCdaIndicationNosologicalUnits] = "Необходимо внести диагноз с указанием нозологической единицы";
            }
            else
            {
				this.Validate(context, sicCdaIndicationNosologicalUnits, result);
			}

            // Example: CdaDocinspect set and CdaExaminationAttendingDoctor null gives no error;
            // both null gives one "Отсутствует привязка к документу" error, keyed to
            // sipCdaDocinspect only.
            if ((CdaDocinspect == null) && (CdaExaminationAttendingDoctor == null))
            {
                result[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
            }

			return result;
		}
		
		#endregion
	}
}
