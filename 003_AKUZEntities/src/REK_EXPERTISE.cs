/*
 * Defines the base entity for the expertise records listed in REK_EVENT.RekExpertises, each
 * pointing back through RekEvent. REK_EXPERTISE_CLAIM, REK_EXPERTISE_DOC and REK_EXPERTISE_MENTAL
 * derive from it and reuse its constructors, creation pattern and validation. Besides its stored
 * fields it serves the computed ExpertiseTypeString, which is copied from an ExpertiseType
 * attribute that only the subclasses declare. GetRequiredAttributes always requests that attribute
 * through a cast to REK_EXPERTISE_MENTAL and, during validation, also Conclusion. InternalValidate
 * then requires Conclusion for every object except DRUG_KEK_RESULT instances.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    [Serializable]
    public class REK_EXPERTISE : AKUZDataObject
    {
        #region Конструкторы
        /// <summary>
        /// Subclasses call the protected string constructor with their own _Entity, so each derived
        /// type is created under its own data name while it shares these fields.
        /// </summary>
        public REK_EXPERTISE() : base(_Entity) { }
        protected REK_EXPERTISE(string DataName) : base(DataName) { }
        protected REK_EXPERTISE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REK_EXPERTISE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // Материализация
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Each subclass overrides both KernelGetObject methods; one that did not would get
            // plain REK_EXPERTISE objects from these.
            return new REK_EXPERTISE(od, apartment, pkValue);
        }
        // Новый объект
        protected override BaseObject KernelGetObject()
        {
            return new REK_EXPERTISE(this.DataName);
        }
        #endregion

        #region Свойства
        public GuidField RekExpertiseID
        {
            get
            {
                return (GuidField)this.Fields[aRekExpertiseID];
            }
        }
        /// <summary>
        /// REK_EVENT sorts its expertise list by this field when it builds ExpertiseTypes.
        /// </summary>
        public DateTimeField BeginTime
        {
            get
            {
                return (DateTimeField)this.Fields[aBeginTime];
            }
        }
        public StringField Annotation
        {
            get
            {
                return (StringField)this.Fields[aAnnotation];
            }
        }
        public StringField Achievementofresult
        {
            get
            {
                return (StringField)this.Fields[aAchievementofresult];
            }
        }
        /// <summary>
        /// InternalValidate makes this field mandatory for all objects except DRUG_KEK_RESULT ones.
        /// </summary>
        public StringField Conclusion
        {
            get
            {
                return (StringField)this.Fields[aConclusion];
            }
        }
        public StringField DefectsResultDescr
        {
            get
            {
                return (StringField)this.Fields[aDefectsResultDescr];
            }
        }
        public ChoiceField DefectsResult
        {
            get
            {
                return (ChoiceField)this.Fields[chDefectsResult];
            }
        }
        /// <summary>
        /// Back-reference to the owning event; REK_EXPERTISE_MENTAL follows it to reach the
        /// referral's DNPerpose.
        /// </summary>
        public REK_EVENT RekEvent
        {
            get
            {
                return (REK_EVENT)this.Fields[pRekEvent].Value;
            }
            set
            {
                this.Fields[pRekEvent].Value = value;
            }
        }
        public CDA_DOCUMENT_PROTOCOLEXTRACT CdaDocumentProtocolextract
        {
            get
            {
                return (CDA_DOCUMENT_PROTOCOLEXTRACT)this.Fields[lCdaDocumentProtocolextract].Value;
            }
            set
            {
                this.Fields[lCdaDocumentProtocolextract].Value = value;
            }
        }
        public CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CdaDocumentProtocolextractRev2
        {
            get
            {
                return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)this.Fields[lCdaDocumentProtocolextractRev2].Value;
            }
            set
            {
                this.Fields[lCdaDocumentProtocolextractRev2].Value = value;
            }
        }
        #endregion

        #region Вспомогательные классы
        /// <summary>
        /// Numeric codes for the DefectsResult choice field.
        /// </summary>
        public static class _DefectsResult
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion

        /// <summary>
        /// Typed factory: it routes by Apartment as REK_EVENT does and casts the result to
        /// REK_EXPERTISE.
        /// </summary>
        public new static REK_EXPERTISE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE)GetInstance(_Entity, isNew);
            else
                return (REK_EXPERTISE)apartment.GetInstance(_Entity, isNew);
        }
        public new static REK_EXPERTISE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE)GetInstance(_Entity, primaryKey);
            else
                return (REK_EXPERTISE)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Атрибуты
        /// <summary>
        /// Path and error-key wrappers for the attribute names below.
        /// </summary>
        public static readonly StepString siaRekExpertiseID = new StepString(aRekExpertiseID);
        public static readonly StepString siaBeginTime = new StepString(aBeginTime);
        public static readonly StepString siaAnnotation = new StepString(aAnnotation);
        public static readonly StepString siaAchievementofresult = new StepString(aAchievementofresult);
        public static readonly StepString siaConclusion = new StepString(aConclusion);
        public static readonly StepString siaDefectsResultDescr = new StepString(aDefectsResultDescr);
        public static readonly StepString sichDefectsResult = new StepString(chDefectsResult);
        public static readonly StepString sipRekEvent = new StepString(pRekEvent);
        public static readonly StepString silCdaDocumentProtocolextract = new StepString(lCdaDocumentProtocolextract);
        public static readonly StepString silCdaDocumentProtocolextractRev2 = new StepString(lCdaDocumentProtocolextractRev2);

        public const string aRekExpertiseID = "RekExpertiseID";
        public const string aBeginTime = "BeginTime";
        public const string aAnnotation = "Annotation";
        public const string aAchievementofresult = "Achievementofresult";
        public const string aConclusion = "Conclusion";
        public const string aDefectsResultDescr = "DefectsResultDescr";
        public const string chDefectsResult = "DefectsResult";
        public const string pRekEvent = "RekEvent";
        public const string lCdaDocumentProtocolextract = "CdaDocumentProtocolextract";
        public const string lCdaDocumentProtocolextractRev2 = "CdaDocumentProtocolextractRev2";
        // ----------------------------- Вычисляемые -----------------------------------
        public static readonly StepString siaExpertiseTypeString = new StepString(aExpertiseTypeString);
        /// <summary>
        /// A const is fixed at compile time, so the siaExpertiseTypeString initializer above may
        /// use it before this declaration.
        /// </summary>
        public const string aExpertiseTypeString = "ExpertiseTypeString";
        #endregion

        #region Прочие константы
        /// <summary>
        /// Readable label, separate from the _Entity key.
        /// </summary>
        public const string ObjectDescription = "Базовая сущность случаев экспертизы КЭК";
        public const string _Entity = "AKUZ.REK_EXPERTISE";
        #endregion

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // ExpertiseTypeString copies the ExpertiseType attribute as text. The name is a
            // literal here because this class declares no ExpertiseType of its own; each subclass
            // declares it as a choice field.
            if (of.Description.Name == aExpertiseTypeString)
                of.Value = GetAttributeAsString(new StepString("ExpertiseType"));
            else
                base.CalculateAttribute(of, step);
        }
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var pc = base.GetRequiredAttributes(context);

            // Added in every context: the path steps through a cast to REK_EXPERTISE_MENTAL before
            // ExpertiseType, so that value is requested along with the base paths.
            pc.Add(new Path(new StepAs("AKUZ.REK_EXPERTISE_MENTAL"), REK_EXPERTISE_MENTAL.sichExpertiseType));

            // Conclusion is requested only for a ValidationContext, which is where
            // InternalValidate tests it.
            if (context is ValidationContext)
            {
                pc.Add(siaConclusion);
            }

            return pc;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // New errors go into the collection returned by the base, so base checks and these
            // checks end up together; subclasses add theirs to this result in turn.
            var verr = base.InternalValidate(context);

            // The type test exempts DRUG_KEK_RESULT; for any other object an empty Conclusion
            // records an error under siaConclusion.
            if(!(this is DRUG_KEK_RESULT) && Conclusion.IsEmpty)
            {
                verr[this, siaConclusion] = "Обязательное поле";
            }

            return verr;
        }
    }
}
