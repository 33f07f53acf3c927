/*
 * Defines the persistent entity AKUZ.CDA_TRANSFERRED_DISEASES on the AKUZDataObject base. Its
 * ObjectDescription calls it a past illness, and it carries a conclusion, a consultation time, an
 * MKB code and description, and two associations. Every attribute and association is reached by
 * looking up its name constant in the inherited Fields collection. The string constants, the typed
 * properties and the StepString snippets at the end therefore have to keep the same names.
 * Instances come from the two static GetInstance overloads, which go through an Apartment when one
 * is given and through BaseObject otherwise, while the KernelGetObject overrides return new
 * objects of this concrete type.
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
    public partial class CDA_TRANSFERRED_DISEASES : AKUZDataObject
    {
            /// <summary>
            /// Имя атрибута CdaTransferredDiseasesID
            /// </summary>
            public const string aCdaTransferredDiseasesID = "CdaTransferredDiseasesID";

            /// <summary>
            /// Имя атрибута Conclusion
            /// </summary>
            public const string aConclusion = "Conclusion";

            /// <summary>
            /// Имя атрибута ConsultationTime
            /// </summary>
            public const string aConsultationTime = "ConsultationTime";

            /// <summary>
            /// Имя атрибута MKBCode
            /// </summary>
            public const string aMKBCode = "MKBCode";

            /// <summary>
            /// Имя атрибута MKBDesc
            /// </summary>
            public const string aMKBDesc = "MKBDesc";

            /// <summary>
            /// Имя ассоциации EhrRusMk291qg5ln
            /// </summary>
            public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";

            /// <summary>
            /// Имя ассоциации CdaSectionPrvds
            /// </summary>
            public const string pCdaSectionPrvds = "CdaSectionPrvds";

            /// <summary>
            /// Описание сущности
            /// </summary>
            public new const string ObjectDescription = "Перенесенное заболевание";
            
            /// <summary>
            /// Объектный тип AKUZ.CDA_TRANSFERRED_DISEASES
            /// </summary>
            public new const string _Entity = "AKUZ.CDA_TRANSFERRED_DISEASES";
            
            
            #region 1.Конструкторы экземпляра - 3 дп.

                    /// <summary>
                    /// Конструктор конкретных непрограммных экземпляров класса
                    /// </summary>
                    public CDA_TRANSFERRED_DISEASES() : base("AKUZ.CDA_TRANSFERRED_DISEASES") {}


                    /// <summary>
                    /// Конструктор конкретных программных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFERRED_DISEASES(string DataName) : base(DataName) {}


                    /// <summary>
                    /// Конструктор конкретных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFERRED_DISEASES(IObjectDescription od, Apartment apartment, object pkValue)
                                                             : base(od, apartment, pkValue) {}

                    /// <summary>
                    /// Конструктор дескрипторизации
                    /// </summary>
                    protected CDA_TRANSFERRED_DISEASES(SerializationInfo info, StreamingContext context) : base(info, context) {}
            #endregion 1.Конструкторы экземпляра - 3 дп.

            #region 2.Создание конкретного экземпляра класса - 3 дп.

                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
                    {
                        // This override of the factory hook takes a description, an apartment and
                        // a primary key and passes all three straight to the matching protected
                        // constructor, so the object returned is a CDA_TRANSFERRED_DISEASES rather
                        // than a bare base instance.
                        return new CDA_TRANSFERRED_DISEASES(od, apartment, pkValue);
                    }


                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject()
                    {
                        // This parameterless factory hook builds a new instance through the
                        // protected string constructor. The new object gets this object's
                        // DataName, which can differ from the fixed entity name that the public
                        // constructor passes.
                        return new CDA_TRANSFERRED_DISEASES(this.DataName);
                    }
            #endregion 2.Создание конкретного экземпляра класса - 3 дп.

            #region 3.Свойства - 11 дп.

                    #region 3.1.Атрибуты - 5 дп.

                            /// <summary>
                            /// Получить атрибут CdaTransferredDiseasesID
                            /// </summary>
                            public GuidField CdaTransferredDiseasesID
                            {
                                // Returns the field object stored under the
                                // CdaTransferredDiseasesID name, not its value, so callers read or
                                // write through the field itself. The explicit cast throws
                                // InvalidCastException if the entry under that name is of another
                                // field type.
                                get { return (GuidField)Fields[aCdaTransferredDiseasesID]; }
                            }


                            /// <summary>
                            /// Получить атрибут Conclusion
                            /// </summary>
                            public StringField Conclusion
                            {
                                // The Conclusion entry is looked up by name and cast to
                                // StringField, so changing the attribute's field type also
                                // requires changing this cast.
                                get { return (StringField)Fields[aConclusion]; }
                            }


                            /// <summary>
                            /// Получить атрибут ConsultationTime
                            /// </summary>
                            public DateTimeField ConsultationTime
                            {
                                // ConsultationTime is exposed as a DateTimeField. The property has
                                // no setter, so values are assigned through the returned field
                                // instead of by replacing it.
                                get { return (DateTimeField)Fields[aConsultationTime]; }
                            }


                            /// <summary>
                            /// Получить атрибут MKBCode
                            /// </summary>
                            public StringField MKBCode
                            {
                                // MKBCode and MKBDesc are separate StringField entries, each
                                // looked up by its own name constant. Nothing in this class keeps
                                // the code and the description consistent with each other.
                                get { return (StringField)Fields[aMKBCode]; }
                            }


                            /// <summary>
                            /// Получить атрибут MKBDesc
                            /// </summary>
                            public StringField MKBDesc
                            {
                                // Returns whatever Fields yields for aMKBDesc, cast to
                                // StringField. Renaming the constant also changes the lookup key.
                                get { return (StringField)Fields[aMKBDesc]; }
                            }
                    #endregion 3.1.Атрибуты - 5 дп.

                    #region 3.2.Ассоциации - 3 дп.

                            /// <summary>
                            /// Получить ассоциацию EhrRusMk291qg5ln
                            /// </summary>
                            public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
                            {
                                // Unlike the attribute properties, association properties work on
                                // the field's Value. The getter casts that Value to
                                // EHR.Entities.EHR_RUS_MK291QG5LN, and the cast throws if the
                                // Value holds an object of another type.
                                get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pEhrRusMk291qg5ln].Value; }
                                // The setter writes into the field's Value and leaves the field
                                // object itself in place. No check is made here on the object
                                // being assigned.
                                set { Fields[pEhrRusMk291qg5ln].Value = value; }
                            }


                            /// <summary>
                            /// Получить ассоциацию CdaSectionPrvds
                            /// </summary>
                            public CDA_SECTION_PRVDS CdaSectionPrvds
                            {
                                // The link to a CDA_SECTION_PRVDS object is read through the Value
                                // of the field named by pCdaSectionPrvds, in the same way as the
                                // association above.
                                get { return (CDA_SECTION_PRVDS)Fields[pCdaSectionPrvds].Value; }
                                // Assigning replaces only that field's Value, so the
                                // EhrRusMk291qg5ln link is unaffected.
                                set { Fields[pCdaSectionPrvds].Value = value; }
                            }
                    #endregion 3.2.Ассоциации - 3 дп.
            #endregion 3.Свойства - 11 дп.

            #region 4.Методы - 2 дп.

                    #region 4.1.Статические методы - 2 дп.

                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFERRED_DISEASES
                            /// </summary>
                            public static CDA_TRANSFERRED_DISEASES GetInstance(bool isNew = true, Apartment apartment = null)
                            {
                                // With no apartment, the request goes to the static
                                // BaseObject.GetInstance, keyed by the _Entity type name. Because
                                // isNew defaults to true, calling GetInstance() with no arguments
                                // takes this path with isNew set to true. A call such as
                                // GetInstance(true) also binds to this overload, since bool is a
                                // better match than object.
                                if (apartment == null) return (CDA_TRANSFERRED_DISEASES)BaseObject.GetInstance(_Entity, isNew);
                                // When an apartment is supplied, the same entity name and flag are
                                // passed to that apartment's GetInstance. In both branches the
                                // result is cast to this class, and the cast throws if the
                                // returned object is of another type.
                                return (CDA_TRANSFERRED_DISEASES)apartment.GetInstance(_Entity, isNew);
                            }


                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFERRED_DISEASES
                            /// </summary>
                            public static CDA_TRANSFERRED_DISEASES GetInstance(object primaryKey, Apartment apartment = null)
                            {
                                // A Guid or any other non-bool key binds to this primary-key
                                // overload. A null apartment again routes the lookup through
                                // BaseObject.GetInstance with the entity name and the key.
                                if (apartment == null) return (CDA_TRANSFERRED_DISEASES)BaseObject.GetInstance(_Entity, primaryKey);
                                // With an apartment, the key lookup is delegated to the apartment
                                // instead, and the result is cast as in the other overload.
                                return (CDA_TRANSFERRED_DISEASES)apartment.GetInstance(_Entity, primaryKey);
                            }
                    #endregion 4.1.Статические методы - 2 дп.
            #endregion 4.Методы - 2 дп.
            #region biz 10.Стереотипные сниппеты

                /// <summary>
                /// These static readonly StepString snippets repeat each name as a literal: the sia
                /// fields hold the attribute names and the sip fields hold the association names.
                /// There is one shared instance per name for the class, and each literal must stay
                /// equal to the matching name constant above.
                /// </summary>
                public static readonly StepString siaCdaTransferredDiseasesID = new StepString("CdaTransferredDiseasesID");
                public static readonly StepString siaConclusion = new StepString("Conclusion");
                public static readonly StepString siaConsultationTime = new StepString("ConsultationTime");
                public static readonly StepString siaMKBCode = new StepString("MKBCode");
                public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
                /// <summary>
                /// These association snippets are built from the same strings as pEhrRusMk291qg5ln
                /// and pCdaSectionPrvds.
                /// </summary>
                public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
                public static readonly StepString sipCdaSectionPrvds = new StepString("CdaSectionPrvds");
            #endregion biz 10.Стереотипные сниппеты

    }
}
