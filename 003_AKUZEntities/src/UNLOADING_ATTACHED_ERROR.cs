/*
 * Defines the data object for the entity AKUZ.UNLOADING_ATTACHED_ERROR, which has an ID, an
 * integer CODE, a COMMENT string and a reference to an UNLOADING_ATTACHED_DATA object. Properties
 * read typed fields from the inherited Fields collection by name constant. GetInstance obtains
 * objects from the inherited lookup or from a given Apartment. DefineCommands lets the base build
 * the command set and then strips the new-object and delete-object commands from it.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    /// <summary>
    /// <para>Класс объекта</para>
    /// </summary>
    [Serializable]
    public class UNLOADING_ATTACHED_ERROR : AKUZDataObject {
        #region Имена атрибутов
        /// <summary>
        /// UnloadingAttachedErrorID
        /// </summary>
        public const string aUnloadingAttachedErrorID = "UnloadingAttachedErrorID";

        /// <summary>
        /// CODE
        /// </summary>
        public const string aCODE = "CODE";

        /// <summary>
        /// COMMENT
        /// </summary>
        public const string aCOMMENT = "COMMENT";

        /// <summary>
        /// UnloadingAttachedData
        /// </summary>
        public const string pUnloadingAttachedData = "UnloadingAttachedData";
        #endregion

        #region Описание объекта
        /// <summary>
        /// Выгрузка прикрепленных в МО ошибки
        /// </summary>
        public const string ObjectDescription = "Выгрузка прикрепленных в МО ошибки";
        /// <summary>
        /// AKUZ.UNLOADING_ATTACHED_ERROR
        /// </summary>
        public const string _Entity = "AKUZ.UNLOADING_ATTACHED_ERROR";
        #endregion

        #region МЕТОДЫ
        /// <summary>
        /// Binds a new object to the literal entity name, which is the same text as _Entity.
        /// </summary>
        public UNLOADING_ATTACHED_ERROR ()               
          : base ("AKUZ.UNLOADING_ATTACHED_ERROR") {
        }
        /// <summary>
        /// KernelGetObject() calls this constructor to create an object with this object's
        /// DataName.
        /// </summary>
        protected UNLOADING_ATTACHED_ERROR (string DataName)
          : base (DataName) {
        }
        protected UNLOADING_ATTACHED_ERROR (IObjectDescription od, Apartment apartment, object pkValue)
          : base (od, apartment, pkValue) {
        }
        protected UNLOADING_ATTACHED_ERROR (SerializationInfo info, StreamingContext context)
          : base (info, context) {
        }
    
        /// <summary>
        /// Метод для размещения кода создания класса на основе другого объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
        // Returns this class, so the casts in GetInstance succeed for objects built from a
        // description and key.
        return new UNLOADING_ATTACHED_ERROR(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Метод для размещения кода создания класса
        /// </summary>
        protected override BaseObject KernelGetObject() {
        // The new object keeps this object's DataName.
        return new UNLOADING_ATTACHED_ERROR(DataName);
        }
        #endregion

        #region Доступ к полям объекта
        #region UnloadingAttachedErrorID
        public GuidField UnloadingAttachedErrorID {
            get { return (GuidField)Fields[aUnloadingAttachedErrorID]; }
        }
        #endregion
        #region CODE
        /// <summary>
        /// CODE is an IntField and COMMENT a StringField, so the code is numeric and the comment
        /// text.
        /// </summary>
        public IntField CODE {
            get { return (IntField)Fields[aCODE]; }
        }
        #endregion
        #region COMMENT
        public StringField COMMENT {
            get { return (StringField)Fields[aCOMMENT]; }
        }
        #endregion
        #region UnloadingAttachedData
        /// <summary>
        /// The getter casts the field's Value to UNLOADING_ATTACHED_DATA, and a null Value yields
        /// null. The setter stores the given object as the Value.
        /// </summary>
        public UNLOADING_ATTACHED_DATA UnloadingAttachedData {
            get { return (UNLOADING_ATTACHED_DATA) Fields[pUnloadingAttachedData].Value; }
            set { Fields[pUnloadingAttachedData].Value = value; }
        }
        #endregion
        #endregion

        #region Статические методы
        /// <summary>
        /// A call with no arguments binds here with isNew true, while null or any non-bool argument
        /// binds to the primary-key overload.
        /// </summary>
        public static UNLOADING_ATTACHED_ERROR GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                return (UNLOADING_ATTACHED_ERROR)GetInstance(_Entity, isNew);
            } else {
                return (UNLOADING_ATTACHED_ERROR)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        ///  инициализация объекта по первичному ключу
        /// </summary>
        public static UNLOADING_ATTACHED_ERROR GetInstance (object primaryKey, Apartment apartment = null) {
            // Looks up by key through the apartment when one is given, otherwise through the
            // inherited static lookup.
            if (apartment == null) {
                return (UNLOADING_ATTACHED_ERROR) GetInstance(_Entity, primaryKey);
            } else {
                return (UNLOADING_ATTACHED_ERROR) apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Элементы для построения запросов

        #region UnloadingAttachedErrorID
        /// <summary>
        /// UnloadingAttachedErrorID
        /// </summary>
        public static readonly StepString siaUnloadingAttachedErrorID = new StepString(aUnloadingAttachedErrorID);
        #endregion
        #region CODE
        /// <summary>
        /// CODE
        /// </summary>
        public static readonly StepString siaCODE = new StepString(aCODE);
        #endregion
        #region COMMENT
        /// <summary>
        /// COMMENT
        /// </summary>
        public static readonly StepString siaCOMMENT = new StepString(aCOMMENT);
        #endregion
        #region UnloadingAttachedData
        /// <summary>
        /// UnloadingAttachedData
        /// </summary>
        public static readonly StepString sipUnloadingAttachedData = new StepString(pUnloadingAttachedData);
        #endregion
        #endregion

        #region Методы для атрибутов журнала
        #region DefineCommands
        /// <summary>
        /// Создаёт в наборе команд особые команды
        /// </summary>
        /// <param name="collection">Набор команд</param>
        /// <param name="bo">экземпляр объекта</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
            // The base call comes first, so the removals that follow act on the commands it has
            // already added.
            base.DefineCommands(collection, bo, context, requestType);
            // After this line and the next, the set for these objects keeps every base command
            // except the new-object and delete-object ones.
            collection.RemoveByName(BaseObject.NewObjectCommandName);
            collection.RemoveByName(BaseObject.DeleteObjectCommandName);
        }
        #endregion
        #endregion
    }
}
