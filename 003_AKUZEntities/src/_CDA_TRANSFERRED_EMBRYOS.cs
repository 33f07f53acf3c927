/*
 * Defines the AKUZ.CDA_TRANSFERRED_EMBRYOS entity, whose ObjectDescription names embryos planned
 * for transfer or already transferred. It holds an embryo identifier, two boolean signs and four
 * associations, two of which point to the same EHR.Entities.EHR_RUS_9ACKKUJQOQ type. All
 * properties read from the inherited Fields collection by name constant: attribute properties
 * return the field object, while association properties read and write its Value. GetInstance
 * chooses between an Apartment and BaseObject to obtain instances, and KernelGetObject builds this
 * concrete type. The Initialize override gives both boolean signs a false starting value after the
 * base initialization has run.
 */
#region Using BEGIN

using System;
using System.Resources;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

#endregion Using END


namespace AKUZ.Entities
{
    /// <summary>
    /// Класс без описания
    /// </summary>
    [Serializable]
    public partial class CDA_TRANSFERRED_EMBRYOS : AKUZDataObject
    {
            /// <summary>
            /// Имя атрибута CdaTransferredEmbryosID
            /// </summary>
            public const string aCdaTransferredEmbryosID = "CdaTransferredEmbryosID";

            /// <summary>
            /// Имя атрибута EmbryoId
            /// </summary>
            public const string aEmbryoId = "EmbryoId";

            /// <summary>
            /// Имя атрибута CryopreservedSign
            /// </summary>
            public const string aCryopreservedSign = "CryopreservedSign";

            /// <summary>
            /// Имя атрибута EmbryoOutsideVrtSign
            /// </summary>
            public const string aEmbryoOutsideVrtSign = "EmbryoOutsideVrtSign";

            /// <summary>
            /// Имя ассоциации EhrRus9ackkujqoq
            /// </summary>
            public const string pEhrRus9ackkujqoq = "EhrRus9ackkujqoq";

            /// <summary>
            /// Имя ассоциации EhrRus9ackkujqoq2
            /// </summary>
            public const string pEhrRus9ackkujqoq2 = "EhrRus9ackkujqoq2";

            /// <summary>
            /// Имя ассоциации CdaVrtProtocolVariant
            /// </summary>
            public const string pCdaVrtProtocolVariant = "CdaVrtProtocolVariant";

            /// <summary>
            /// Имя ассоциации CdaEmbryosTransferData
            /// </summary>
            public const string pCdaEmbryosTransferData = "CdaEmbryosTransferData";

            /// <summary>
            /// Описание сущности
            /// </summary>
            public new const string ObjectDescription = "Планируемые к переносу/перенесенные эмбрионы";
            
            /// <summary>
            /// Объектный тип AKUZ.CDA_TRANSFERRED_EMBRYOS
            /// </summary>
            public new const string _Entity = "AKUZ.CDA_TRANSFERRED_EMBRYOS";
            
            
            #region 1.Конструкторы экземпляра - 3 дп.

                    /// <summary>
                    /// Конструктор конкретных непрограммных экземпляров класса
                    /// </summary>
                    public CDA_TRANSFERRED_EMBRYOS() : base("AKUZ.CDA_TRANSFERRED_EMBRYOS") {}


                    /// <summary>
                    /// Конструктор конкретных программных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFERRED_EMBRYOS(string DataName) : base(DataName) {}


                    /// <summary>
                    /// Конструктор конкретных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFERRED_EMBRYOS(IObjectDescription od, Apartment apartment, object pkValue)
                                                             : base(od, apartment, pkValue) {}

                    /// <summary>
                    /// Конструктор дескрипторизации
                    /// </summary>
                    protected CDA_TRANSFERRED_EMBRYOS(SerializationInfo info, StreamingContext context) : base(info, context) {}
            #endregion 1.Конструкторы экземпляра - 3 дп.

            #region 2.Создание конкретного экземпляра класса - 3 дп.

                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
                    {
                        // This factory hook passes the description, apartment and primary key to
                        // the matching protected constructor, so the base gets back an object of
                        // this concrete type.
                        return new CDA_TRANSFERRED_EMBRYOS(od, apartment, pkValue);
                    }


                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject()
                    {
                        // This hook builds a new instance that carries this object's DataName
                        // instead of the fixed entity name used by the public constructor.
                        return new CDA_TRANSFERRED_EMBRYOS(this.DataName);
                    }
            #endregion 2.Создание конкретного экземпляра класса - 3 дп.

