using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Лабораторное исследование
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL : AKUZDataObject
    {
        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public const string aCdaSectionDriverResearchReslabDetailID = "CdaSectionDriverResearchReslabDetailID";
        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public static readonly StepString siaCdaSectionDriverResearchReslabDetailID = new StepString(aCdaSectionDriverResearchReslabDetailID);

        /// <summary>
        /// Key of the UniqueMisId field. It has the same text as the key on
        /// CDA_SECTION_DRIVER_LICENSE_RESINSTR, but the two fields belong to different entities.
        /// </summary>
        public const string aUniqueMisId = "UniqueMisId";
        public static readonly StepString siaUniqueMisId = new StepString(aUniqueMisId);

        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public const string aLabResearch = "LabResearch";
        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public static readonly StepString siaLabResearch = new StepString(aLabResearch);

        /// <summary>
        /// Результаты лабораторных исследований
        /// </summary>
        public const string pCdaSectionDriverResearchReslab = "CdaSectionDriverResearchReslab";
        /// <summary>
        /// Результаты лабораторных исследований
        /// </summary>
        public static readonly StepString sipCdaSectionDriverResearchReslab = new StepString(pCdaSectionDriverResearchReslab);

        /// <summary>
        /// Лабораторный параметр
        /// </summary>
        public const string cCdaSectionDriverReslabParamDetails = "CdaSectionDriverReslabParamDetails";
        /// <summary>
        /// Лабораторный параметр
        /// </summary>
        public static readonly StepString sicCdaSectionDriverReslabParamDetails = new StepString(cCdaSectionDriverReslabParamDetails);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string ObjectDescription = "Лабораторное исследование";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL";

        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL constructor function
        /// </summary>
        public CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL() : base("AKUZ.CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL")        
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL constructor function
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL(string DataName) : base(DataName)
        {               
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL constructor function
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа сущности</param>
        protected CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL constructor function
        /// </summary>
        /// <param name="info">Данные для десериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The base class builds records of this entity through this override. Returning the
            // concrete type keeps the casts in GetInstance from throwing.
            return new CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL
        /// </summary>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL</returns>
        protected override BaseObject KernelGetObject()
        {
            // Carries over this.DataName, so objects created from a subclass keep the subclass's
            // entity name.
            return new CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL(this.DataName);
        }

        public GuidField CdaSectionDriverResearchReslabDetailID        
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionDriverResearchReslabDetailID];
            }
        }
        
        /// <summary>
        /// A string field exposed as the field object. Values are set through the field, because
        /// the property has no setter.
        /// </summary>
        public StringField UniqueMisId        
        {
            get
            {
                return (StringField)this.Fields[aUniqueMisId];
            }
        }
        
        /// <summary>
        /// Free-text field for the study. The cast throws if the field stored under aLabResearch is
        /// not a StringField.
        /// </summary>
        public StringField LabResearch        
        {
            get
            {
                return (StringField)this.Fields[aLabResearch];
            }
        }

        /// <summary>
        /// Back-reference to the owning results record. Assigning it changes which parent the
        /// record points to. A null Value reads back as null.
        /// </summary>
        public CDA_SECTION_DRIVER_RESEARCH_RESLAB CdaSectionDriverResearchReslab
        {
            get
            {
                return (CDA_SECTION_DRIVER_RESEARCH_RESLAB)this.Fields[pCdaSectionDriverResearchReslab].Value;
            }
            set
            {
                this.Fields[pCdaSectionDriverResearchReslab].Value = value;
            }
        }

        /// <summary>
        /// Collection of laboratory parameters for this study. The list itself is returned, so
        /// changes are made on its contents and the property is never reassigned.
        /// </summary>
        public ChildList CdaSectionDriverReslabParamDetails
        {
            get
            {
                return (ChildList)this.Fields[cCdaSectionDriverReslabParamDetails];
            }
        }
        
        #region GetInstance overloads
        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL
        /// </summary>
        /// <param name="isNew">Признак новой записи (если false, то получаем первую существующую запись)</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL</returns>
        public static CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
        {
             // Picks the source by apartment. Null goes to the static base lookup, and anything
             // else to apartment.GetInstance. With no arguments this overload runs and asks for a
             // new record.
             if (apartment == null)
                   return (CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL)GetInstance(_Entity, isNew);
             else
                   return (CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL</returns>
        public static CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Reached for non-bool keys only. A bool argument resolves to the isNew overload
            // instead.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_RESEARCH_RESLAB_DETAIL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
