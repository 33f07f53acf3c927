/*
 * Defines the diagnoses section entity of a protocol-extract document as an AKUZDataObject,
 * holding a section GUID, a reference to CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 and a child list of
 * CdaDiagnosisV2s. The GetInstance overloads create or load objects by _Entity, through the
 * inherited static lookup or a given Apartment. For validation, GetRequiredAttributes nests the
 * required paths of AKUZ.CDA_DIAGNOSIS_V2 under the child list. InternalValidate adds to the
 * base's errors: it validates the children when there are any and reports the list as required
 * when it is empty.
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
	/// Секция Диагнозы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DIAGNOSIS : AKUZDataObject
	{
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Секция Диагнозы";
        /// <summary>
        /// Наименование сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DIAGNOSIS";
		
		/// <summary>
		/// Passes the literal that _Entity holds, so direct construction and GetInstance name the
		/// same entity.
		/// </summary>
		public CDA_SECTION_DIAGNOSIS() : 
				base("AKUZ.CDA_SECTION_DIAGNOSIS")
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature; the base restores
		/// state.
		/// </summary>
		protected CDA_SECTION_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Returns this concrete class, forwarding the description, apartment and key unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_DIAGNOSIS(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
            return new CDA_SECTION_DIAGNOSIS(this.DataName);
		}

        #region Поля и дочерние объекты

        /// <summary>
        /// The StepString and the matching aCdaSectionDiagnosisID constant carry the same text; the
        /// constant indexes Fields.
        /// </summary>
        public static readonly StepString siaCdaSectionDiagnosisID = new StepString("CdaSectionDiagnosisID");
        /// <summary>
        /// идентификатор секции
        /// </summary>
        public GuidField CdaSectionDiagnosisID
		{
			get
			{
				// Returns the GuidField object, not a Guid value, so the identifier is read and
				// written through the field.
				return (GuidField)this.Fields[aCdaSectionDiagnosisID];
			}
        }

        public static readonly StepString sipCdaDocumentProtocolextractRev2 = new StepString("CdaDocumentProtocolextractRev2");
        public CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CdaDocumentProtocolextractRev2
		{
            get
            {
				// Reads the field's Value; the cast throws InvalidCastException if another type is
				// stored.
				return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)(this.Fields[pCdaDocumentProtocolextractRev2].Value);
			}
			set
            {
				this.Fields[pCdaDocumentProtocolextractRev2].Value = value;
			}
		}

        public static readonly StepString sicCdaDiagnosisV2s = new StepString("CdaDiagnosisV2s");
        public ChildList CdaDiagnosisV2s
		{
			get
			{
				// The field itself is the ChildList; children are added and removed through the
				// returned list.
				return (ChildList)this.Fields[cCdaDiagnosisV2s];
			}
        }

        #endregion

        #region Поля и дочерние объекты, наименования

        /// <summary>
        /// Наименование поля "идентификатор секции"
        /// </summary>
        public const string aCdaSectionDiagnosisID = "CdaSectionDiagnosisID";
        /// <summary>
        /// Наименование поля
        /// </summary>
        public const string pCdaDocumentProtocolextractRev2 = "CdaDocumentProtocolextractRev2";
        /// <summary>
        /// Наименование дочернего объекта
        /// </summary>
        public const string cCdaDiagnosisV2s = "CdaDiagnosisV2s";
        #endregion
		
		#region Методы для работы с объектом
		
        /// <summary>
        /// Получение нового объекта
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the Apartment creates
            // the object.
            return (CDA_SECTION_DIAGNOSIS)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Загрузка существующего объекта по первичному ключу
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same two routes; the cast throws if the entity
            // yields another type.
            return (CDA_SECTION_DIAGNOSIS)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
            // Only validation contexts get the child entity's paths; others get the base's paths
            // unchanged.
            if (context is ValidationContext)
            {
                result.GetCollection(sicCdaDiagnosisV2s).Add(GetRequiredAttributes("AKUZ.CDA_DIAGNOSIS_V2", context));
            }
			return result;
		}

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are kept; the check below adds to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// Example: one or more diagnoses sends the list path to Validate and sets no error
			// here; zero diagnoses sets "Обязательное поле" on the list and checks no child.
			if (CdaDiagnosisV2s.Count > 0)
            {
				this.Validate(context, sicCdaDiagnosisV2s, result);
            }
            else
            {
				result[this, sicCdaDiagnosisV2s] = "Обязательное поле";
			}
			return result;
		}
		
		#endregion
	}
}