            #region 3.Свойства - 13 дп.

                    #region 3.1.Атрибуты - 5 дп.

                            /// <summary>
                            /// Получить атрибут CdaTransferredEmbryosID
                            /// </summary>
                            public GuidField CdaTransferredEmbryosID
                            {
                                // Returns the identifier's GuidField itself, looked up under
                                // aCdaTransferredEmbryosID. The cast throws InvalidCastException
                                // if the stored entry is another field type.
                                get { return (GuidField)Fields[aCdaTransferredEmbryosID]; }
                            }


                            /// <summary>
                            /// Получить атрибут EmbryoId
                            /// </summary>
                            public StringField EmbryoId
                            {
                                // The embryo identifier is held as a StringField, separate from
                                // the Guid identifier above. The two are stored under different
                                // names and are not linked here.
                                get { return (StringField)Fields[aEmbryoId]; }
                            }


                            /// <summary>
                            /// Получить атрибут CryopreservedSign
                            /// </summary>
                            public BoolField CryopreservedSign
                            {
                                // CryopreservedSign is a BoolField. Initialize sets it to false
                                // for new instances, so it starts from a known value instead of
                                // being left unset.
                                get { return (BoolField)Fields[aCryopreservedSign]; }
                            }


                            /// <summary>
                            /// Получить атрибут EmbryoOutsideVrtSign
                            /// </summary>
                            public BoolField EmbryoOutsideVrtSign
                            {
                                // EmbryoOutsideVrtSign is another BoolField that Initialize also
                                // sets to false. The property is read-only, and its value changes
                                // only through the returned field.
                                get { return (BoolField)Fields[aEmbryoOutsideVrtSign]; }
                            }
                    #endregion 3.1.Атрибуты - 5 дп.

                    #region 3.2.Ассоциации - 5 дп.

                            /// <summary>
                            /// Получить ассоциацию EhrRus9ackkujqoq
                            /// </summary>
                            public EHR.Entities.EHR_RUS_9ACKKUJQOQ EhrRus9ackkujqoq
                            {
                                // Two associations point to the same
                                // EHR.Entities.EHR_RUS_9ACKKUJQOQ type but are stored under
                                // different names. This one reads the Value of the field named by
                                // pEhrRus9ackkujqoq and casts it to that type.
                                get { return (EHR.Entities.EHR_RUS_9ACKKUJQOQ)Fields[pEhrRus9ackkujqoq].Value; }
                                // Assigning here writes only this field's Value, so the second
                                // link of the same type, EhrRus9ackkujqoq2, keeps its own object.
                                set { Fields[pEhrRus9ackkujqoq].Value = value; }
                            }


                            /// <summary>
                            /// Получить ассоциацию EhrRus9ackkujqoq2
                            /// </summary>
                            public EHR.Entities.EHR_RUS_9ACKKUJQOQ EhrRus9ackkujqoq2
                            {
                                // The second link of that type is kept under pEhrRus9ackkujqoq2
                                // and is read through its own field's Value. Swapping the two name
                                // constants would swap which object each property returns.
                                get { return (EHR.Entities.EHR_RUS_9ACKKUJQOQ)Fields[pEhrRus9ackkujqoq2].Value; }
                                // The setter writes into the pEhrRus9ackkujqoq2 field only, and no
                                // check is made here on the assigned object.
                                set { Fields[pEhrRus9ackkujqoq2].Value = value; }
                            }


                            /// <summary>
                            /// Получить ассоциацию CdaVrtProtocolVariant
                            /// </summary>
                            public CDA_VRT_PROTOCOL_VARIANT CdaVrtProtocolVariant
                            {
                                // The CDA_VRT_PROTOCOL_VARIANT link is read from its field's
                                // Value, and the cast throws if another type is stored there.
                                get { return (CDA_VRT_PROTOCOL_VARIANT)Fields[pCdaVrtProtocolVariant].Value; }
                                // Setting this association replaces the Value in the field named
                                // by pCdaVrtProtocolVariant.
                                set { Fields[pCdaVrtProtocolVariant].Value = value; }
                            }


