using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
using EHR;
using STOR;
using FIAS;
using SELSARIA;
using OBSC;
using VMP;
using PHARM;
using System.Data.OleDb;

namespace AKUZ.Entities
{
    /// <summary>
    /// Источник: ИЭМК
    /// ЗГТ: Анамнез жизни
    /// Секция: Анамнез, жизни, не вошедший в строку 1> с наборами данных: наборы документов; типы документов; 
    /// </summary>
    [Serializable]
    public class CDA_SECTION_LANAM_PREOP_EPICRIS : AKUZDataObject
    {
        /// <summary>
        /// Жизненный анамнез (aLifeAnamnesis)
        /// </summary>
        public const string aLifeAnamnesis = "LifeAnamnesis";
        
        /// <summary>
        /// Краткое профессиональное описание (aEmploymentDescription)
        /// </summary>
        public const string aEmploymentDescription = "EmploymentDescription";
        
        /// <summary>
        /// Идентификатор (ID) (aCdaSectionLanamPreopEpicrisID)
        /// </summary>
        public const string aCdaSectionLanamPreopEpicrisID = "CdaSectionLanamPreopEpicrisID";
        // Navigation properties:
        
        /// <summary>
        /// Роль стороны «Паспортные данные» (pEhrRusH6K2RK7817)
        /// </summary>
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        
        /// <summary>
        /// Раздел «Секция Анамнез, жизни, не вошедший в строку 1> протокола» (pCdaDocPreopEpicris)
        /// </summary>
        public const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";
        
        /// <summary>
        /// Роль стороны «Разделы «Особые ситуации» из 1-го Этапного эпикриза (аномалия анамнеза)» (cCdaDisInfoLanamStageEpicrisiss)
        /// </summary>
        public const string cCdaDisInfoLanamStageEpicrisiss = "CdaDisInfoLanamStageEpicrisiss";
        
        /// <summary>
        /// Роль стороны «Сведения о социально значимых факторах риска» (cCdaSocFactorStageEpicrisiss)
        /// </summary>
        public const string cCdaSocFactorStageEpicrisiss = "CdaSocFactorStageEpicrisiss";
        
        /// <summary>
        /// Роль стороны «Сведения о профессиональных вредностях» (cCdaOcupHazardStageEpicrisiss)
        /// </summary>
        public const string cCdaOcupHazardStageEpicrisiss = "CdaOcupHazardStageEpicrisiss";
        
        /// <summary>
        /// Роль стороны «Разделы N «Вредные привычки» из 1-го Этапного эпикриза» (cCdaBadHabitStageEpicrisiss)
        /// </summary>
        public const string cCdaBadHabitStageEpicrisiss = "CdaBadHabitStageEpicrisiss";
        
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Анамнез жизни";
        
        /// <summary>
        /// Укороченное имя
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_LANAM_PREOP_EPICRIS";
        
        #region Constructors
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        public CDA_SECTION_LANAM_PREOP_EPICRIS() : base("AKUZ.CDA_SECTION_LANAM_PREOP_EPICRIS") 
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LANAM_PREOP_EPICRIS(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LANAM_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor for this [Serializable] type. The section declares no state
        /// of its own, so everything is restored by the base.
        /// </summary>
        protected CDA_SECTION_LANAM_PREOP_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        
        #region Class methods
         /// <summary>
         /// Returns this concrete class for the given description, apartment and key, so that
         /// instances built through the base keep the typed properties and survive the casts in
         /// GetInstance.
         /// </summary>
         protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LANAM_PREOP_EPICRIS(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Passes on the current DataName rather than the entity name used by the public
        /// constructor, so the new object keeps the name this instance was created under.
        /// </summary>
        protected override BaseObject KernelGetObject() 
        {
            return new CDA_SECTION_LANAM_PREOP_EPICRIS(DataName);
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Жизненный анамнез (Поле)
        /// </summary>
        public PriteTra.Common.Fields.StringField LifeAnamnesis { 
            get { 
                // The field is looked up by its constant name and cast. If the description
                // registers it with another field type, the cast throws InvalidCastException.
                // There is no setter: the value is read and written through the returned field
                // object.
                return ((PriteTra.Common.Fields.StringField)(Fields[aLifeAnamnesis]));
            }
        }
        
        /// <summary>
        /// Краткое профессиональное описание (Поле)
        /// </summary>
        public PriteTra.Common.Fields.StringField EmploymentDescription { 
            get { 
                return ((PriteTra.Common.Fields.StringField)(Fields[aEmploymentDescription]));
            }
        }
        
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionLanamPreopEpicrisID { 
            get { 
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionLanamPreopEpicrisID]));
            }
        }
        
