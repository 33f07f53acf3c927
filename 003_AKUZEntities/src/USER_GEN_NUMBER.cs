/*
 * Maps the AKUZ.USER_GEN_NUMBER table onto a data object. Each entry records a Guid key, a date
 * and time, a medical card number, a number name and the USERS object that created it, each read
 * from the inherited Fields collection by its name constant. Static GetInstance methods create or
 * load entries through BaseObject or a given Apartment, and the KernelGetObject overrides keep
 * objects built through them typed as USER_GEN_NUMBER. DefineCommands is overridden and
 * contributes no commands.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{ 
    [Serializable]
    public class USER_GEN_NUMBER : AKUZDataObject
    {
        /// <summary>
        /// Наименование ключевого поля
        /// </summary>
        public const string aUserGenNumberID = "UserGenNumberID";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aRecordDateTime = "RecordDateTime";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aMedCardNumber = "MedCardNumber";

        /// <summary>
        /// Наименование атрибута объекта
        /// </summary>
        public const string aNumberName = "NumberName";

        /// <summary>
        /// Описание свойства Users
        /// </summary>
        public const string pUsers = "Users";

        /// <summary>
        /// StepString forms of the four column names and the Users property name, created once per
        /// type.
        /// </summary>
        public static readonly StepString siaUserGenNumberID = new StepString(aUserGenNumberID);

        public static readonly StepString siaRecordDateTime = new StepString(aRecordDateTime);

        public static readonly StepString siaMedCardNumber = new StepString(aMedCardNumber);

        public static readonly StepString siaNumberName = new StepString(aNumberName);

        public static readonly StepString sipUsers = new StepString(pUsers);
        
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Информация о пользователе";
        /// <summary>
        /// Наименование таблицы
        /// </summary>
        public const string _Entity = "AKUZ.USER_GEN_NUMBER";

        public USER_GEN_NUMBER()
            : base(_Entity)
        { }

        /// <summary>
        /// Keeps a caller-supplied DataName, which KernelGetObject() passes on so a copy targets
        /// the same data name.
        /// </summary>
        protected USER_GEN_NUMBER(string DataName) : base(DataName) { }

        protected USER_GEN_NUMBER(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected USER_GEN_NUMBER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base(info, context) {}

        /// <summary>
        /// Factory hook that returns this derived type, so the typed accessors below work on
        /// objects built from a description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new USER_GEN_NUMBER(od,apartment,pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new USER_GEN_NUMBER(DataName);
        }

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public GuidField UserGenNumberID 
        {
            get { return (GuidField)Fields[aUserGenNumberID]; }
        }

        /// <summary>
        /// Дата и время записи
        /// </summary>
        public DateTimeField RecordDateTime 
        {
            get { return (DateTimeField)Fields[aRecordDateTime]; }
        }

        /// <summary>
        /// Медицинский номер карты
        /// </summary>
        public StringField MedCardNumber
        {
            get { return (StringField)Fields[aMedCardNumber]; }
        }

        public StringField NumberName 
        {
            get { return (StringField)Fields[aNumberName]; }
        }

        /// <summary>
        /// Пользователь, который сформировал запись
        /// </summary>
        public USERS Users
        {
            // Casts the field's Value to USERS; the setter stores the given object, null included,
            // in the same field.
            get { return (USERS)Fields[pUsers].Value; }

            set { Fields[pUsers].Value = value; }
        }


        public static USER_GEN_NUMBER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static BaseObject registry handles the request; isNew
            // defaults to true, so GetInstance() with no arguments asks for a new entry.
            return (apartment == null)
                       ? (USER_GEN_NUMBER)BaseObject.GetInstance(_Entity, isNew)
                       : (USER_GEN_NUMBER)apartment.GetInstance(_Entity, isNew);
        }

        public static USER_GEN_NUMBER GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primaryKey through the same routing; the cast throws if the returned object
            // is not a USER_GEN_NUMBER.
            return (apartment == null) 
                ? (USER_GEN_NUMBER)BaseObject.GetInstance(_Entity, primaryKey) 
                : (USER_GEN_NUMBER)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Empty body: it adds nothing to collection, ignores bo, context and requestType, and does
        /// not call base.DefineCommands, so this override defines no commands for the type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
    }
}