                            /// <summary>
                            /// Получить ассоциацию CdaEmbryosTransferData
                            /// </summary>
                            public CDA_EMBRYOS_TRANSFER_DATA CdaEmbryosTransferData
                            {
                                // The link to CDA_EMBRYOS_TRANSFER_DATA follows the same get and
                                // set pattern through the field's Value.
                                get { return (CDA_EMBRYOS_TRANSFER_DATA)Fields[pCdaEmbryosTransferData].Value; }
                                set { Fields[pCdaEmbryosTransferData].Value = value; }
                            }
                    #endregion 3.2.Ассоциации - 5 дп.
            #endregion 3.Свойства - 13 дп.

            #region 4.Методы - 2 дп.

                    #region 4.1.Статические методы - 2 дп.

                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFERRED_EMBRYOS
                            /// </summary>
                            public static CDA_TRANSFERRED_EMBRYOS GetInstance(bool isNew = true, Apartment apartment = null)
                            {
                                // With a null apartment, the instance is requested from the static
                                // BaseObject.GetInstance by the _Entity name. GetInstance() and
                                // GetInstance(false) bind to this bool overload, with isNew
                                // defaulting to true.
                                if (apartment == null) return (CDA_TRANSFERRED_EMBRYOS)BaseObject.GetInstance(_Entity, isNew);
                                // Otherwise the given apartment is asked for the instance with the
                                // same name and flag, and the result is cast to this class.
                                return (CDA_TRANSFERRED_EMBRYOS)apartment.GetInstance(_Entity, isNew);
                            }


                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFERRED_EMBRYOS
                            /// </summary>
                            public static CDA_TRANSFERRED_EMBRYOS GetInstance(object primaryKey, Apartment apartment = null)
                            {
                                // A primary key of any non-bool type binds to this overload, and
                                // with no apartment it is resolved through BaseObject.GetInstance.
                                if (apartment == null) return (CDA_TRANSFERRED_EMBRYOS)BaseObject.GetInstance(_Entity, primaryKey);
                                // With an apartment, the key is looked up through that apartment,
                                // and the result is cast as above.
                                return (CDA_TRANSFERRED_EMBRYOS)apartment.GetInstance(_Entity, primaryKey);
                            }
                    #endregion 4.1.Статические методы - 2 дп.

                    #region 4.2.Инициализация

                            /// <summary>
                            /// Инициализация нового экземпляра значениями по умолчанию
                            /// </summary>
                            protected override void Initialize()
                            {
                                // Base initialization runs first, so within this method the two
                                // assignments below are applied last and are not overwritten by
                                // the base step.
                                base.Initialize();
                                // Both signs start as false instead of unset. The assignments go
                                // through the BoolField returned by each property, so they rely on
                                // the Fields lookup already yielding a BoolField at this point.
                                EmbryoOutsideVrtSign.Value = false;
                                // The order of the two assignments does not matter, because each
                                // writes its own field.
                                CryopreservedSign.Value = false;
                            }
                    #endregion 4.2.Инициализация
            #endregion 4.Методы - 2 дп.
            #region biz 10.Стереотипные сниппеты

                /// <summary>
                /// The sia snippets repeat the attribute names as literals, and each must stay
                /// equal to the matching name constant.
                /// </summary>
                public static readonly StepString siaCdaTransferredEmbryosID = new StepString("CdaTransferredEmbryosID");
                public static readonly StepString siaEmbryoId = new StepString("EmbryoId");
                public static readonly StepString siaCryopreservedSign = new StepString("CryopreservedSign");
                public static readonly StepString siaEmbryoOutsideVrtSign = new StepString("EmbryoOutsideVrtSign");
                /// <summary>
                /// The sip snippets repeat the four association names, including the two distinct
                /// names that share the EHR.Entities.EHR_RUS_9ACKKUJQOQ type.
                /// </summary>
                public static readonly StepString sipEhrRus9ackkujqoq = new StepString("EhrRus9ackkujqoq");
                public static readonly StepString sipEhrRus9ackkujqoq2 = new StepString("EhrRus9ackkujqoq2");
                public static readonly StepString sipCdaVrtProtocolVariant = new StepString("CdaVrtProtocolVariant");
                public static readonly StepString sipCdaEmbryosTransferData = new StepString("CdaEmbryosTransferData");
            #endregion biz 10.Стереотипные сниппеты

    }
}
