/*
 * Defines a flat diagnosis entity for a VMP voucher as an AKUZDataObject: an ICD code and disease
 * name as strings, a section GUID, a NosologicalType reference and a link to
 * CDA_DOCUMENT_PROVISION_VOUCHER_VMP. It has no child list and overrides neither
 * GetRequiredAttributes nor InternalValidate, so required paths and validation come entirely from
 * AKUZDataObject. Objects are created or loaded through the GetInstance overloads by _Entity, via
 * the inherited static lookup or a given Apartment.
 */
using System;

using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
	/// <summary>
	/// Диагнозы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DIAGNOSIS_INFO_VMP : AKUZDataObject
	{
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Диагнозы";
        /// <summary>
        /// Наименование сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DIAGNOSIS_INFO_VMP";
		
		/// <summary>
		/// Passes the literal that _Entity holds, so direct construction and GetInstance name the
		/// same entity.
		/// </summary>
		public CDA_SECTION_DIAGNOSIS_INFO_VMP() : 
				base("AKUZ.CDA_SECTION_DIAGNOSIS_INFO_VMP")
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS_INFO_VMP(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_SECTION_DIAGNOSIS_INFO_VMP(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature; the base restores
		/// state.
		/// </summary>
		protected CDA_SECTION_DIAGNOSIS_INFO_VMP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Returns this concrete class, forwarding the description, apartment and key unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_DIAGNOSIS_INFO_VMP(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
            return new CDA_SECTION_DIAGNOSIS_INFO_VMP(this.DataName);
		}

        #region Поля и дочерние объекты

        /// <summary>
        /// Each si* StepString carries the same text as its matching a/p constant below; the
        /// constants index Fields, the StepString forms are the path tokens.
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString("MkbCode");
        /// <summary>
        /// Диагноз по МКБ
        /// </summary>
        public StringField MkbCode
		{
			get
			{
				// Returns the StringField object, not a string, so the code is read and written
				// through the field.
				return (StringField)this.Fields[aMkbCode];
			}
        }

        public static readonly StepString siaMkbDescription = new StepString("MkbDescription");
        /// <summary>
        /// Наименование заболевания
        /// </summary>
        public StringField MkbDescription
		{
			get
			{
				// Same as MkbCode: the field object is returned and its text is handled through
				// it.
				return (StringField)this.Fields[aMkbDescription];
			}
        }

        public static readonly StepString siaCdaSectionDiagnosisInfoVmpID = new StepString("CdaSectionDiagnosisInfoVmpID");
        /// <summary>
        /// идентификатор секции
        /// </summary>
        public GuidField CdaSectionDiagnosisInfoVmpID
		{
			get
			{
				// Returns the GuidField object; the section identifier is read and set through the
				// field.
				return (GuidField)this.Fields[aCdaSectionDiagnosisInfoVmpID];
			}
        }

        public static readonly StepString sipNosologicalType = new StepString("NosologicalType");
        /// <summary>
        /// Тип установленного диагноза
        /// </summary>
        public EHR_RUS_MK291QG5LN NosologicalType
		{
            get
            {
				// Reads the field's Value and casts it to EHR_RUS_MK291QG5LN; the cast throws
				// InvalidCastException if another type is stored.
				return (EHR_RUS_MK291QG5LN)(this.Fields[pNosologicalType].Value);
			}
			set
            {
				this.Fields[pNosologicalType].Value = value;
			}
		}

        public static readonly StepString sipCdaDocumentProvisionVoucherVmp = new StepString("CdaDocumentProvisionVoucherVmp");
        public CDA_DOCUMENT_PROVISION_VOUCHER_VMP CdaDocumentProvisionVoucherVmp
		{
            get
            {
				// Reads the voucher link from the field's Value; assigning stores the object
				// straight into that Value.
				return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)(this.Fields[pCdaDocumentProvisionVoucherVmp].Value);
			}
			set
            {
				this.Fields[pCdaDocumentProvisionVoucherVmp].Value = value;
			}
		}

        #endregion

        #region Поля и дочерние объекты, наименования

        /// <summary>
        /// Наименование поля "Диагноз по МКБ"
        /// </summary>
        public const string aMkbCode = "MkbCode";
        /// <summary>
        /// Наименование поля "Наименование заболевания"
        /// </summary>
        public const string aMkbDescription = "MkbDescription";
        /// <summary>
        /// Наименование поля "идентификатор секции"
        /// </summary>
        public const string aCdaSectionDiagnosisInfoVmpID = "CdaSectionDiagnosisInfoVmpID";
        /// <summary>
        /// Наименование поля "Тип установленного диагноза"
        /// </summary>
        public const string pNosologicalType = "NosologicalType";
        /// <summary>
        /// Наименование поля "Направление на ВМП"
        /// </summary>
        public const string pCdaDocumentProvisionVoucherVmp = "CdaDocumentProvisionVoucherVmp";
        #endregion
		
		#region Методы для работы с объектом
		
        /// <summary>
        /// Получение нового объекта
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS_INFO_VMP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the Apartment creates
            // the object. The cast throws if the entity yields another type.
            return (CDA_SECTION_DIAGNOSIS_INFO_VMP)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Загрузка существующего объекта по первичному ключу
        /// </summary>
        public new static CDA_SECTION_DIAGNOSIS_INFO_VMP GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same two routes as the overload above.
            return (CDA_SECTION_DIAGNOSIS_INFO_VMP)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
		
		#endregion
	}
}