        /// <summary>
        /// Роль стороны «Паспортные данные» (Сущность)
        /// </summary>
        public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817 { 
            get { 
                // Yields null while no object is linked. The cast fails only if the stored value
                // is of another type.
                return ((EHR.Entities.EHR_RUS_H6K2RK7817)(Fields[pEhrRusH6K2RK7817].Value));
            }
            set { 
                Fields[pEhrRusH6K2RK7817].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Анамнез, жизни, не вошедший в строку 1> протокола» (Сущность)
        /// </summary>
        public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris { 
            get { 
                return ((CDA_DOC_PREOP_EPICRIS)(Fields[pCdaDocPreopEpicris].Value));
            }
            set { 
                Fields[pCdaDocPreopEpicris].Value = value;
            }
        }
        
        /// <summary>
        /// Роль стороны «Разделы «Особые ситуации» из 1-го Этапного эпикриза (аномалия анамнеза)» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaDisInfoLanamStageEpicrisiss { 
            get { 
                // Getter only, so callers change the items of this list but cannot replace the
                // list itself.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaDisInfoLanamStageEpicrisiss]));
            }
        }
        
        /// <summary>
        /// Роль стороны «Сведения о социально значимых факторах риска» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSocFactorStageEpicrisiss { 
            get { 
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaSocFactorStageEpicrisiss]));
            }
        }
        
        /// <summary>
        /// Роль стороны «Сведения о профессиональных вредностях» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaOcupHazardStageEpicrisiss { 
            get { 
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaOcupHazardStageEpicrisiss]));
            }
        }
        
        /// <summary>
        /// Роль стороны «Разделы N «Вредные привычки» из 1-го Этапного эпикриза» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaBadHabitStageEpicrisiss { 
            get { 
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaBadHabitStageEpicrisiss]));
            }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// With no apartment, the static BaseObject lookup is used; otherwise the lookup goes
        /// through the given apartment. The `new` modifier hides the base method, so calls made
        /// through BaseObject do not reach this version.
        /// </summary>
        public static new CDA_SECTION_LANAM_PREOP_EPICRIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LANAM_PREOP_EPICRIS)(BaseObject.GetInstance(_Entity, isNew));
            else
                return (CDA_SECTION_LANAM_PREOP_EPICRIS)(apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// A bool argument binds to the overload above, not to this one. GetInstance(false) passes
        /// isNew = false and does not look up a primary key equal to false.
        /// </summary>
        public static new CDA_SECTION_LANAM_PREOP_EPICRIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LANAM_PREOP_EPICRIS)(BaseObject.GetInstance(_Entity, primaryKey));
            else
                return (CDA_SECTION_LANAM_PREOP_EPICRIS)(apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion

        #region Required  & Validation  
        /// <summary>
        /// Extra paths are added only for a ValidationContext; any other context gets just the base
        /// set. Each child collection receives the required paths of its child entity, which is
        /// looked up by name. These strings must therefore match the child entities' _Entity
        /// values.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var baseRequired = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                baseRequired.GetCollection(sicCdaDisInfoLanamStageEpicrisiss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS", context));
                baseRequired.GetCollection(sicCdaSocFactorStageEpicrisiss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SOC_FACTOR_STAGE_EPICRISIS", context));
                baseRequired.GetCollection(sicCdaOcupHazardStageEpicrisiss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_OCUP_HAZARD_STAGE_EPICRISIS", context));
                baseRequired.GetCollection(sicCdaBadHabitStageEpicrisiss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_BAD_HABIT_STAGE_EPICRISIS", context));
            }
            return baseRequired;
        }
        /// <summary>
        /// Base errors are collected first, and the collection checks add to the same result. All
        /// four collections are optional. An empty one is skipped and produces no error; a
        /// non-empty one is passed to Validate under its step path.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            if (CdaDisInfoLanamStageEpicrisiss.Count > 0)
                Validate(context, sicCdaDisInfoLanamStageEpicrisiss, retVal);
            if (CdaSocFactorStageEpicrisiss.Count > 0)
                Validate(context, sicCdaSocFactorStageEpicrisiss, retVal);
            if (CdaOcupHazardStageEpicrisiss.Count > 0)
                Validate(context, sicCdaOcupHazardStageEpicrisiss, retVal);
            if (CdaBadHabitStageEpicrisiss.Count > 0)
                Validate(context, sicCdaBadHabitStageEpicrisiss, retVal);
            return retVal;
        }
        #endregion
        
        #region Steps
        /// <summary>
        /// Жизненный анамнез (Поле)
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaLifeAnamnesis = new PriteTra.Expression.StepString("LifeAnamnesis");
        
        /// <summary>
        /// Краткое профессиональное описание (Поле)
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaEmploymentDescription = new PriteTra.Expression.StepString("EmploymentDescription");
        
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCdaSectionLanamPreopEpicrisID = new PriteTra.Expression.StepString("CdaSectionLanamPreopEpicrisID");
        
        /// <summary>
        /// Роль стороны «Паспортные данные» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipEhrRusH6K2RK7817 = new PriteTra.Expression.StepString("EhrRusH6K2RK7817");
        
        /// <summary>
        /// Раздел «Секция Анамнез, жизни, не вошедший в строку 1> протокола» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaDocPreopEpicris = new PriteTra.Expression.StepString("CdaDocPreopEpicris");
        
        /// <summary>
        /// Роль стороны «Разделы «Особые ситуации» из 1-го Этапного эпикриза (аномалия анамнеза)» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaDisInfoLanamStageEpicrisiss = new PriteTra.Expression.StepString("CdaDisInfoLanamStageEpicrisiss");
        
        /// <summary>
        /// Роль стороны «Сведения о социально значимых факторах риска» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaSocFactorStageEpicrisiss = new PriteTra.Expression.StepString("CdaSocFactorStageEpicrisiss");
        
        /// <summary>
        /// Роль стороны «Сведения о профессиональных вредностях» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaOcupHazardStageEpicrisiss = new PriteTra.Expression.StepString("CdaOcupHazardStageEpicrisiss");
        
        /// <summary>
        /// Роль стороны «Разделы N «Вредные привычки» из 1-го Этапного эпикриза» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaBadHabitStageEpicrisiss = new PriteTra.Expression.StepString("CdaBadHabitStageEpicrisiss");
        #endregion
    }
}
