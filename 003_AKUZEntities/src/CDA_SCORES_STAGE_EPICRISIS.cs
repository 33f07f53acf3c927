/*
 * Entity class for the stage-epicrisis section on objective assessment of the patient's state. It
 * owns a child list of CDA_SCORES_INFO_STAGE_EPICRISIS scale records and references its
 * CDA_SECTION_HOSP_STAGE_EPICRISIS owner. Unlike the plain entities, it overrides the validation
 * hooks. GetRequiredAttributes adds the children's required paths under the child-list symbol.
 * InternalValidate runs the base checks first and then validates the children through that same
 * symbol. Both hooks rely on sicCdaScoresInfoStageEpicrisiss holding the same text as the
 * cCdaScoresInfoStageEpicrisiss key of the child list.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;


using SELSARIA.Entities;
using FIAS.Entities;
using STOR.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.Entities;
using PHARM.Entities;
namespace AKUZ.Entities
{  
    [Serializable]
    public class CDA_SCORES_STAGE_EPICRISIS : AKUZDataObject
    {
        #region Поля объекта
        public const string aCdaScoresStageEpicrisisID = "CdaScoresStageEpicrisisID"; 
        public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis"; 
        /// <summary>
        /// Key of the child list, prefixed c. The symbol sicCdaScoresInfoStageEpicrisiss used by
        /// both validation overrides holds the same text.
        /// </summary>
        public const string cCdaScoresInfoStageEpicrisiss = "CdaScoresInfoStageEpicrisiss"; 
        #endregion
        #region Описание объекта
        /// <summary>
        /// Description text naming this as the section for the objectified assessment of the
        /// patient's condition.
        /// </summary>
        public const string ObjectDescription = "СЕКЦИЯ:  Объективизированная оценка состояния больного"; 
        public const string _Entity = "AKUZ.CDA_SCORES_STAGE_EPICRISIS";

        #endregion
        #region Конструктор
        public CDA_SCORES_STAGE_EPICRISIS() : base("AKUZ.CDA_SCORES_STAGE_EPICRISIS") { }
        protected CDA_SCORES_STAGE_EPICRISIS(string DataName): base(DataName){ }
        protected CDA_SCORES_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue){}
        protected CDA_SCORES_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both overrides return a new object of this class, so copies keep the child-list override
        /// behaviour.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SCORES_STAGE_EPICRISIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SCORES_STAGE_EPICRISIS(DataName);
        }
        #endregion
        #region Свойства
        public GuidField CdaScoresStageEpicrisisID
        {
            get { return (GuidField)Fields[aCdaScoresStageEpicrisisID]; }
        }

        /// <summary>
        /// Owning section. The getter casts the stored Value, so null gives null and another type
        /// throws InvalidCastException.
        /// </summary>
        public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
        {
            get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)Fields[pCdaSectionHospStageEpicrisis].Value; }
            set { Fields[pCdaSectionHospStageEpicrisis].Value = value;}
        }

        /// <summary>
        /// Returns the ChildList field itself; callers add or remove
        /// CDA_SCORES_INFO_STAGE_EPICRISIS records through it, and its Count decides whether
        /// InternalValidate checks children.
        /// </summary>
        public ChildList CdaScoresInfoStageEpicrisiss
        {
            get { return (ChildList)Fields[cCdaScoresInfoStageEpicrisiss]; }
        }
        #endregion
        #region Фабрики
        /// <summary>
        /// With no apartment the call goes to BaseObject.GetInstance, otherwise to that apartment;
        /// isNew is passed on as given.
        /// </summary>
        public static CDA_SCORES_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCORES_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SCORES_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Key lookup. A bool argument binds to the isNew overload instead of this one.
        /// </summary>
        public static CDA_SCORES_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
                return (CDA_SCORES_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SCORES_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Переопределение с дочерними объектами
        /// <summary>
        /// Starts from the base paths and, only for a ValidationContext, nests the child entity's
        /// own required attributes, looked up by its _Entity name, under the child-list symbol. Any
        /// other context gets the base paths alone.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicCdaScoresInfoStageEpicrisiss).Add(CDA_SCORES_INFO_STAGE_EPICRISIS.GetRequiredAttributes(CDA_SCORES_INFO_STAGE_EPICRISIS._Entity, context));
            }
            return paths;
        }

        /// <summary>
        /// The base errors come first, and child errors are added to the same collection. With an
        /// empty child list no child is checked and no error comes from this step, so zero scale
        /// records pass here.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validate = base.InternalValidate(context);
            if (CdaScoresInfoStageEpicrisiss.Count > 0)
            {
                // Validates each record of the child list addressed by the symbol, writing into
                // validate rather than returning a separate collection.
                base.Validate(context, sicCdaScoresInfoStageEpicrisiss, validate);
            }
            return validate;
        }
        #endregion
        #region Символики
        /// <summary>
        /// Symbols repeat the key texts: sia for the attribute, sip for the reference, sic for the
        /// child list.
        /// </summary>
        public static readonly StepString siaCdaScoresStageEpicrisisID = new StepString("CdaScoresStageEpicrisisID");
        public static readonly StepString sipCdaSectionHospStageEpicrisis = new StepString("CdaSectionHospStageEpicrisis");
        public static readonly StepString sicCdaScoresInfoStageEpicrisiss = new StepString("CdaScoresInfoStageEpicrisiss");
        #endregion
    }
}
