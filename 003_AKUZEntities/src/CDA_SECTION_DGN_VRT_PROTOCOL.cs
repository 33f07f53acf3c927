/*
 * Defines the VRT diagnoses section entity as an AKUZDataObject with a section GUID, two
 * references (EhrRusApke6ar2v5 and the VRT protocol) and a child list of VRT diagnoses. Objects
 * come from the GetInstance overloads, which resolve _Entity through the inherited static lookup
 * or through a given Apartment. During validation GetRequiredAttributes nests the required paths
 * of AKUZ.CDA_DGN_VRT_PROTOCOL under the child list. InternalValidate then starts from the base's
 * errors and adds one for an empty list, or validates the children when the list has entries.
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
	/// ВРТ. Диагнозы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_VRT_PROTOCOL : AKUZDataObject
	{
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "ВРТ. Диагнозы";
        /// <summary>
        /// Наименование сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DGN_VRT_PROTOCOL";
		
		/// <summary>
		/// Passes the same literal that _Entity holds, so direct construction and GetInstance name
		/// one entity.
		/// </summary>
		public CDA_SECTION_DGN_VRT_PROTOCOL() : 
				base("AKUZ.CDA_SECTION_DGN_VRT_PROTOCOL")
		{
		}
		
		protected CDA_SECTION_DGN_VRT_PROTOCOL(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_SECTION_DGN_VRT_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor with the standard ISerializable signature; the base restores
		/// all state.
		/// </summary>
		protected CDA_SECTION_DGN_VRT_PROTOCOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Returns this concrete class, forwarding the description, apartment and key unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_DGN_VRT_PROTOCOL(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
            return new CDA_SECTION_DGN_VRT_PROTOCOL(this.DataName);
		}

        #region Поля и дочерние объекты

        /// <summary>
        /// Each si* StepString carries the same text as its matching a/p/c constant; the constants
        /// index Fields, the StepString forms serve as paths and error keys.
        /// </summary>
        public static readonly StepString siaCdaSectionDgnVrtProtocolID = new StepString("CdaSectionDgnVrtProtocolID");
        /// <summary>
        /// идентификатор секции
        /// </summary>
        public GuidField CdaSectionDgnVrtProtocolID
		{
			get
			{
				// Returns the GuidField object itself, so callers read or set the identifier
				// through the field rather than through this property.
				return (GuidField)this.Fields[aCdaSectionDgnVrtProtocolID];
			}
        }

        public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
        /// <summary>
        /// Способ хирургического вмешательства
        /// </summary>
        public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
            get
            {
				// Reads the field's Value; the cast throws InvalidCastException if a value of
				// another type is stored.
				return (EHR_RUS_APKE6AR2V5)(this.Fields[pEhrRusApke6ar2v5].Value);
			}
			set
            {
				this.Fields[pEhrRusApke6ar2v5].Value = value;
			}
		}

        public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");
        /// <summary>
        /// Протокол ВРТ
        /// </summary>
        public CDA_PROTOCOL_VRT CdaProtocolVrt
		{
            get
            {
				// Same pattern as the reference above: Value is read and cast to CDA_PROTOCOL_VRT.
				return (CDA_PROTOCOL_VRT)(this.Fields[pCdaProtocolVrt].Value);
			}
			set
            {
				this.Fields[pCdaProtocolVrt].Value = value;
			}
		}

        public static readonly StepString sicCdaDgnVrtProtocols = new StepString("CdaDgnVrtProtocols");
        /// <summary>
        /// Дочернние объекты "ВРТ. Диагноз" в секции Диагнозы
        /// </summary>
        public ChildList CdaDgnVrtProtocols
		{
			get
			{
				// The field object is itself the ChildList; children are managed through the
				// returned list.
				return (ChildList)this.Fields[cCdaDgnVrtProtocols];
			}
        }

        #endregion

        #region Поля и дочерние объекты, наименования

        /// <summary>
        /// Наименование поля "идентификатор секции"
        /// </summary>
        public const string aCdaSectionDgnVrtProtocolID = "CdaSectionDgnVrtProtocolID";
        /// <summary>
        /// Наименование поля "Способ хирургического вмешательства"
        /// </summary>
        public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
        /// <summary>
        /// Наименование поля "Протокол ВРТ"
        /// </summary>
        public const string pCdaProtocolVrt = "CdaProtocolVrt";
        /// <summary>
        /// Наименование дочернего объекта "ВРТ. Диагноз"
        /// </summary>
        public const string cCdaDgnVrtProtocols = "CdaDgnVrtProtocols";

        #endregion
		
		#region Методы для работы с объектом
		
        /// <summary>
        /// Получение нового объекта
        /// </summary>
        public new static CDA_SECTION_DGN_VRT_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the inherited static lookup; otherwise the Apartment creates
            // the object. The cast throws if the entity yields another type.
            return (CDA_SECTION_DGN_VRT_PROTOCOL)(apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Загрузка существующего объекта по первичному ключу
        /// </summary>
        public new static CDA_SECTION_DGN_VRT_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same two routes as the overload above.
            return (CDA_SECTION_DGN_VRT_PROTOCOL)(apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
            // Child paths are added only for validation contexts; other contexts get just the
            // base's paths.
            if (context is ValidationContext)
            {
                result.GetCollection(sicCdaDgnVrtProtocols).Add(GetRequiredAttributes("AKUZ.CDA_DGN_VRT_PROTOCOL", context));
            }
			return result;
		}

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors found by the base are kept and the child-list check adds to them.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// Example: with zero diagnoses one "Обязательное поле" error is keyed to the list and
			// no child is checked; with two diagnoses Validate is run over the list path and may
			// add the children's errors to result.
			if (CdaDgnVrtProtocols.Count == 0)
            {
				result[this, sicCdaDgnVrtProtocols] = "Обязательное поле";
			}
            else
            {
				this.Validate(context, sicCdaDgnVrtProtocols, result);
			}
			return result;
		}
		
		#endregion
	}
}
