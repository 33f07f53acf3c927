/*
 * Holds one drug record under a barcode: the barcode text, an amount, an execution time, links to
 * a DEST_EXECUTE_ELEMENT_STATUS and a HOSPITAL_DESTINATION_LEK_COMPONENT, and two child lists of
 * executions. All data sits in the inherited Fields collection keyed by the name constants, with
 * StepString copies for building paths. DEST_EXECUTE_ELEMENT_STATUS.InternalValidate walks each
 * record's PatientAppointmentExecutions or, if there are none, its Amount. Its
 * GetRequiredAttributes builds paths through sicPatientAppointmentExecutions and siaAmount.
 * Instances come from the GetInstance overloads, and the KernelGetObject overrides make
 * base-created objects of this type.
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
    /// Информация о списании препарата
    /// </summary>
    [Serializable]
    public class DEST_EXECUTE_DRUG_BARCODE : AKUZDataObject
    {
        #region Константы

        /// <summary>
        /// Keys passed to Fields by the properties below. Each must match the field's name on the
        /// object, or the indexer lookup or the typed cast fails.
        /// </summary>
        public const string aDestExecuteDrugBarcodeID = "DestExecuteDrugBarcodeID";
        public const string aBarCode = "BarCode";
        public const string aAmount = "Amount";
        public const string acAmount = "cAmount";
        public const string aExecuteDateTime = "ExecuteDateTime";
        public const string pDestExecuteElementStatus = "DestExecuteElementStatus";
        public const string pHospitalDestinationLekComponent = "HospitalDestinationLekComponent";
        public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";
        public const string cPatientAppointmentExecutionWithoutStorages = "PatientAppointmentExecutionWithoutStorages";
        public const string ObjectDescription = "Информация о списании препарата";
        /// <summary>
        /// Hides the base's _Entity with this entity's name. The public constructor and both
        /// GetInstance overloads hand it on, so they all work with the same entity kind.
        /// </summary>
        public new const string _Entity = "AKUZ.DEST_EXECUTE_DRUG_BARCODE";

        #endregion Константы

        #region Степы
        /// <summary>
        /// Step strings built from the name constants. siaAmount and
        /// sicPatientAppointmentExecutions appear in the Path objects of
        /// DEST_EXECUTE_ELEMENT_STATUS.GetRequiredAttributes, so renaming those fields changes what
        /// those paths point at.
        /// </summary>
        public static readonly StepString siaDestExecuteDrugBarcodeID = new StepString(aDestExecuteDrugBarcodeID);
        public static readonly StepString siaBarCode = new StepString(aBarCode);
        public static readonly StepString siaAmount = new StepString(aAmount);
        public static readonly StepString siacAmount = new StepString(acAmount);
        public static readonly StepString siaExecuteDateTime = new StepString(aExecuteDateTime);
        public static readonly StepString sipDestExecuteElementStatus = new StepString(pDestExecuteElementStatus);
        public static readonly StepString sipHospitalDestinationLekComponent = new StepString(pHospitalDestinationLekComponent);
        public static readonly StepString sicPatientAppointmentExecutions = new StepString(cPatientAppointmentExecutions);
        public static readonly StepString sicPatientAppointmentExecutionWithoutStorages = new StepString(cPatientAppointmentExecutionWithoutStorages);

        #endregion Степы

        #region Конструкторы

        /// <summary>
        /// Создать новый объект
        /// </summary>
        public DEST_EXECUTE_DRUG_BARCODE()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для создания дочернего объекта
        /// </summary>
        protected DEST_EXECUTE_DRUG_BARCODE(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Forwards description, apartment and primary-key value to the base. KernelGetObject with
        /// the same arguments is the caller shown.
        /// </summary>
        protected DEST_EXECUTE_DRUG_BARCODE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor. With ISerializable serialization the formatter calls this
        /// signature to rebuild the object, and it only passes the data to the base.
        /// </summary>
        protected DEST_EXECUTE_DRUG_BARCODE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Конструкторы

        /// <summary>
        /// Base code that builds an object from a description, apartment and key gets a
        /// DEST_EXECUTE_DRUG_BARCODE through this override.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DEST_EXECUTE_DRUG_BARCODE(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new object of this class with the current DataName, so the copy keeps the same
        /// data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DEST_EXECUTE_DRUG_BARCODE(this.DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Информация о списании препарата
        /// </summary>
        public GuidField DestExecuteDrugBarcodeID
        {
            get
            {
                // Gives back the GuidField object, not a Guid. The cast throws
                // InvalidCastException if the field under that name has another type.
                return (GuidField)Fields[aDestExecuteDrugBarcodeID];
            }
        }

        /// <summary>
        /// ШК созданной заявки
        /// </summary>
        public StringField BarCode
        {
            get
            {
                return (StringField)Fields[aBarCode];
            }
        }

        /// <summary>
        /// Общее назначенное количество
        /// </summary>
        public IntField Amount
        {
            get
            {
                // When a record has no executions, DEST_EXECUTE_ELEMENT_STATUS.InternalValidate
                // treats it as filled only if this field is not null and above zero. For example,
                // Amount null or 0 with Status 0 produces the missing-quantity error there.
                return (IntField)Fields[aAmount];
            }
        }

        /// <summary>
        /// Дата и время выполнения препарата
        /// </summary>
        public DateTimeField ExecuteDateTime
        {
            get
            {
                return (DateTimeField)Fields[aExecuteDateTime];
            }
        }

        /// <summary>
        /// Отметка статуса элемента назначения
        /// </summary>
        public DEST_EXECUTE_ELEMENT_STATUS DestExecuteElementStatus
        {
            get
            {
                // Reads the linked status from the field's Value. A null Value casts to null, and
                // an object of another kind throws.
                return (DEST_EXECUTE_ELEMENT_STATUS)Fields[pDestExecuteElementStatus].Value;
            }
            set
            {
                // Stores the given status, or null, directly in the field's Value.
                Fields[pDestExecuteElementStatus].Value = value;
            }
        }

        /// <summary>
        /// Компонент назначенного препарата
        /// </summary>
        public HOSPITAL_DESTINATION_LEK_COMPONENT HospitalDestinationLekComponent
        {
            get
            {
                // Same pattern: the linked component is cast from Value and may come back null.
                return (HOSPITAL_DESTINATION_LEK_COMPONENT)Fields[pHospitalDestinationLekComponent].Value;
            }
            set
            {
                // The setter stores the given component straight into the field's Value.
                Fields[pHospitalDestinationLekComponent].Value = value;
            }
        }

        /// <summary>
        /// Выполнение назначения по препаратам
        /// </summary>
        public ChildList PatientAppointmentExecutions
        {
            get
            {
                // Returns the ChildList itself. The status validation uses its Count to choose
                // which amount is checked, and casts each element to PATIENT_APPOINTMENT_EXECUTION
                // while looping, so an element of another type would throw there.
                return (ChildList)Fields[cPatientAppointmentExecutions];
            }
        }

        /// <summary>
        /// Не выполненные назначения по списанию со склада.
        /// </summary>
        public ChildList PatientAppointmentExecutionWithoutStorages
        {
            get
            {
                // Returns the second child list as the field object. No code shown here reads it.
                return (ChildList)Fields[cPatientAppointmentExecutionWithoutStorages];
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
        public static DEST_EXECUTE_DRUG_BARCODE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the static BaseObject factory, and otherwise the apartment
            // builds the instance. Either result is cast to this class.
            if (apartment == null)
            {
                return (DEST_EXECUTE_DRUG_BARCODE)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DEST_EXECUTE_DRUG_BARCODE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Ищет указанную сущность или сначала создаёт её, после чего ищет.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DEST_EXECUTE_DRUG_BARCODE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Receives any non-bool key, such as a Guid. Calls with a bool or with no arguments
            // bind to the isNew overload above instead.
            if (apartment == null)
            {
                return (DEST_EXECUTE_DRUG_BARCODE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DEST_EXECUTE_DRUG_BARCODE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Статический доступ
    }
}
