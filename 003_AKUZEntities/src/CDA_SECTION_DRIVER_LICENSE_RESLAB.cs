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
    /// Секция: Результаты лабораторных исследований
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DRIVER_LICENSE_RESLAB : AKUZDataObject
    {
        /// <summary>
        /// Секция: Результаты лабораторных исследований
        /// </summary>
        public const string aCdaSectionDriverLicenseReslabID = "CdaSectionDriverLicenseReslabID";
        /// <summary>
        /// Секция: Результаты лабораторных исследований
        /// </summary>
        public static readonly StepString siaCdaSectionDriverLicenseReslabID = new StepString(aCdaSectionDriverLicenseReslabID);

        /// <summary>
        /// CDA Справка
        /// </summary>
        public const string pCdaDriverLicenseMedCertificate = "CdaDriverLicenseMedCertificate";
        /// <summary>
        /// CDA Справка
        /// </summary>
        public static readonly StepString sipCdaDriverLicenseMedCertificate = new StepString(pCdaDriverLicenseMedCertificate);

        /// <summary>
        /// Секция: Результаты лабораторных исследований
        /// </summary>
        public const string cCdaSectionDriverResearchReslabs = "CdaSectionDriverResearchReslabs";
        /// <summary>
        /// Секция: Результаты лабораторных исследований
        /// </summary>
        public static readonly StepString sicCdaSectionDriverResearchReslabs = new StepString(cCdaSectionDriverResearchReslabs);

        /// <summary>
        /// Имя объекта
        /// </summary>
        public const string ObjectDescription = "Секция: Результаты лабораторных исследований";
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DRIVER_LICENSE_RESLAB";

        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESLAB constructor function
        /// </summary>
        public CDA_SECTION_DRIVER_LICENSE_RESLAB() : base("AKUZ.CDA_SECTION_DRIVER_LICENSE_RESLAB")        
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESLAB constructor function
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_DRIVER_LICENSE_RESLAB(string DataName) : base(DataName)
        {               
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESLAB constructor function
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа сущности</param>
        protected CDA_SECTION_DRIVER_LICENSE_RESLAB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// The CDA_SECTION_DRIVER_LICENSE_RESLAB constructor function
        /// </summary>
        /// <param name="info">Данные для десериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_DRIVER_LICENSE_RESLAB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESLAB
        /// </summary>
        /// <param name="od">Описание сущности</param>
        /// <param name="apartment">Агрегатор</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESLAB</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory the base class calls to build a record for a known description, apartment
            // and key. It must return this concrete type or the casts in GetInstance fail.
            return new CDA_SECTION_DRIVER_LICENSE_RESLAB(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESLAB
        /// </summary>
        /// <returns>Возвращает сущность CDA_SECTION_DRIVER_LICENSE_RESLAB</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so an object created from a subclass instance carries
            // that subclass's name rather than _Entity.
            return new CDA_SECTION_DRIVER_LICENSE_RESLAB(this.DataName);
        }

        /// <summary>
        /// Identifier field of the section, typed as a Guid. Only the field object is exposed, so
        /// assignment goes through the field.
        /// </summary>
        public GuidField CdaSectionDriverLicenseReslabID        
        {
            get
            {
                return (GuidField)this.Fields[aCdaSectionDriverLicenseReslabID];
            }
        }

        /// <summary>
        /// The cast is applied to the field's Value. Null stays null, and a value of any other type
        /// throws InvalidCastException.
        /// </summary>
        public CDA_DRIVER_LICENSE_MED_CERTIFICATE CdaDriverLicenseMedCertificate
        {
            get
            {
                return (CDA_DRIVER_LICENSE_MED_CERTIFICATE)this.Fields[pCdaDriverLicenseMedCertificate].Value;
            }
            set
            {
                this.Fields[pCdaDriverLicenseMedCertificate].Value = value;
            }
        }

        /// <summary>
        /// Child collection of the section. The list object itself is returned and there is no
        /// setter, so callers change its contents and never replace it.
        /// </summary>
        public ChildList CdaSectionDriverResearchReslabs
        {
            get
            {
                return (ChildList)this.Fields[cCdaSectionDriverResearchReslabs];
            }
        }
        
        #region GetInstance overloads
        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_LICENSE_RESLAB
        /// </summary>
        /// <param name="isNew">Признак новой записи (если false, то получаем первую существующую запись)</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_LICENSE_RESLAB</returns>
        public static CDA_SECTION_DRIVER_LICENSE_RESLAB GetInstance(bool isNew = true, Apartment apartment = null)
        {
             // The apartment decides the source. Null uses the static base lookup, and anything
             // else delegates to apartment.GetInstance with the same entity name and flag.
             if (apartment == null)
                   return (CDA_SECTION_DRIVER_LICENSE_RESLAB)GetInstance(_Entity, isNew);
             else
                   return (CDA_SECTION_DRIVER_LICENSE_RESLAB)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект CDA_SECTION_DRIVER_LICENSE_RESLAB.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Агрегатор, если нужно поместить в агрегатор</param>
        /// <returns>Объект CDA_SECTION_DRIVER_LICENSE_RESLAB</returns>
        public static CDA_SECTION_DRIVER_LICENSE_RESLAB GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Chosen for any non-bool key. A bool argument binds to the isNew overload instead,
            // even when it is meant as a key.
            if (apartment == null)
                return (CDA_SECTION_DRIVER_LICENSE_RESLAB)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_DRIVER_LICENSE_RESLAB)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
