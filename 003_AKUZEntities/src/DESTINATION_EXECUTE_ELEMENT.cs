/*
 * Keeps one element of a hospital destination as data in the Fields collection inherited from
 * AKUZDataObject, looked up by name. Each string constant is a field name, and each StepString
 * wraps the same name for building paths. Each property either returns the typed field object or
 * reads and writes a linked entity through the field's Value. Instances come from the static
 * GetInstance overloads, which use the BaseObject factory or a given Apartment, and the
 * KernelGetObject overrides make base code produce this class. The status link points to
 * DEST_EXECUTE_ELEMENT_STATUS, which links back here and holds the drug barcode records.
 */
using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Выполняемый элемент назначения
    /// </summary>
    [Serializable]
    public class DESTINATION_EXECUTE_ELEMENT : AKUZDataObject
    {
        #region Константы

        /// <summary>
        /// These strings are the keys the properties below pass to Fields, so each must equal the
        /// name under which the field exists on the object, or the lookup or the cast in its
        /// property fails.
        /// </summary>
        public const string aDestinationExecuteElementID = "DestinationExecuteElementID";
        public const string aDeclareDateTime = "DeclareDateTime";
        public const string aElementText = "ElementText";
        public const string aDeclareTime = "DeclareTime";
        public const string aShowRealDeclareDateTime = "ShowRealDeclareDateTime";
        public const string pHospitalDestination = "HospitalDestination";
        public const string lDestExecuteElementStatus = "DestExecuteElementStatus";
        public const string ObjectDescription = "Выполняемый элемент назначения";
        /// <summary>
        /// The new modifier hides the base's _Entity. This value is what the public constructor and
        /// both GetInstance overloads pass on, so all three create or look up the same entity kind.
        /// </summary>
        public new const string _Entity = "AKUZ.DESTINATION_EXECUTE_ELEMENT";

        #endregion Константы

        #region Степы
        /// <summary>
        /// Each StepString wraps the name constant of the same suffix. DEST_EXECUTE_ELEMENT_STATUS
        /// builds Path objects out of such step strings, so these are the ones to use when a path
        /// has to pass through this entity.
        /// </summary>
        public static readonly StepString siaDestinationExecuteElementID = new StepString(aDestinationExecuteElementID);
        public static readonly StepString siaDeclareDateTime = new StepString(aDeclareDateTime);
        public static readonly StepString siaElementText = new StepString(aElementText);
        public static readonly StepString siaDeclareTime = new StepString(aDeclareTime);
        public static readonly StepString siaShowRealDeclareDateTime = new StepString(aShowRealDeclareDateTime);
        public static readonly StepString sipHospitalDestination = new StepString(pHospitalDestination);
        public static readonly StepString silDestExecuteElementStatus = new StepString(lDestExecuteElementStatus);

        #endregion Степы

        #region Конструкторы

        /// <summary>
        /// Создать новый объект
        /// </summary>
        public DESTINATION_EXECUTE_ELEMENT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для создания дочернего объекта
        /// </summary>
        protected DESTINATION_EXECUTE_ELEMENT(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Forwards the object description, apartment and primary-key value to the base unchanged.
        /// KernelGetObject with the same three arguments is the caller shown here.
        /// </summary>
        protected DESTINATION_EXECUTE_ELEMENT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor that forwards to the base. When the type is serialized
        /// through ISerializable, the formatter calls exactly this signature to rebuild an instance
        /// of this class.
        /// </summary>
        protected DESTINATION_EXECUTE_ELEMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Конструкторы

        /// <summary>
        /// Overriding the base factory hook makes objects built from a description, apartment and
        /// key come out as DESTINATION_EXECUTE_ELEMENT rather than as a base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DESTINATION_EXECUTE_ELEMENT(od, apartment, pkValue);
        }

        /// <summary>
        /// The parameterless hook passes this object's DataName on, so the new object carries the
        /// same data name as the one it was asked from.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DESTINATION_EXECUTE_ELEMENT(this.DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Выполняемый элемент назначения
        /// </summary>
        public GuidField DestinationExecuteElementID
        {
            // Returns the field object itself, not its value, so callers test IsNull and read
            // Value on it. The cast throws InvalidCastException if the field stored under that
            // name is not a GuidField.
            get
            {
                return (GuidField)Fields[aDestinationExecuteElementID];
            }
        }

        /// <summary>
        /// Дата назначения
        /// </summary>
        public DateTimeField DeclareDateTime
        {
            get
            {
                return (DateTimeField)Fields[aDeclareDateTime];
            }
        }

        /// <summary>
        /// Элемент назначения
        /// </summary>
        public StringField ElementText
        {
            get
            {
                return (StringField)Fields[aElementText];
            }
        }

        /// <summary>
        /// Показывать реальную дату назначения в автоматизированном рабочем месте
        /// </summary>
        public BoolField ShowRealDeclareDateTime
        {
            get
            {
                return (BoolField)Fields[aShowRealDeclareDateTime];
            }
        }

        /// <summary>
        /// Назначения пациента
        /// </summary>
        public HOSPITAL_DESTINATION HospitalDestination
        {
            get
            {
                // Reads the linked object out of the field's Value. A null Value stays null
                // through the cast, while an object of another type throws.
                return (HOSPITAL_DESTINATION)Fields[pHospitalDestination].Value;
            }
            set
            {
                // The setter stores the given object, null included, straight into the field's
                // Value.
                Fields[pHospitalDestination].Value = value;
            }
        }

        /// <summary>
        /// Статус выполнения элемента
        /// </summary>
        public DEST_EXECUTE_ELEMENT_STATUS DestExecuteElementStatus
        {
            get
            {
                return (DEST_EXECUTE_ELEMENT_STATUS)Fields[lDestExecuteElementStatus].Value;
            }
            set
            {
                Fields[lDestExecuteElementStatus].Value = value;
            }
        }

        #endregion Доступ к полям

        #region Доступ к метаданным

        #endregion Доступ к метаданным

        #region Статический доступ к метаданным

        #endregion Статический доступ к метаданным

        #region Статический доступ

        /// <summary>
        /// Создаёт новый экземпляр указанной сущности. Нужно обращать внимание на создаваемую сущность.
        /// </summary>
        /// <param name="isNew">Определяет, является ли экземпляр сущности новым</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DESTINATION_EXECUTE_ELEMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment goes to the static BaseObject factory, and any other apartment
            // creates the instance itself. Both results are cast, so an object of the wrong kind
            // throws here.
            if (apartment == null)
            {
                return (DESTINATION_EXECUTE_ELEMENT)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DESTINATION_EXECUTE_ELEMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Ищет указанную сущность или сначала создаёт её, после чего ищет.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DESTINATION_EXECUTE_ELEMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This overload is picked for any key that is not a bool, for example a Guid. A bool
            // argument, or no argument at all, binds to the isNew overload above.
            if (apartment == null)
            {
                return (DESTINATION_EXECUTE_ELEMENT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DESTINATION_EXECUTE_ELEMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Статический доступ
    }
}
