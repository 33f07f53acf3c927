using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    ///     Объект бизнес-логики "Данные для журнала 035у-02"
    /// </summary>
    [Serializable()]
    public class KEK_JOURNAL_RECORD : AKUZDataObject
    {

        #region Атрибуты
        /// <summary>
        ///     Имя атрибута "KekJournalRecordID" (Идентификатор строки журнала)
        /// </summary>
        public const string aKekJournalRecordID = "KekJournalRecordID";
        /// <summary>
        ///     Имя атрибута "Grafa1" (Номер истории болезни)
        /// </summary>
        public const string aGrafa1 = "Grafa1";
        /// <summary>
        ///     Имя атрибута "Grafa2" (Пол)
        /// </summary>
        public const string aGrafa2 = "Grafa2";
        /// <summary>
        ///     Имя атрибута "Grafa3" (ФИО)
        /// </summary>
        public const string aGrafa3 = "Grafa3";
        /// <summary>
        ///     Имя атрибута "Grafa4" (Дата рождения)
        /// </summary>
        public const string aGrafa4 = "Grafa4";
        /// <summary>
        ///     Имя атрибута "Grafa5" (Номер амб.карты)
        /// </summary>
        public const string aGrafa5 = "Grafa5";
        /// <summary>
        ///     Имя атрибута "Grafa6" (Дата поступления)
        /// </summary>
        public const string aGrafa6 = "Grafa6";
        /// <summary>
        ///     Имя атрибута "Grafa8" (Отделение, в котором госпитализирован)
        /// </summary>
        public const string aGrafa8 = "Grafa8";
        /// <summary>
        ///     Имя атрибута "Grafa9" (Отделение, в котором произошел летальный исход)
        /// </summary>
        public const string aGrafa9 = "Grafa9";
        /// <summary>
        ///     Имя атрибута "Grafa10" (Диагноз направившего учреждения)
        /// </summary>
        public const string aGrafa10 = "Grafa10";
        /// <summary>
        ///     Имя атрибута "Grafa11" (Диагноз приемного покоя)
        /// </summary>
        public const string aGrafa11 = "Grafa11";
        /// <summary>
        ///     Имя атрибута "Grafa12" (Клинический диагноз при поступлении)
        /// </summary>
        public const string aGrafa12 = "Grafa12";
        /// <summary>
        ///     Имя атрибута "Grafa13" (Клинический диагноз при выписке)
        /// </summary>
        public const string aGrafa13 = "Grafa13";
        /// <summary>
        ///     Имя атрибута "Grafa14" (Сопоставление диагнозов)
        /// </summary>
        public const string aGrafa14 = "Grafa14";
        /// <summary>
        ///     Имя атрибута "Grafa15" (Дефекты лечебно-охранительного режима)
        /// </summary>
        public const string aGrafa15 = "Grafa15";
        /// <summary>
        ///     Имя атрибута "Grafa16" (Дефекты диагностики)
        /// </summary>
        public const string aGrafa16 = "Grafa16";
        /// <summary>
        ///     Имя атрибута "Grafa17" (Расхождение клинического диагноза)
        /// </summary>
        public const string aGrafa17 = "Grafa17";
        /// <summary>
        ///     Имя атрибута "Grafa18" (Исход госпитализации)
        /// </summary>
        public const string aGrafa18 = "Grafa18";
        /// <summary>
        ///     Имя атрибута "Grafa19" (Вскрытие)
        /// </summary>
        public const string aGrafa19 = "Grafa19";
        /// <summary>
        ///     Имя атрибута "CreateDate" (Дата заведения записи)
        /// </summary>
        public const string aCreateDate = "CreateDate";
        #endregion Атрибуты

        #region Ассоциации
        /// <summary>
        ///     Имя ассоциации связи "KekEvent" (Событие)
        /// </summary>
        public const string pKekEvent = "KekEvent";
        /// <summary>
        ///     Имя ассоциации связи "Grafa7" (Вид события)
        /// </summary>
        public const string pGrafa7 = "Grafa7";
        /// <summary>
        ///     Имя ассоциации связи "CreaterUser" (Создатель записи)
        /// </summary>
        public const string pCreaterUser = "CreaterUser";
        #endregion Ассоциации

        #region Описание объекта
        /// <summary>
        ///     Описание объекта
        /// </summary>
        public const string ObjectDescription = "Данные для журнала 035у-02";
        /// <summary>
        ///     Имя сущности, описывающей данный объект
        /// </summary>
        public const string _Entity = "AKUZ.KEK_JOURNAL_RECORD";
        #endregion Описание объекта

        #region Конструкторы
        /// <summary>
        ///     Конструктор класса "KEK_JOURNAL_RECORD" (Данные для журнала 035у-02)
        /// </summary>
        public KEK_JOURNAL_RECORD()
            : base("AKUZ.KEK_JOURNAL_RECORD")
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_JOURNAL_RECORD" (Данные для журнала 035у-02)
        /// </summary>
        protected KEK_JOURNAL_RECORD(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_JOURNAL_RECORD" (Данные для журнала 035у-02)
        /// </summary>
        protected KEK_JOURNAL_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_JOURNAL_RECORD" (Данные для журнала 035у-02)
        /// </summary>
        protected KEK_JOURNAL_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { // информацию о объекте, которая необходима для его заполнения
            // контекст потока - источник и назначение сериализуемого потока
        }

        /// <summary>
        ///     Возвращает новый объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // The new object is built with this object's own DataName, not the fixed entity name,
            // so an object made under another data name produces new objects under that same name.
            // A subclass that does not override this method gets a plain KEK_JOURNAL_RECORD back.
            return new KEK_JOURNAL_RECORD(this.DataName);
        }

        /// <summary>
        ///     Возвращает новый объект
        /// </summary>       
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Description, apartment and key go to the base constructor unchanged. This class adds
            // no setup of its own on this path.
            return new KEK_JOURNAL_RECORD(od, apartment, pkValue);
        }
        #endregion Конструкторы
        
        /// <summary>
        ///     Идентификатор строки журнала
        /// </summary>
        public GuidField KekJournalRecordID { get { return ((PriteTra.Common.Fields.GuidField)(this.Fields[aKekJournalRecordID])); } }
        /// <summary>
        ///     Номер истории болезни
        /// </summary>
        public StringField Grafa1 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa1])); } }
        /// <summary>
        ///     Пол
        /// </summary>
        public StringField Grafa2 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa2])); } }
        /// <summary>
        ///     ФИО
        /// </summary>
        public StringField Grafa3 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa3])); } }
        /// <summary>
        ///     Дата рождения
        /// </summary>
        public StringField Grafa4 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa4])); } }
        /// <summary>
        ///     Номер амб.карты
        /// </summary>
        public StringField Grafa5 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa5])); } }
        /// <summary>
        ///     Дата поступления
        /// </summary>
        public DateTimeField Grafa6 { get { return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aGrafa6])); } }
       
        /// <summary>
        ///     Отделение, в котором госпитализирован
        /// </summary>
        public StringField Grafa8 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa8])); } }
        /// <summary>
        ///     Отделение, в котором произошел летальный исход
        /// </summary>
        public StringField Grafa9 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa9])); } }
        /// <summary>
        ///     Диагноз направившего учреждения
        /// </summary>
        public StringField Grafa10 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa10])); } }
        /// <summary>
        ///     Диагноз приемного покоя
        /// </summary>
        public StringField Grafa11 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa11])); } }
        /// <summary>
        ///     Клинический диагноз при поступлении
        /// </summary>
        public StringField Grafa12 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa12])); } }
        /// <summary>
        ///     Клинический диагноз при выписке
        /// </summary>
        public StringField Grafa13 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa13])); } }
        /// <summary>
        ///     Сопоставление диагнозов
        /// </summary>
        public StringField Grafa14 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa14])); } }
        /// <summary>
        ///     Дефекты лечебно-охранительного режима
        /// </summary>
        public StringField Grafa15 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa15])); } }
        /// <summary>
        ///     Дефекты диагностики
        /// </summary>
        public StringField Grafa16 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa16])); } }
        /// <summary>
        ///     Расхождение клинического диагноза
        /// </summary>
        public StringField Grafa17 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa17])); } }
        /// <summary>
        ///     Исход госпитализации
        /// </summary>
        public StringField Grafa18 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa18])); } }
        /// <summary>
        ///     Вскрытие
        /// </summary>
        public StringField Grafa19 { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aGrafa19])); } }
        /// <summary>
        ///     Дата заведения записи
        /// </summary>
        public DateTimeField CreateDate { get { return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aCreateDate])); } }

        /// <summary>
        ///     Событие
        /// </summary>
        public KEK_EVENT KekEvent
        { get { return (KEK_EVENT)(this.Fields[pKekEvent].Value); } set { this.Fields[pKekEvent].Value = value; } }
        /// <summary>
        ///     Вид события
        /// </summary>
        public VCLib.Entities.ENUMS Grafa7
        { get { return (VCLib.Entities.ENUMS)(this.Fields[pGrafa7].Value); } set { this.Fields[pGrafa7].Value = value; } }
        /// <summary>
        ///     Создатель записи
        /// </summary>
        public USERS CreaterUser
        { get { return (USERS)(this.Fields[pCreaterUser].Value); } set { this.Fields[pCreaterUser].Value = value; } }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Данные для журнала 035у-02" (Экземпляр объекта)
        /// </summary>
        public static KEK_JOURNAL_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, BaseObject's static GetInstance resolves the entity name.
            // Otherwise the given apartment does. The explicit cast throws InvalidCastException if
            // the name yields another type, and a null result passes through as null.
            if (apartment == null)
                return (KEK_JOURNAL_RECORD)BaseObject.GetInstance(_Entity, isNew);
            else
                return (KEK_JOURNAL_RECORD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает новый или выбранный объект "Данные для журнала 035у-02" (Экземпляр объекта)
        /// </summary>
        public static KEK_JOURNAL_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // By C# overload resolution, a bool argument such as a literal true binds to the isNew
            // overload above. A key that is itself a bool must be passed typed as object to reach
            // this one. Apartment handling is the same as in the other overload.
            if (apartment == null)
                return (KEK_JOURNAL_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (KEK_JOURNAL_RECORD)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Расчет атрибута
        /// <summary>
        /// Sets the defaults for a record: creation date and creating user. Grafa7 gets no default
        /// here. It is an association to ENUMS rather than an attribute, which is why the attribute
        /// names jump from Grafa6 to Grafa8.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so any value it gives CreateDate or CreaterUser is replaced by
            // the assignments below. Moving this call after them would let the base overwrite
            // them.
            base.Initialize();

            // .Date keeps only the calendar day. A clock reading of 14:35 becomes 00:00 of the
            // same day, so all records made on one day carry equal CreateDate values.
            this.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
            // The creator is whichever user the local configuration reports at the moment
            // Initialize runs.
            this.CreaterUser = LocalConfiguration.CurrentUser;
        }
        #endregion Расчет атрибута

        #region Шаги выражений
        /// <summary>
        /// Атрибут "KekJournalRecordID" (Идентификатор строки журнала)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaKekJournalRecordID = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aKekJournalRecordID);
        /// <summary>
        /// Атрибут "Grafa1" (Номер истории болезни)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa1 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa1);
        /// <summary>
        /// Атрибут "Grafa2" (Пол)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa2 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa2);
        /// <summary>
        /// Атрибут "Grafa3" (ФИО)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa3 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa3);
        /// <summary>
        /// Атрибут "Grafa4" (Дата рождения)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa4 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa4);
        /// <summary>
        /// Атрибут "Grafa5" (Номер амб.карты)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa5 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa5);
        /// <summary>
        /// Атрибут "Grafa6" (Дата поступления)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa6 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa6);
       
        /// <summary>
        /// Атрибут "Grafa8" (Отделение, в котором госпитализирован)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa8 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa8);
        /// <summary>
        /// Атрибут "Grafa9" (Отделение, в котором произошел летальный исход)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa9 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa9);
        /// <summary>
        /// Атрибут "Grafa10" (Диагноз направившего учреждения)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa10 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa10);
        /// <summary>
        /// Атрибут "Grafa11" (Диагноз приемного покоя)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa11 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa11);
        /// <summary>
        /// Атрибут "Grafa12" (Клинический диагноз при поступлении)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa12 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa12);
        /// <summary>
        /// Атрибут "Grafa13" (Клинический диагноз при выписке)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa13 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa13);
        /// <summary>
        /// Атрибут "Grafa14" (Сопоставление диагнозов)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa14 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa14);
        /// <summary>
        /// Атрибут "Grafa15" (Дефекты лечебно-охранительного режима)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa15 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa15);
        /// <summary>
        /// Атрибут "Grafa16" (Дефекты диагностики)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa16 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa16);
        /// <summary>
        /// Атрибут "Grafa17" (Расхождение клинического диагноза)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa17 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa17);
        /// <summary>
        /// Атрибут "Grafa18" (Исход госпитализации)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa18 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa18);
        /// <summary>
        /// Атрибут "Grafa19" (Вскрытие)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGrafa19 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aGrafa19);
        /// <summary>
        /// Атрибут "CreateDate" (Дата заведения записи)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCreateDate = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.aCreateDate);

        /// <summary>
        /// Связь "KekEvent" (Событие)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipKekEvent = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.pKekEvent);
        /// <summary>
        /// Связь "Grafa7" (Вид события)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipGrafa7 = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.pGrafa7);
        /// <summary>
        /// Связь "CreaterUser" (Создатель записи)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCreaterUser = new PriteTra.Expression.StepString(KEK_JOURNAL_RECORD.pCreaterUser);
        #endregion Шаги выражений
   }
}
