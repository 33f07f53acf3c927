/*
 * Defines the diagnoses section entity for a VMP/SMP direction document on top of
 * CDA_SECTION_DGN_MEDEXAMINFO, adding a link to the direction document and a child list of
 * diagnoses. The GetInstance overloads create or load objects by resolving _Entity, either through
 * the inherited static lookup or through a given Apartment. Validation works in two parts:
 * GetRequiredAttributes nests the required paths of AKUZ.CDA_DGN_VMPSMP under the child list, and
 * InternalValidate rejects an empty list or else passes the list to Validate.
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
	public class CDA_SECTION_DGN_VMPSMP : CDA_SECTION_DGN_MEDEXAMINFO
	{
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Диагнозы";
        /// <summary>
        /// Наименование сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DGN_VMPSMP";
		
		/// <summary>
		/// Passes the same literal that _Entity holds, so a directly built object and one from
		/// GetInstance name the same entity.
		/// </summary>
		public CDA_SECTION_DGN_VMPSMP() : 
				base("AKUZ.CDA_SECTION_DGN_VMPSMP")
		{
		}
		
		protected CDA_SECTION_DGN_VMPSMP(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_SECTION_DGN_VMPSMP(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature; restoring state
		/// is left entirely to the base.
		/// </summary>
		protected CDA_SECTION_DGN_VMPSMP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Returns an object of this concrete class rather than of the base, passing the
        /// description, apartment and key through unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_DGN_VMPSMP(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
            return new CDA_SECTION_DGN_VMPSMP(this.DataName);
		}

        #region Поля и дочерние объекты

        /// <summary>
        /// Holds the same text as pCdaDocumentVmpsmpDirection; the string constant indexes Fields,
        /// while the StepString form is used for required paths and error keys.
        /// </summary>
        public static readonly StepString sipCdaDocumentVmpsmpDirection = new StepString("CdaDocumentVmpsmpDirection");
        /// <summary>
        /// Документ направления на ВМП\СМП
        /// </summary>
        public CDA_DOCUMENT_VMPSMP_DIRECTION CdaDocumentVmpsmpDirection
		{
            get
            {
				// Reads the field's Value, not the field object; the cast throws
				// InvalidCastException if a value of another type is stored.
				return (CDA_DOCUMENT_VMPSMP_DIRECTION)(this.Fields[pCdaDocumentVmpsmpDirection].Value);
			}
			set
            {
				this.Fields[pCdaDocumentVmpsmpDirection].Value = value;
			}
		}

        public static readonly StepString sicCdaDgnVmpsmps = new StepString("CdaDgnVmpsmps");
        /// <summary>
        /// Дочернние объекты "ВМП\СМП. Диагноз" в секции Диагнозы
        /// </summary>
        public ChildList CdaDgnVmpsmps
		{
			get
			{
				// Here the field object itself is the ChildList, so children are added and removed
				// through the returned list.
				return (ChildList)this.Fields[cCdaDgnVmpsmps];
			}
        }

        #endregion

        #region Поля и дочерние объекты, наименования

        /// <summary>
        /// Наименование поля "Документ направления на ВМП\СМП"
        /// </summary>
        public const string pCdaDocumentVmpsmpDirection = "CdaDocumentVmpsmpDirection";
        /// <summary>
        /// Наименование дочернего объекта "ВМП\СМП. Диагноз"
        /// </summary>
        public const string cCdaDgnVmpsmps = "CdaDgnVmpsmps";

        #endregion
		
		#region Методы для работы с объектом
		
        /// <summary>
        /// Получение нового объекта
        /// </summary>
        public new static CDA_SECTION_DGN_VMPSMP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the given Apartment
            // creates the object.
            return (CDA_SECTION_DGN_VMPSMP)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Загрузка существующего объекта по первичному ключу
        /// </summary>
        public new static CDA_SECTION_DGN_VMPSMP GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (CDA_SECTION_DGN_VMPSMP)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
            // Only validation contexts get the child paths; any other context receives the base's
            // paths unchanged.
            if (context is ValidationContext)
            {
                result.GetCollection(sicCdaDgnVmpsmps).Add(GetRequiredAttributes("AKUZ.CDA_DGN_VMPSMP", context));
            }
			return result;
		}

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = new ValidateErrorsCollection();
			// Example: zero diagnoses gives one "Обязательное поле" error keyed to the list, and
			// no child is checked; with three diagnoses no error is set here and Validate runs
			// over the list path.
			if (CdaDgnVmpsmps.Count == 0)
            {
				result[this, sicCdaDgnVmpsmps] = "Обязательное поле";
			}
            else
            {
                this.Validate(context, sicCdaDgnVmpsmps, result);
			}
			return result;
		}
		
		#endregion
	}
}
