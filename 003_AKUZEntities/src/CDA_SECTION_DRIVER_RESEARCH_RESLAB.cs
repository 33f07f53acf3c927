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
    /// Результаты лабораторных исследований
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DRIVER_RESEARCH_RESLAB : AKUZDataObject
    {
        /// <summary>
        /// Результаты лабораторных исследований
        /// </summary>
        public const string aCdaSectionDriverResearchReslabID = "CdaSectionDriverResearchReslabID";
        /// <summary>
        /// Результаты лабораторных исследований
        /// </summary>
        public static readonly StepString siaCdaSectionDriverResearchReslabID = new StepString(aCdaSectionDriverResearchReslabID);

        /// <summary>
        /// EHR.Entity_1.5.3.636
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// EHR.Entity_1.5.3.636
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);

        /// <summary>
        /// Секция: Результаты лабораторных исследований
        /// </summary>
        public const string pCdaSectionDriverLicenseReslab = "CdaSectionDriverLicenseReslab";
        /// <summary>
        /// Секция: Результаты лабораторных исследований
        /// </summary>
        public static readonly StepString sipCdaSectionDriverLicenseReslab = new StepString(pCdaSectionDriverLicenseReslab);

        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public const string cCdaSectionDriverResearchReslabDetails = "CdaSectionDriverResearchReslabDetails";
        /// <summary>
        /// Лабораторное исследование
        /// </summary>
        public static readonly StepString sicCdaSectionDriverResearchReslabDetails = new StepString(cCdaSectionDriverResearchReslabDetails);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string ObjectDescription = "Результаты лабораторных исследований";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_RESEARCH_RESLAB";

        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB constructor function
        /// </summary>
        public CDA_SECTION_DRIVER_RESEARCH_RESLAB() : base("AKUZ.CDA_SECTION_DRIVER_RESEARCH_RESLAB")        
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB constructor function
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_DRIVER_RESEARCH_RESLAB(string DataName) : base(DataName)
        {               
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB constructor function
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа сущности</param>
        protected CDA_SECTION_DRIVER_RESEARCH_RESLAB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_RESEARCH_RESLAB constructor function
        /// </summary>
        /// <param name="info">Данные для десериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_DRIVER_RESEARCH_RESLAB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override through which the base class creates records of this entity. The
            // concrete type returned is what the casts in GetInstance depend on.
            return new CDA_SECTION_DRIVER_RESEARCH_RESLAB(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB
        /// </summary>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_RESEARCH_RESLAB</returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this.DataName, so a subclass keeps its own entity name on objects it creates
            // instead of falling back to _Entity.
            return new CDA_SECTION_DRIVER_RESEARCH_RESLAB(this.DataName);
        }

        /// <summary>
        /// Guid identifier of one laboratory results record. It is exposed as the field object,
        /// with no setter.
        /// </summary>
        public GuidField CdaSectionDriverResearchReslabID        
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionDriverResearchReslabID];
            }
        }

        /// <summary>
        /// Same key and type as the property on CDA_SECTION_DRIVER_LICENSE_RESINSTR. Values are
        /// held per record and are independent of each other. A null Value reads as null.
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                this.Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }

        /// <summary>
        /// Back-reference to the owning section. The name of the parent's collection,
        /// CdaSectionDriverResearchReslabs, mirrors this class.
        /// </summary>
        public CDA_SECTION_DRIVER_LICENSE_RESLAB CdaSectionDriverLicenseReslab
        {
            get
            {
                return (CDA_SECTION_DRIVER_LICENSE_RESLAB)this.Fields[pCdaSectionDriverLicenseReslab].Value;
            }
            set
            {
                this.Fields[pCdaSectionDriverLicenseReslab].Value = value;
            }
        }

        /// <summary>
        /// Child collection of laboratory studies. Callers add and remove items on the returned
        /// list, since the property cannot be reassigned.
        /// </summary>
        public ChildList CdaSectionDriverResearchReslabDetails
        {
            get
            {
                return (ChildList)this.Fields[cCdaSectionDriverResearchReslabDetails];
            }
        }
        
        #region GetInstance overloads
        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_RESEARCH_RESLAB
        /// </summary>
        /// <param name="isNew">Признак новой записи (если false, то получаем первую существующую запись)</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_RESEARCH_RESLAB</returns>
        public static CDA_SECTION_DRIVER_RESEARCH_RESLAB GetInstance(bool isNew = true, Apartment apartment = null)
        {
             // Null apartment means the static base lookup. Otherwise the apartment supplies the
             // record. Calling with no arguments always lands here and asks for a new record.
             if (apartment == null)
                   return (CDA_SECTION_DRIVER_RESEARCH_RESLAB)GetInstance(_Entity, isNew);
             else
                   return (CDA_SECTION_DRIVER_RESEARCH_RESLAB)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_RESEARCH_RESLAB.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_RESEARCH_RESLAB</returns>
        public static CDA_SECTION_DRIVER_RESEARCH_RESLAB GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload resolution sends a bool argument to the isNew overload, so only non-bool
            // keys arrive here unless explicitly typed as object.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_RESEARCH_RESLAB)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_RESEARCH_RESLAB)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
