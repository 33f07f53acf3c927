namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using Common = PriteTra.Common;
    using Expression = PriteTra.Expression;

    /// <summary>
    /// CDA_ONKO_SURGICAL_OPERATION_PROTOCOL - Протокол оперативного вмешательства
    /// </summary>
    [Serializable()]
    public class CDA_ONKO_SURGICAL_OPERATION_PROTOCOL : CDA_DOCUMENT
    {
        /// <summary>
        /// Поле: CdaOnkoSurgicalOperationProtocolID - CdaOnkoSurgicalOperationProtocolID
        /// </summary>
        public const string aCdaOnkoSurgicalOperationProtocolID = "CdaOnkoSurgicalOperationProtocolID";

        /// <summary>
        /// Ключ: CdaOnkoSurgicalOperationProtocolID - CdaOnkoSurgicalOperationProtocolID
        /// </summary>
        public static readonly Expression.StepString siaCdaOnkoSurgicalOperationProtocolID = new Expression.StepString("CdaOnkoSurgicalOperationProtocolID");

        /// <summary>
        /// Свойство: CdaOnkoSurgicalOperationProtocolID - CdaOnkoSurgicalOperationProtocolID<br />
        /// Описание: CdaOnkoSurgicalOperationProtocolID
        /// </summary>
        public Common.Fields.GuidField CdaOnkoSurgicalOperationProtocolID
        {
            get
            {
                // The cast assumes a GuidField under this name. A field of another type makes the
                // getter throw InvalidCastException.
                return (Common.Fields.GuidField) Fields[aCdaOnkoSurgicalOperationProtocolID];
            }
        }
    
        /// <summary>
        /// Связь: CardNote - CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL<br />
        /// Описание: CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL
        /// </summary>
        public const string pCardNote = "CardNote";

        /// <summary>
        /// Ключ: CardNote - CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL
        /// </summary>
        public static readonly Expression.StepString sipCardNote = new Expression.StepString("CardNote");

        /// <summary>
        /// Свойство: CardNote - Карта случаев РМП (CN)<br />
        /// Описание: CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL
        /// </summary>
        public CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL CardNote
        {
            // CardNote is kept in a ReferenceField, while every section below uses a
            // LinkedObjectField. Each accessor must cast to the field type registered for its key,
            // or it throws.
            set
            {
                ((Common.Fields.ObjectField)Fields[pCardNote]).Value = (CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL)value;
            }
            get
            {
                // Returns null when no card note is linked. The cast throws only if another type
                // was stored.
                return (CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL) ((Common.Fields.ObjectField)Fields[pCardNote]).Value;
            }
        }
    
        /// <summary>
        /// Связь: Секция: CdaOnkoSectionReferenceDocs (Ссылка на документ) - CDA_ONKO_SECTION_REFERENCE_DOCS<br />
        /// 
        /// </summary>
        public const string lCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";

        /// <summary>
        /// Ключ: Секция: CdaOnkoSectionReferenceDocs (Ссылка на документ) - CDA_ONKO_SECTION_REFERENCE_DOCS
        /// </summary>
        public static readonly Expression.StepString silCdaOnkoSectionReferenceDocs = new Expression.StepString("CdaOnkoSectionReferenceDocs");

        /// <summary>
        /// Свойство: CdaOnkoSectionReferenceDocs - Секция: CdaOnkoSectionReferenceDocs (Ссылка на документ)<br />
        /// 
        /// </summary>
        public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs
        {
            // Optional section. InternalValidate does not require it, but CdaSectionsPaths still
            // lists it.
            set
            {
                ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionReferenceDocs]).Value = (CDA_ONKO_SECTION_REFERENCE_DOCS)value;
            }
            get
            {
                return (CDA_ONKO_SECTION_REFERENCE_DOCS) ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionReferenceDocs]).Value;
            }
        }

        /// <summary>
        /// Связь: Секция: CdaOnkoSectionPlansur (Плановое оперативное вмешательство) - CDA_ONKO_SECTION_PLANSUR<br />
        /// 
        /// </summary>
        public const string lCdaOnkoSectionPlansur = "CdaOnkoSectionPlansur";

        /// <summary>
        /// Ключ: Секция: CdaOnkoSectionPlansur (Плановое оперативное вмешательство) - CDA_ONKO_SECTION_PLANSUR
        /// </summary>
        public static readonly Expression.StepString silCdaOnkoSectionPlansur = new Expression.StepString("CdaOnkoSectionPlansur");

        /// <summary>
        /// Свойство: CdaOnkoSectionPlansur - Секция: CdaOnkoSectionPlansur (Плановое оперативное вмешательство)<br />
        /// 
        /// </summary>
        public CDA_ONKO_SECTION_PLANSUR CdaOnkoSectionPlansur
        {
            // Optional section like the reference documents. It has no check in InternalValidate,
            // yet it still appears in CdaSectionsPaths.
            set
            {
                ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionPlansur]).Value = (CDA_ONKO_SECTION_PLANSUR)value;
            }
            get
            {
                return (CDA_ONKO_SECTION_PLANSUR) ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionPlansur]).Value;
            }
        }

        /// <summary>
        /// Связь: Секция: CdaOnkoSectionState (Состояние) - CDA_ONKO_SECTION_STATE<br />
        /// 
        /// </summary>
        public const string lCdaOnkoSectionState = "CdaOnkoSectionState";

        /// <summary>
        /// Ключ: Секция: CdaOnkoSectionState (Состояние) - CDA_ONKO_SECTION_STATE
        /// </summary>
        public static readonly Expression.StepString silCdaOnkoSectionState = new Expression.StepString("CdaOnkoSectionState");

        /// <summary>
        /// Свойство: CdaOnkoSectionState - Секция: CdaOnkoSectionState (Состояние)<br />
        /// 
        /// </summary>
        public CDA_ONKO_SECTION_STATE CdaOnkoSectionState
        {
            // Required section. InternalValidate reports an error when GetAttribute for this path
            // returns null.
            set
            {
                ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionState]).Value = (CDA_ONKO_SECTION_STATE)value;
            }
            get
            {
                return (CDA_ONKO_SECTION_STATE) ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionState]).Value;
            }
        }

        /// <summary>
        /// Связь: Секция: CdaOnkoSectionSur (Операции) - CDA_ONKO_SECTION_SUR<br />
        /// 
        /// </summary>
        public const string lCdaOnkoSectionSur = "CdaOnkoSectionSur";

        /// <summary>
        /// Ключ: Секция: CdaOnkoSectionSur (Операции) - CDA_ONKO_SECTION_SUR
        /// </summary>
        public static readonly Expression.StepString silCdaOnkoSectionSur = new Expression.StepString("CdaOnkoSectionSur");

        /// <summary>
        /// Свойство: CdaOnkoSectionSur - Секция: CdaOnkoSectionSur (Операции)<br />
        /// 
        /// </summary>
        public CDA_ONKO_SECTION_SUR CdaOnkoSectionSur
        {
            // Required section. A null value here produces an error keyed to silCdaOnkoSectionSur.
            set
            {
                ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionSur]).Value = (CDA_ONKO_SECTION_SUR)value;
            }
            get
            {
                return (CDA_ONKO_SECTION_SUR) ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionSur]).Value;
            }
        }

        /// <summary>
        /// Связь: Секция: CdaOnkoSectionDgn (Диагнозы после оперативного вмешательства) - CDA_ONKO_SECTION_DGN<br />
        /// 
        /// </summary>
        public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";

        /// <summary>
        /// Ключ: Секция: CdaOnkoSectionDgn (Диагнозы после оперативного вмешательства) - CDA_ONKO_SECTION_DGN
        /// </summary>
        public static readonly Expression.StepString silCdaOnkoSectionDgn = new Expression.StepString("CdaOnkoSectionDgn");

        /// <summary>
        /// Свойство: CdaOnkoSectionDgn - Секция: CdaOnkoSectionDgn (Диагнозы после оперативного вмешательства)<br />
        /// 
        /// </summary>
        public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
        {
            // Required section. A null value here produces an error keyed to silCdaOnkoSectionDgn.
            set
            {
                ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionDgn]).Value = (CDA_ONKO_SECTION_DGN)value;
            }
            get
            {
                return (CDA_ONKO_SECTION_DGN) ((Common.Fields.LinkedObjectField)Fields[lCdaOnkoSectionDgn]).Value;
            }
        }

        /// <summary>
        /// Связь: Секция: VimisSectionMedicalCard (Данные о медицинских картах пациента) - VIMIS_SECTION_MEDICAL_CARD<br />
        /// 
        /// </summary>
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

        /// <summary>
        /// Ключ: Секция: VimisSectionMedicalCard (Данные о медицинских картах пациента) - VIMIS_SECTION_MEDICAL_CARD
        /// </summary>
        public static readonly Expression.StepString silVimisSectionMedicalCard = new Expression.StepString("VimisSectionMedicalCard");

        /// <summary>
        /// Свойство: VimisSectionMedicalCard - Секция: VimisSectionMedicalCard (Данные о медицинских картах пациента)<br />
        /// 
        /// </summary>
        public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
        {
            // Required section. A null value here produces an error keyed to
            // silVimisSectionMedicalCard.
            set
            {
                ((Common.Fields.LinkedObjectField)Fields[lVimisSectionMedicalCard]).Value = (VIMIS_SECTION_MEDICAL_CARD)value;
            }
            get
            {
                return (VIMIS_SECTION_MEDICAL_CARD) ((Common.Fields.LinkedObjectField)Fields[lVimisSectionMedicalCard]).Value;
            }
        }

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Протокол оперативного вмешательства";

        /// <summary>
        /// Сущность: AKUZ.CDA_ONKO_SURGICAL_OPERATION_PROTOCOL - CDA_ONKO_SURGICAL_OPERATION_PROTOCOL
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_SURGICAL_OPERATION_PROTOCOL";
    
        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_ONKO_SURGICAL_OPERATION_PROTOCOL() : 
            base("AKUZ.CDA_ONKO_SURGICAL_OPERATION_PROTOCOL")
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SURGICAL_OPERATION_PROTOCOL(string DataName) : 
            base(DataName)
        {
        }
    
        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_ONKO_SURGICAL_OPERATION_PROTOCOL(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor. It carries no extra state, so everything is restored by
        /// CDA_DOCUMENT.
        /// </summary>
        protected CDA_ONKO_SURGICAL_OPERATION_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Common.Apartment apartment, object pkValue)
        {
            // Factory the framework calls so that objects built from a description and key are of
            // this class, not of CDA_DOCUMENT.
            return new CDA_ONKO_SURGICAL_OPERATION_PROTOCOL(od, apartment, pkValue);
        }
    
        /// <summary>
        /// Фабричный метод создания нового объекта
        /// </summary>
        protected override Common.BaseObject KernelGetObject()
        {
            // Passing base.DataName keeps the entity name of the current object, which may differ
            // from _Entity when the protected string constructor was used.
            return new CDA_ONKO_SURGICAL_OPERATION_PROTOCOL(base.DataName);
        }
        
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SURGICAL_OPERATION_PROTOCOL GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // With no apartment, the static base lookup supplies the instance. With one, the
            // apartment creates it. The cast throws if _Entity resolves to another class.
            if (apartment == null)
            {
                return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL) GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
            } 
        }
    
        /// <summary>
        /// Статический метод получения экземпляра объекта
        /// </summary>
        public static CDA_ONKO_SURGICAL_OPERATION_PROTOCOL GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
        
            if (apartment == null)
            {
                // Same apartment rule as above, looked up by primary key instead of created.
                return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL) GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
            }
        }
    
        /// <summary>
        /// Внутренний метод валидации объекта
        /// </summary>
        protected override Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Rules of the base document run first. The section checks below only add to the
            // collection they return.
            Common.ValidateErrorsCollection result = base.InternalValidate(context);
        
            // Checks by path through GetAttribute, so only a null link is reported. A section that
            // is attached but has no content passes this check.
            if (GetAttribute(silCdaOnkoSectionState) == null)
            {
                // The error is keyed to this object and the section path, so it attaches to the
                // missing section rather than to the document as a whole.
                result[this, silCdaOnkoSectionState] = "Секция \"Состояние пациента\" обязательна к заполнению";
            }
            // Each check is independent of the others. A document missing all four sections gets
            // four errors in one pass, not just the first.
            if (GetAttribute(silCdaOnkoSectionSur) == null)
            {
                result[this, silCdaOnkoSectionSur] = "Секция \"Операции\" обязательна к заполнению";
            }
            if (GetAttribute(silCdaOnkoSectionDgn) == null)
            {
                result[this, silCdaOnkoSectionDgn] = "Секция \"Диагнозы после оперативного вмешательства\" обязательна к заполнению";
            }
            // The patient medical card section is required here too, even though it is a separate
            // section type from the oncology ones above.
            if (GetAttribute(silVimisSectionMedicalCard) == null)
            {
                result[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
            }
        
            // The reference documents and planned surgery sections have no check in this method
            // and may stay empty.
            return result;
        }
    
        /// <summary>
        /// The six sections of this document, the two optional ones included, in the order listed
        /// below. A section missing from this list is left out of whatever reads CdaSectionsPaths,
        /// even if it is filled in.
        /// </summary>
        public override Expression.PathsList CdaSectionsPaths
        {
            get
            {
                // Built on first read and cached. Later reads return the same list instance, so a
                // caller that modifies it changes what every later read sees.
                if (cdaSectionsPaths == null)
                    cdaSectionsPaths = new Expression.PathsList
                                       {
                                           silCdaOnkoSectionReferenceDocs,
                                           silCdaOnkoSectionPlansur,
                                           silCdaOnkoSectionState,
                                           silCdaOnkoSectionSur,
                                           silCdaOnkoSectionDgn,
                                           silVimisSectionMedicalCard
                                       };
                // After the first call this returns the cached list without rebuilding it, so
                // edits to the initializer take effect only for a fresh cache.
                return cdaSectionsPaths;
            }
        }
    }
    
}
