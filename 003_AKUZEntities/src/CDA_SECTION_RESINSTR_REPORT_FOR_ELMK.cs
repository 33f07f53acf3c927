/*
 * Defines the REMD section for instrumental research results inside the EHR report object
 * CdaReportForElmk. Its five attributes are reached by name through the inherited Fields
 * collection, and three parent references are stored as field Values. The public constructor and
 * both GetInstance overloads use the _Entity name. GetInstance uses the given Apartment, or the
 * inherited static lookup when the Apartment is null. The KernelGetObject overrides make the base
 * produce objects of this class.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable together with the protected SerializationInfo constructor, which forwards to
    /// the base when the object is rebuilt.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_RESINSTR_REPORT_FOR_ELMK : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// Уникальный идентификатор раздела РЭМД по результатам инструментальных исследований
        /// </summary>
        public const string aCdaCdaSectionResinstrReportForElmkID = "CdaCdaSectionResinstrReportForElmkID";
        
        /// <summary>
        /// Дополнительная информация по результатам проведенхия инструментальных исследований
        /// </summary>
        public const string aNote = "Note";
        
        /// <summary>
        /// Дата проведения инструментальных исследований
        /// </summary>
        public const string aDateRes = "DateRes";
        
        /// <summary>
        /// Номер медицинской карты
        /// </summary>
        public const string aDocInMIS = "DocInMIS";
        
        /// <summary>
        /// Данные о структурированной бумажной или сканированной копии медицинского документа
        /// </summary>
        public const string aDocInREMD = "DocInREMD";
        #endregion

        #region Имена родителей
        /// <summary>
        /// Инструментальные исследования
        /// </summary>
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        /// <summary>
        /// Результаты медицинских исследований
        /// </summary>
        public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
        /// <summary>
        /// Электронный отчет РЭМД МИС от ЭМК
        /// </summary>
        public const string pCdaReportForElmk = "CdaReportForElmk";

        #endregion

        #region Описание объекта
        public const string ObjectDescription = "Результаты инструментального исследования";
        #endregion
        
        #region Имя объекта
        /// <summary>
        /// Entity name shared by the public constructor and both GetInstance overloads; those calls
        /// resolve by this string.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_RESINSTR_REPORT_FOR_ELMK";
        #endregion

        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_RESINSTR_REPORT_FOR_ELMK()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Lets a new object carry a DataName other than _Entity; KernelGetObject() uses this to
        /// copy the current instance's name.
        /// </summary>
        protected CDA_SECTION_RESINSTR_REPORT_FOR_ELMK(string DataName) : base(DataName) { }

        #region Базовые методы
        /// <summary>
        /// Constructor reached from the keyed KernelGetObject override; description, apartment and
        /// key value go to the base unchanged.
        /// </summary>
        protected CDA_SECTION_RESINSTR_REPORT_FOR_ELMK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        
        /// <summary>
        /// Only forwards to the base, so this class adds no serialized state of its own.
        /// </summary>
        protected CDA_SECTION_RESINSTR_REPORT_FOR_ELMK(SerializationInfo info, StreamingContext context)
            : base(info, context) { }


        /// <summary>
        /// Returns this concrete type so that objects the base makes from a description, apartment
        /// and key can be cast to CDA_SECTION_RESINSTR_REPORT_FOR_ELMK.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
        {
        	return new CDA_SECTION_RESINSTR_REPORT_FOR_ELMK(od, apartment, pkValue);
        }

        /// <summary>
        /// Produces an empty object under the same DataName as this one, not necessarily _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
        	return new CDA_SECTION_RESINSTR_REPORT_FOR_ELMK(this.DataName);
        }
        #endregion

        #region Атрибуты

        /// <summary>
        /// Уникальный идентификатор раздела РЭМД по результатам инструментальных исследований
        /// </summary>
        public GuidField CdaCdaSectionResinstrReportForElmkID
        {
            // Guid identifier of the section, fetched by name; a field of any type other than
            // GuidField under this name makes the cast throw.
            get { return (GuidField)Fields[aCdaCdaSectionResinstrReportForElmkID]; }
        }

        /// <summary>
        /// Дополнительная информация по результатам проведенхия инструментальных исследований
        /// </summary>
        public StringField Note
        {
            get { return (StringField)Fields[aNote]; }
        }

        /// <summary>
        /// Дата проведения инструментальных исследований
        /// </summary>
        public DateTimeField DateRes
        {
            // The research date is held as a DateTimeField, unlike the string attributes around
            // it, so callers work through that field type.
            get { return (DateTimeField)Fields[aDateRes]; }
        }

        /// <summary>
        /// Номер медицинской карты
        /// </summary>
        public StringField DocInMIS
        {
            // Returned as a string field, so the card number is kept as text and is not parsed or
            // checked here.
            get { return (StringField)Fields[aDocInMIS]; }
        }

        /// <summary>
        /// Данные о структурированной бумажной или сканированной копии медицинского документа
        /// </summary>
        public StringField DocInREMD
        {
            get { return (StringField)Fields[aDocInREMD]; }
        }

        #endregion

        #region Родители

        public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
        /// <summary>
        /// The parent is read by casting the field's Value; a null Value yields null, and a
        /// mismatched type throws.
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
            // Assignment stores the object in the field's Value without checks here.
            set { Fields[pEhrRusQbreemvdru].Value = value; }
        }
        
        public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
        /// <summary>
        /// Second EHR parent, handled the same way as the first: Value is cast on read and written
        /// as given.
        /// </summary>
        public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
        {
            get { return (EHR.Entities.EHR_RUS_876TV2P893)Fields[pEhrRus876TV2P893].Value; }
            set { Fields[pEhrRus876TV2P893].Value = value; }
        }
        
        public static readonly StepString sipCdaReportForElmk = new StepString(pCdaReportForElmk);
        /// <summary>
        /// Электронный отчет РЭМД МИС от ЭМК
        /// </summary>
        public CDA_REPORT_FOR_ELMK CdaReportForElmk
        {
            // Report parent cast from the field's Value; a null Value gives null.
            get { return (CDA_REPORT_FOR_ELMK)Fields[pCdaReportForElmk].Value; }
            set { Fields[pCdaReportForElmk].Value = value; }
        }

        #endregion

        /// <summary>
        /// The Apartment argument chooses the source: apartment.GetInstance when given, the
        /// inherited static GetInstance when null. The result is cast to this class, so a
        /// differently typed object from the lookup throws.
        /// </summary>
        public static CDA_SECTION_RESINSTR_REPORT_FOR_ELMK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
               return (CDA_SECTION_RESINSTR_REPORT_FOR_ELMK)GetInstance(_Entity, isNew);
            else
               return (CDA_SECTION_RESINSTR_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, isNew);
        }

       /// <summary>
       /// Primary-key overload with the same source choice. A bool key binds to the bool overload
       /// unless it is cast to object first.
       /// </summary>
       public static CDA_SECTION_RESINSTR_REPORT_FOR_ELMK GetInstance(object primaryKey, Apartment apartment = null)
       {
            if (apartment == null)
                return (CDA_SECTION_RESINSTR_REPORT_FOR_ELMK)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_RESINSTR_REPORT_FOR_ELMK)apartment.GetInstance(_Entity, primaryKey);
       }

       #region Шаги

       /// <summary>
       /// Step strings built once per type from the attribute names, so they match the property
       /// lookups.
       /// </summary>
       public static readonly StepString siaCdaCdaSectionResinstrReportForElmkID = new StepString(aCdaCdaSectionResinstrReportForElmkID);
       public static readonly StepString siaNote = new StepString(aNote);
       public static readonly StepString siaDateRes = new StepString(aDateRes);
       public static readonly StepString siaDocInMIS = new StepString(aDocInMIS);
       public static readonly StepString siaDocInREMD = new StepString(aDocInREMD);

           #endregion
    }
}
