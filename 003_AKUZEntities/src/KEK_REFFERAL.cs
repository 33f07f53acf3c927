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
    ///     Объект бизнес-логики "Направление на КЭК"
    /// </summary>
    [Serializable()]
    public class KEK_REFFERAL : AKUZDataObject
    {
        /// <summary>
        ///     Конструктор класса "KEK_REFFERAL" (Направление на КЭК)
        /// </summary>
        public KEK_REFFERAL()
            : base("AKUZ.KEK_REFFERAL")
        {
        }
        
        /// <summary>
        ///     Конструктор класса "KEK_REFFERAL" (Направление на КЭК)
        /// </summary>
        protected KEK_REFFERAL(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_REFFERAL" (Направление на КЭК)
        /// </summary>
        protected KEK_REFFERAL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        ///     Конструктор класса "KEK_REFFERAL" (Направление на КЭК)
        /// </summary>
        protected KEK_REFFERAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { // информацию о объекте, которая необходима для его заполнения
            // контекст потока - источник и назначение сериализуемого потока
        }
        #region Атрибуты
        /// <summary>
        ///     Имя атрибута "KekRefferalID" (Идентификатор направления)
        /// </summary>
        public const string aKekRefferalID = "KekRefferalID";
        /// <summary>
        ///     Имя атрибута "RefferalMkb" (Код по МКБ-10) (основной, код заболевания или состояния, кода причины обращения)
        /// </summary>
        public const string aRefferalMkb = "RefferalMkb";
        /// <summary>
        ///     Имя атрибута "AccompanyMkb" (Код по МКБ-10) (сопутствующий)
        /// </summary>
        public const string aAccompanyMkb = "AccompanyMkb";
        /// <summary>
        ///     Имя атрибута "SummaryDiagnosis" (Краткий клинический протокол)
        /// </summary>
        public const string aSummaryDiagnosis = "SummaryDiagnosis";
        /// <summary>
        ///     Имя атрибута "EventReason" (Причина обращения в медицинскую организацию)
        /// </summary>
        public const string aEventReason = "EventReason";
        /// <summary>
        ///     Имя атрибута "RefferalDate" (Дата направления на КЭК)
        /// </summary>
        public const string aRefferalDate = "RefferalDate";
        #endregion Атрибуты

        #region Ассоциации
        /// <summary>
        ///     Имя ассоциации связи "EventType" (Код вида события)
        /// </summary>
        public const string chEventType = "EventType";
        /// <summary>
        ///     Имя ассоциации связи "RefferalAuthor" (Направивший врач)
        /// </summary>
        public const string pRefferalAuthor = "RefferalAuthor";
        /// <summary>
        ///     Имя ассоциации связи "KekEvent" (Событие проверяемое на КЭК)
        /// </summary>
        public const string pKekEvent = "KekEvent";
        #endregion Ассоциации

        #region Описание объекта
        /// <summary>
        ///     Описание объекта
        /// </summary>
        public const string ObjectDescription = "Направление на КЭК";
        /// <summary>
        ///     Имя сущности, описывающей данный объект
        /// </summary>
        public const string _Entity = "AKUZ.KEK_REFFERAL";
        #endregion Описание объекта

        /// <summary>
        /// Возвращает новый объект
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // The new object keeps this object's DataName.
            return new KEK_REFFERAL(this.DataName);
        }

        /// <summary>
        /// Возвращает новый объект
        /// </summary>        
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Arguments go to the base constructor unchanged.
            return new KEK_REFFERAL(od, apartment, pkValue);
        }
        #region Свойства
        
        /// <summary>
        ///     Идентификатор направления
        /// </summary>
        public GuidField KekRefferalID { get { return ((PriteTra.Common.Fields.GuidField)(this.Fields[aKekRefferalID])); } }
        
        /// <summary>
        ///     Код по МКБ-10 (основной, код заболевания или состояния, кода причины обращения)
        /// </summary>
        public StringField RefferalMkb { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aRefferalMkb])); } }
        
        /// <summary>
        ///     Код по МКБ-10 (сопутствующий)
        /// </summary>
        public StringField AccompanyMkb { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aAccompanyMkb])); } }
        
        /// <summary>
        ///     Краткий клинический протокол
        /// </summary>
        public StringField SummaryDiagnosis { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aSummaryDiagnosis])); } }
        
        /// <summary>
        ///     Причина обращения в медицинскую организацию
        /// </summary>
        public StringField EventReason { get { return ((PriteTra.Common.Fields.StringField)(this.Fields[aEventReason])); } }
        
        /// <summary>
        ///     Дата направления на КЭК
        /// </summary>
        public DateTimeField RefferalDate { get { return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aRefferalDate])); } }
        
        /// <summary>
        ///     Код вида события
        /// </summary>
        public ChoiceField EventType { get { return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chEventType])); } }
        
        /// <summary>
        ///     Направивший врач
        /// </summary>
        public POST RefferalAuthor
        { get { return (POST)(this.Fields[pRefferalAuthor].Value); } set { this.Fields[pRefferalAuthor].Value = value; } }
        /// <summary>
        ///     Событие проверяемое на КЭК
        /// </summary>
        public KEK_EVENT KekEvent
        { get { return (KEK_EVENT)(this.Fields[pKekEvent].Value); } set { this.Fields[pKekEvent].Value = value; } }
        #endregion Свойства

        #region Методы
        /// <summary>
        /// Возвращает новый или выбранный объект "Направление на КЭК" (Экземпляр объекта)
        /// </summary>
        public static KEK_REFFERAL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, BaseObject's static lookup by entity name is used; otherwise the
            // apartment's lookup is used. The cast throws InvalidCastException if the name yields
            // another type.
            if (apartment == null)
                return (KEK_REFFERAL)BaseObject.GetInstance(_Entity, isNew);
            else
                return (KEK_REFFERAL)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Возвращает новый или выбранный объект "Направление на КЭК" (Экземпляр объекта)
        /// </summary>
        public static KEK_REFFERAL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload. A key of type bool must be passed typed
            // as object.
            if (apartment == null)
                return (KEK_REFFERAL)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (KEK_REFFERAL)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Only RefferalDate gets a default here. The author, event, codes and EventType keep
        /// whatever base initialization leaves in them.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so the date set below is not replaced by base initialization.
            base.Initialize();

            // The referral date is today with the time dropped. Initialized at 09:10, it holds
            // 00:00 of that day.
            this.RefferalDate.Value = LocalConfiguration.GetDateTime().Date;
        }
        #endregion Методы
        #region Шаги выражений
        /// <summary>
        /// Атрибут "KekRefferalID" (Идентификатор направления)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaKekRefferalID = new PriteTra.Expression.StepString(KEK_REFFERAL.aKekRefferalID);
        /// <summary>
        /// Атрибут "RefferalMkb" (Код по МКБ-10)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaRefferalMkb = new PriteTra.Expression.StepString(KEK_REFFERAL.aRefferalMkb);
        /// <summary>
        /// Атрибут "AccompanyMkb" (Код по МКБ-10)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaAccompanyMkb = new PriteTra.Expression.StepString(KEK_REFFERAL.aAccompanyMkb);
        /// <summary>
        /// Атрибут "SummaryDiagnosis" (Краткий клинический протокол)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaSummaryDiagnosis = new PriteTra.Expression.StepString(KEK_REFFERAL.aSummaryDiagnosis);
        /// <summary>
        /// Атрибут "EventReason" (Причина обращения в медицинскую организацию)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaEventReason = new PriteTra.Expression.StepString(KEK_REFFERAL.aEventReason);
        /// <summary>
        /// Атрибут "RefferalDate" (Дата направления на КЭК)
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaRefferalDate = new PriteTra.Expression.StepString(KEK_REFFERAL.aRefferalDate);

        /// <summary>
        /// Связь "EventType" (Код вида события)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichEventType = new PriteTra.Expression.StepString(KEK_REFFERAL.chEventType);
        /// <summary>
        /// Связь "RefferalAuthor" (Направивший врач)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipRefferalAuthor = new PriteTra.Expression.StepString(KEK_REFFERAL.pRefferalAuthor);
        /// <summary>
        /// Связь "KekEvent" (Событие проверяемое на КЭК)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipKekEvent = new PriteTra.Expression.StepString(KEK_REFFERAL.pKekEvent);
        #endregion Шаги выражений
       
        /// <summary>
        /// Constants named after the EventType choice field, each named by its own value from 1 to
        /// 9. Being const, they are copied into calling assemblies at compile time, so changing a
        /// value needs those callers rebuilt.
        /// </summary>
        public static class _EventType
        {
            public const Int32 _1 = 1;
            public const Int32 _2 = 2;
            public const Int32 _3 = 3;
            public const Int32 _4 = 4;
            public const Int32 _5 = 5;
            public const Int32 _6 = 6;
            public const Int32 _7 = 7;
            public const Int32 _8 = 8;
            public const Int32 _9 = 9;
        }
   }
}
