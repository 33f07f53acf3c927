/*
 * Holds the fields shared by the diagnostic and preventive cytology result classes on top of
 * AMBULANCE_CARD_RECORD: string and date attributes, a link to the referral, and five links to EHR
 * objects. Plain attributes are returned as typed field objects from the inherited Fields
 * collection. The reference properties instead read and write the Value of their field directly
 * and cast it to the target type. Initialize stamps the record with the current date and post, and
 * GetInstance obtains objects through BaseObject or an Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using System.Linq.Expressions;
using EHR.Entities;

namespace AKUZ.Entities
{
/// <summary>
/// Результат цитологического исследования базовый
/// </summary>
    [Serializable]
    public class ONK_CYTOLOGY_RESULT_BASE : AMBULANCE_CARD_RECORD
    {
        /// <summary>
        /// Keys for the plain attributes; each names the field its getter looks up and is repeated
        /// in a sia StepString below.
        /// </summary>
        public const string aVolumeAndMacroscopicDescription = "VolumeAndMacroscopicDescription"; // Количество и макроскопическое описание смазов
        public const string aCytoResultNumber = "CytoResultNumber"; // Номер цитологического учета
        public const string aCytoResult = "CytoResult"; // Цитологические результаты
        public const string aInputDate = "InputDate"; // Дата поступления
        public const string aResearchDate = "ResearchDate"; // Дата исследования
        public const string aMkb = "Mkb"; // Мкб
        public const string aDiagnosis = "Diagnosis"; // Диагноз
        public const string aMaterialProcessingStartTime = "MaterialProcessingStartTime"; // Время начала обработки материала
        public const string aMaterialProcessingEndTime = "MaterialProcessingEndTime"; // Время окончания обработки материала
        /// <summary>
        /// SampleCount is read as a StringField, so the count is kept as text rather than a number.
        /// </summary>
        public const string aSampleCount = "SampleCount"; // Количество мазков
        public const string aConclusion = "Conclusion"; // Заключение
        public const string aConclusionDateTime = "ConclusionDateTime"; // Дата заключения
        /// <summary>
        /// Keys for the reference properties; unlike the attributes above, these properties get and
        /// set the field's Value instead of returning the field object.
        /// </summary>
        public const string pOnkCytologyRoute = "OnkCytologyRoute";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusTqa1n9de8g = "EhrRusTqa1n9de8g";
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
        public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
        public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
        public const string ObjectDescription = "Результат цитологического исследования базовый";
        /// <summary>
        /// Entity name used by GetInstance; the public constructor passes the same text as a
        /// separate literal.
        /// </summary>
        public const string _Entity = "AKUZ.ONK_CYTOLOGY_RESULT_BASE";

        public ONK_CYTOLOGY_RESULT_BASE()
            :base("AKUZ.ONK_CYTOLOGY_RESULT_BASE")
        {

        }

        protected ONK_CYTOLOGY_RESULT_BASE(String DataName)
            : base(DataName)
        {

        }

        protected ONK_CYTOLOGY_RESULT_BASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Serialization constructor; the class declares no instance fields, so forwarding to the
        /// base is all it needs to do.
        /// </summary>
        protected ONK_CYTOLOGY_RESULT_BASE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// ONK_CYTOLOGY_RESULT and ONK_CYTOLOGY_PROF_RESULT override this again so that they are
        /// not created as this base type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_CYTOLOGY_RESULT_BASE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_CYTOLOGY_RESULT_BASE(this.DataName);
        }

        /// <summary>
        /// Количество и макроскопическое описание смазов
        /// </summary>
        public StringField VolumeAndMacroscopicDescription
        {
            get
            {
                // The cast throws InvalidCastException if the field under this key is not a
                // StringField; the remaining attribute getters follow the same pattern with their
                // own types.
                return ((StringField)this.Fields[aVolumeAndMacroscopicDescription]);
            }

        }

        /// <summary>
        /// Номер цитологического учета
        /// </summary>
        public StringField CytoResultNumber
        {
            get
            {
                return ((StringField)this.Fields[aCytoResultNumber]);
            }

        }

        /// <summary>
        /// Цитологические результаты
        /// </summary>
        public StringField CytoResult
        {
            get
            {
                return ((StringField)this.Fields[aCytoResult]);
            }

        }

        /// <summary>
        /// Дата поступления
        /// </summary>
        public DateTimeField InputDate
        {
            get
            {
                return ((DateTimeField)this.Fields[aInputDate]);
            }

        }

        /// <summary>
        /// Дата исследования
        /// </summary>
        public DateTimeField ResearchDate
        {
            get
            {
                return ((DateTimeField)this.Fields[aResearchDate]);
            }

        }

        /// <summary>
        /// Мкб
        /// </summary>
        public StringField Mkb
        {
            get
            {
                return ((StringField)this.Fields[aMkb]);
            }

        }

        /// <summary>
        /// Диагноз
        /// </summary>
        public StringField Diagnosis
        {
            get
            {
                return ((StringField)this.Fields[aDiagnosis]);
            }

        }

        /// <summary>
        /// Время начала обработки материала
        /// </summary>
        public DateTimeField MaterialProcessingStartTime
        {
            get
            {
                return ((DateTimeField)this.Fields[aMaterialProcessingStartTime]);
            }

        }

        /// <summary>
        /// Время окончания обработки материала
        /// </summary>
        public DateTimeField MaterialProcessingEndTime
        {
            get
            {
                return ((DateTimeField)this.Fields[aMaterialProcessingEndTime]);
            }

        }

        /// <summary>
        /// Количество мазков
        /// </summary>
        public StringField SampleCount
        {
            get
            {
                return ((StringField)this.Fields[aSampleCount]);
            }

        }

        /// <summary>
        /// Заключение
        /// </summary>
        public StringField Conclusion
        {
            get
            {
                return ((StringField)this.Fields[aConclusion]);
            }

        }

        /// <summary>
        /// Дата заключения
        /// </summary>
        public DateTimeField ConclusionDateTime
        {
            get
            {
                return ((DateTimeField)this.Fields[aConclusionDateTime]);
            }

        }

        /// <summary>
        /// Онк цитологическое исследование - направление
        /// Комментарий: направлениея на любое исследование
        /// </summary>
        public ONK_CYTOLOGY_ROUTE_BASE OnkCytologyRoute
        {
            // Typed as ONK_CYTOLOGY_ROUTE_BASE, so either ONK_CYTOLOGY_ROUTE or
            // ONK_CYTOLOGY_PROF_ROUTE can be stored here; the getter's cast lets null through and
            // throws InvalidCastException for an object of an unrelated type.
            get => (ONK_CYTOLOGY_ROUTE_BASE)this.Fields[pOnkCytologyRoute].Value;
            // The setter writes straight into the field's Value, with no check beyond the
            // property's declared type.
            set => this.Fields[pOnkCytologyRoute].Value = value;
        }
        /// <summary>
        /// Жалобы и анамнез
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            // The five EHR references use the same get/set pattern; only the cast target and the
            // field key differ.
            get => (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value;
            set => this.Fields[pEhrRusS0JLHGTLBJ].Value = value;
        }
        /// <summary>
        /// Радиодиагностическое исследование
        /// </summary>
        public EHR.Entities.EHR_RUS_TQA1N9DE8G EhrRusTqa1n9de8g
        {
            get => (EHR.Entities.EHR_RUS_TQA1N9DE8G)this.Fields[pEhrRusTqa1n9de8g].Value;
            set => this.Fields[pEhrRusTqa1n9de8g].Value = value;
        }
        /// <summary>
        /// Назначение лекарственных препаратов и их применение (использование)
        /// </summary>
        public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
            get => (EHR.Entities.EHR_RUS_TTN3RJ4BCG)this.Fields[pEhrRusTtn3rj4bcg].Value;
            set => this.Fields[pEhrRusTtn3rj4bcg].Value = value;
        }
        /// <summary>
        /// Заключительный эпикриз
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
        {
            get => (EHR.Entities.EHR_RUS_2GLKFS0NQJ)this.Fields[pEhrRus2glkfs0nqj].Value;
            set => this.Fields[pEhrRus2glkfs0nqj].Value = value;
        }
        /// <summary>
        /// Электрокардиография
        /// </summary>
        public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
        {
            get => (EHR.Entities.EHR_RUS_NBPEONSBP4)this.Fields[pEhrRusNbpeonsbp4].Value;
            set => this.Fields[pEhrRusNbpeonsbp4].Value = value;
        }

        /// <summary>
        /// Goes through BaseObject.GetInstance when no apartment is given, otherwise through
        /// apartment.GetInstance, then casts to this type; an instance of either subclass also
        /// passes this cast.
        /// </summary>
        public static ONK_CYTOLOGY_RESULT_BASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_RESULT_BASE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (ONK_CYTOLOGY_RESULT_BASE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Looks the object up by primary key with the same routing; a bool argument, or no
        /// argument, selects the isNew overload above instead.
        /// </summary>
        public static ONK_CYTOLOGY_RESULT_BASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_RESULT_BASE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (ONK_CYTOLOGY_RESULT_BASE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #region Констаты и битовые флаги

        /// <summary>
        /// StepString copies of the attribute keys; their text must match the constants at the top.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVolumeAndMacroscopicDescription = new PriteTra.Expression.StepString("VolumeAndMacroscopicDescription");
        public static readonly PriteTra.Expression.StepString siaCytoResultNumber = new PriteTra.Expression.StepString("CytoResultNumber");
        public static readonly PriteTra.Expression.StepString siaCytoResult = new PriteTra.Expression.StepString("CytoResult");
        public static readonly PriteTra.Expression.StepString siaInputDate = new PriteTra.Expression.StepString("InputDate");
        public static readonly PriteTra.Expression.StepString siaResearchDate = new PriteTra.Expression.StepString("ResearchDate");
        public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString("Mkb");
        public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString("Diagnosis");
        public static readonly PriteTra.Expression.StepString siaMaterialProcessingStartTime = new PriteTra.Expression.StepString("MaterialProcessingStartTime");
        public static readonly PriteTra.Expression.StepString siaMaterialProcessingEndTime = new PriteTra.Expression.StepString("MaterialProcessingEndTime");
        public static readonly PriteTra.Expression.StepString siaSampleCount = new PriteTra.Expression.StepString("SampleCount");
        public static readonly PriteTra.Expression.StepString siaConclusion = new PriteTra.Expression.StepString("Conclusion");
        public static readonly PriteTra.Expression.StepString siaConclusionDateTime = new PriteTra.Expression.StepString("ConclusionDateTime");
        /// <summary>
        /// StepString copies of the reference keys, matching the p constants.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipOnkCytologyRoute = new PriteTra.Expression.StepString("OnkCytologyRoute");
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");
        public static readonly PriteTra.Expression.StepString sipEhrRusTqa1n9de8g = new PriteTra.Expression.StepString("EhrRusTqa1n9de8g");
        public static readonly PriteTra.Expression.StepString sipEhrRusTtn3rj4bcg = new PriteTra.Expression.StepString("EhrRusTtn3rj4bcg");
        public static readonly PriteTra.Expression.StepString sipEhrRus2glkfs0nqj = new PriteTra.Expression.StepString("EhrRus2glkfs0nqj");
        public static readonly PriteTra.Expression.StepString sipEhrRusNbpeonsbp4 = new PriteTra.Expression.StepString("EhrRusNbpeonsbp4");
        #endregion
        /// <summary>
        /// Runs base.Initialize first and then overwrites RecordDate and Post, so these values
        /// replace anything the parent set for them.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // The .Date part drops the time of day: a clock reading of 14:35 on a given day is
            // stored as 00:00 of that same day.
            this.RecordDate.Value = LocalConfiguration.GetDateTime().Date;
            // Post is assigned as a property, not through a field's Value, and takes whatever post
            // LocalConfiguration reports when Initialize runs.
            this.Post = LocalConfiguration.CurrentPost;
        }
    }
}
