/*
 * Holds a status mark for a DESTINATION_EXECUTE_ELEMENT: posting date, extra text, a Status choice
 * whose codes are in _Status, links to a POST and an EhrRusA4HN5A96VT object, and a child list of
 * DEST_EXECUTE_DRUG_BARCODE records. Besides the usual field accessors and GetInstance factories,
 * it adds checks before saving. Under a ValidationContext, GetRequiredAttributes asks for the
 * amounts, remains and Status that InternalValidate then reads. InternalValidate walks each
 * barcode and records an error where an execution amount exceeds its remains. While Status is
 * _Status._0 it also requires a quantity on each barcode and stops at the first that lacks one.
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
    /// Отметка статуса элемента назначения
    /// </summary>
    [Serializable]
    public partial class DEST_EXECUTE_ELEMENT_STATUS : AKUZDataObject
    {
        #region Константы

        /// <summary>
        /// Field names used as Fields keys by the properties. Each must equal the field's name on
        /// the object for the lookup and typed cast to succeed.
        /// </summary>
        public const string aDestExecuteElementStatusID = "DestExecuteElementStatusID";
        public const string aPostingDate = "PostingDate";
        public const string aAdditionalInfo = "AdditionalInfo";
        /// <summary>
        /// Status is read as a ChoiceField. Its integer codes are the _Status constants, and
        /// InternalValidate compares its Value with _Status._0.
        /// </summary>
        public const string chStatus = "Status";
        public const string pDestinationExecuteElement = "DestinationExecuteElement";
        public const string pPost = "Post";
        public const string pEhrRusA4HN5A96VT = "EhrRusA4HN5A96VT";
        public const string cDestExecuteDrugBarcodes = "DestExecuteDrugBarcodes";
        public const string ObjectDescription = "Отметка статуса элемента назначения";
        /// <summary>
        /// Hides the base's _Entity. It is the name the public constructor and both GetInstance
        /// overloads pass on.
        /// </summary>
        public new const string _Entity = "AKUZ.DEST_EXECUTE_ELEMENT_STATUS";

        #endregion Константы

        #region Степы
        /// <summary>
        /// Step strings for the same names. GetRequiredAttributes uses sicDestExecuteDrugBarcodes
        /// and sichStatus from this set as the first steps of its paths.
        /// </summary>
        public static readonly StepString siaDestExecuteElementStatusID = new StepString(aDestExecuteElementStatusID);
        public static readonly StepString siaPostingDate = new StepString(aPostingDate);
        public static readonly StepString siaAdditionalInfo = new StepString(aAdditionalInfo);
        public static readonly StepString sichStatus = new StepString(chStatus);
        public static readonly StepString sipDestinationExecuteElement = new StepString(pDestinationExecuteElement);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipEhrRusA4HN5A96VT = new StepString(pEhrRusA4HN5A96VT);
        public static readonly StepString sicDestExecuteDrugBarcodes = new StepString(cDestExecuteDrugBarcodes);

        #endregion Степы

        #region Конструкторы

        /// <summary>
        /// Создать новый объект
        /// </summary>
        public DEST_EXECUTE_ELEMENT_STATUS()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для создания дочернего объекта
        /// </summary>
        protected DEST_EXECUTE_ELEMENT_STATUS(String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Forwards description, apartment and key to the base for KernelGetObject.
        /// </summary>
        protected DEST_EXECUTE_ELEMENT_STATUS(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor. With ISerializable the formatter calls this signature, and
        /// the data is handed to the base.
        /// </summary>
        protected DEST_EXECUTE_ELEMENT_STATUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Конструкторы

        /// <summary>
        /// Lets base code that builds from description, apartment and key produce a
        /// DEST_EXECUTE_ELEMENT_STATUS.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DEST_EXECUTE_ELEMENT_STATUS(od, apartment, pkValue);
        }

        /// <summary>
        /// New object of this class with the same DataName as the current one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DEST_EXECUTE_ELEMENT_STATUS(this.DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Отметка статуса элемента назначения
        /// </summary>
        public GuidField DestExecuteElementStatusID
        {
            get
            {
                // Returns the GuidField object. A field of another type under this name makes the
                // cast throw.
                return (GuidField)Fields[aDestExecuteElementStatusID];
            }
        }

        /// <summary>
        /// Дата создания записи
        /// </summary>
        public DateTimeField PostingDate
        {
            get
            {
                return (DateTimeField)Fields[aPostingDate];
            }
        }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        public StringField AdditionalInfo
        {
            get
            {
                return (StringField)Fields[aAdditionalInfo];
            }
        }

        /// <summary>
        /// Статус выполнения совпадает с назначением
        /// </summary>
        public ChoiceField Status
        {
            get
            {
                // Returns the ChoiceField, so InternalValidate reads Status.Value on it directly,
                // without an IsNull test.
                return (ChoiceField)Fields[chStatus];
            }
        }

        /// <summary>
        /// Выполняемый элемент назначения
        /// </summary>
        public DESTINATION_EXECUTE_ELEMENT DestinationExecuteElement
        {
            get
            {
                // Back-link to the element being marked. The cast from Value gives null when the
                // link is unset and throws for another type.
                return (DESTINATION_EXECUTE_ELEMENT)Fields[pDestinationExecuteElement].Value;
            }
            set
            {
                Fields[pDestinationExecuteElement].Value = value;
            }
        }

        /// <summary>
        /// Должности в рамках выполнения назначний
        /// </summary>
        public POST Post
        {
            get
            {
                // The linked POST is read from the field's Value and written to it by the setter.
                return (POST)Fields[pPost].Value;
            }
            set
            {
                Fields[pPost].Value = value;
            }
        }

        /// <summary>
        /// Состояние пациента, ЭМК
        /// </summary>
        public EHR.Entities.EHR_RUS_A4HN5A96VT EhrRusA4HN5A96VT
        {
            get
            {
                // Link typed from the EHR.Entities namespace. It is read and written through Value
                // like the other links.
                return (EHR.Entities.EHR_RUS_A4HN5A96VT)Fields[pEhrRusA4HN5A96VT].Value;
            }
            set
            {
                Fields[pEhrRusA4HN5A96VT].Value = value;
            }
        }

        /// <summary>
        /// Информация о списании препарата
        /// </summary>
        public ChildList DestExecuteDrugBarcodes
        {
            get
            {
                // Returns the ChildList that InternalValidate iterates. Each element is cast to
                // DEST_EXECUTE_DRUG_BARCODE by the foreach.
                return (ChildList)Fields[cDestExecuteDrugBarcodes];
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
        public static DEST_EXECUTE_ELEMENT_STATUS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Null apartment means the static BaseObject factory, otherwise the apartment
                // builds the instance. The result is cast to this class either way.
                return (DEST_EXECUTE_ELEMENT_STATUS)BaseObject.GetInstance(_Entity, isNew);
            }
            return (DEST_EXECUTE_ELEMENT_STATUS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Ищет указанную сущность или сначала создаёт её, после чего ищет.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Определяет зону видимости экземпляра (если null, то видимость = приложению)</param>
        public static DEST_EXECUTE_ELEMENT_STATUS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Picked for any non-bool key such as a Guid. A bool or an empty call goes to the
            // isNew overload.
            if (apartment == null)
            {
                return (DEST_EXECUTE_ELEMENT_STATUS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (DEST_EXECUTE_ELEMENT_STATUS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Статический доступ

        #region Статический доступ к статусным полям

        #region Значения состояния Status

        /// <summary>
        /// Значения состояния Status
        /// </summary>
        public static class _Status
        {
            /// <summary>
            /// Введено неверное значение
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// Выполнено назначение
            /// </summary>
            public const int _1 = 1;

        }
        #endregion Value позиции Status
        
        #endregion Статический доступ к статусным полям

        #region Реквизиты, которые должны быть обязательно заполнены

        /// <summary>
        /// Only under a PriteTra.ValidationContext does this add, as required, the values
        /// InternalValidate compares: each execution's Amount and its Remains.Amount, each
        /// barcode's Amount, and Status. Other contexts get only the base set.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set so that the paths added below extend the required
            // attributes rather than replace them.
            var attributes = base.GetRequiredAttributes(context);
            // Any other context returns the base set unchanged, so a lookup made outside
            // validation does not have to load these paths.
            if (context is PriteTra.ValidationContext)
            {
                // Each Path starts at this entity and lists the steps: barcodes child list, then
                // each barcode's executions, then the attribute. The steps come from
                // STOR.Entities.PATIENT_DRUG_DELIVERY.
                attributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.siaAmount));
                // Same route, continued through sipRemains to REMAINS.siaAmount. InternalValidate
                // compares against this value.
                attributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipRemains, STOR.Entities.REMAINS.siaAmount));
                // Barcode-level Amount, which InternalValidate checks when a barcode has no
                // executions.
                attributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sicDestExecuteDrugBarcodes, DEST_EXECUTE_DRUG_BARCODE.siaAmount));
                // Status is read by InternalValidate to decide whether a missing quantity is an
                // error.
                attributes.Add(new Path(DEST_EXECUTE_ELEMENT_STATUS.sichStatus));
            }
            return attributes;
        }

        #endregion

        #region Проверки перед записью на сервер

        /// <summary>
        /// Проверки перед записью на сервер
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first, and this method only adds to that collection. With an empty
            // barcode list, the base result is returned as is.
            var errors = base.InternalValidate(context);

            // The foreach casts every element to DEST_EXECUTE_DRUG_BARCODE, so a list element of
            // another type throws InvalidCastException.
            foreach (DEST_EXECUTE_DRUG_BARCODE drugBarcode in this.DestExecuteDrugBarcodes)
            {
                // Reset for each barcode, so one barcode's quantity cannot satisfy the check for
                // the next.
                var itsOk = false;
                // A barcode with executions is judged by its execution amounts. Only a barcode
                // without executions falls back to its own Amount.
                if (drugBarcode.PatientAppointmentExecutions.Count > 0)
                {
                    foreach (PATIENT_APPOINTMENT_EXECUTION patientAppointmentExecution in drugBarcode.PatientAppointmentExecutions)
                    {
                        // Executions whose Amount is null or 0 are skipped. Any other value,
                        // negative included, counts as a given quantity.
                        if (!patientAppointmentExecution.Amount.IsNull && patientAppointmentExecution.Amount.Value != 0)
                        {
                            itsOk = true;
                            // The remains check runs only when an execution links a Remains. For
                            // example, Amount 5 with Remains.Amount 3 records the error, while
                            // Amount 3 against 3 passes because the test is strictly greater.
                            if (patientAppointmentExecution.Remains != null && patientAppointmentExecution.Amount.Value > patientAppointmentExecution.Remains.Amount.Value)
                            {
                                // Written under the key this plus sicDestExecuteDrugBarcodes. The
                                // missing-quantity message below uses the same key.
                                errors[this, sicDestExecuteDrugBarcodes] = "Указанное кол-во препарата больше остатка на складе!";
                                // Leaves only the loop over executions. Later executions of this
                                // barcode are not checked, but the outer loop goes on to the
                                // Status test and the next barcode.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // No executions: the barcode counts as filled only if its Amount is not null
                    // and above zero. For example, Amount 2 passes, while 0 or null fails.
                    itsOk = !drugBarcode.Amount.IsNull && drugBarcode.Amount.Value > 0;
                }

                // The quantity rule applies only while Status equals _Status._0. With Status 1,
                // only the remains check above can add errors.
                if (this.Status.Value == _Status._0 && !itsOk)
                {
                    errors[this, sicDestExecuteDrugBarcodes] = "Не указано количество, у всех элементов назначения!";
                    // Ends the whole loop, so the first barcode without a quantity stops
                    // validation of the remaining barcodes.
                    break;
                }
            }

            // Returns the base errors together with any messages added above. It is empty of new
            // entries when every barcode passed.
            return errors;
        }

        #endregion


    }
}
