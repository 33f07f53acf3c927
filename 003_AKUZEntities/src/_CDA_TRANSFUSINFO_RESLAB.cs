/*
 * Defines the AKUZ.CDA_TRANSFUSINFO_RESLAB entity, whose ObjectDescription names laboratory
 * research results. It has a document reference split into root and extension, a research group
 * name, a link to CDA_SECTION_TRANSFUSINFORESLAB and a child list of laboratory indicators.
 * Attribute and association access goes through the inherited Fields collection by name constant,
 * and the child list is exposed as a ChildList. GetRequiredAttributes adds the required attributes
 * of the child entity type under the child list path when a ValidationContext is used.
 * InternalValidate requires at least three children and then validates the children themselves.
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
    public partial class CDA_TRANSFUSINFO_RESLAB : AKUZDataObject
    {
            /// <summary>
            /// Имя атрибута CdaTransfusinfoReslabID
            /// </summary>
            public const string aCdaTransfusinfoReslabID = "CdaTransfusinfoReslabID";

            /// <summary>
            /// Имя атрибута DocReferenceRoot
            /// </summary>
            public const string aDocReferenceRoot = "DocReferenceRoot";

            /// <summary>
            /// Имя атрибута DocReferenceExtension
            /// </summary>
            public const string aDocReferenceExtension = "DocReferenceExtension";

            /// <summary>
            /// Имя атрибута ResearchGroupName
            /// </summary>
            public const string aResearchGroupName = "ResearchGroupName";

            /// <summary>
            /// Имя ассоциации CdaSectionTransfusinforeslab
            /// </summary>
            public const string pCdaSectionTransfusinforeslab = "CdaSectionTransfusinforeslab";

            /// <summary>
            /// Имя составного объекта LaboratoryIndicatorReslabs
            /// </summary>
            public const string cLaboratoryIndicatorReslabs = "LaboratoryIndicatorReslabs";

            /// <summary>
            /// Описание сущности
            /// </summary>
            public new const string ObjectDescription = "Результаты лабораторных исследований";
            
            /// <summary>
            /// Объектный тип AKUZ.CDA_TRANSFUSINFO_RESLAB
            /// </summary>
            public new const string _Entity = "AKUZ.CDA_TRANSFUSINFO_RESLAB";
            
            
            #region 1.Конструкторы экземпляра - 3 дп.

                    /// <summary>
                    /// Конструктор конкретных непрограммных экземпляров класса
                    /// </summary>
                    public CDA_TRANSFUSINFO_RESLAB() : base("AKUZ.CDA_TRANSFUSINFO_RESLAB") {}


                    /// <summary>
                    /// Конструктор конкретных программных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFUSINFO_RESLAB(string DataName) : base(DataName) {}


                    /// <summary>
                    /// Конструктор конкретных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFUSINFO_RESLAB(IObjectDescription od, Apartment apartment, object pkValue)
                                                             : base(od, apartment, pkValue) {}

                    /// <summary>
                    /// Конструктор дескрипторизации
                    /// </summary>
                    protected CDA_TRANSFUSINFO_RESLAB(SerializationInfo info, StreamingContext context) : base(info, context) {}
            #endregion 1.Конструкторы экземпляра - 3 дп.

            #region 2.Создание конкретного экземпляра класса - 3 дп.

                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
                    {
                        // This factory hook passes the description, apartment and key to the
                        // protected constructor, so the created object is of this concrete type.
                        return new CDA_TRANSFUSINFO_RESLAB(od, apartment, pkValue);
                    }


                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject()
                    {
                        // This hook creates a new instance that carries this object's DataName.
                        return new CDA_TRANSFUSINFO_RESLAB(this.DataName);
                    }
            #endregion 2.Создание конкретного экземпляра класса - 3 дп.

            #region 3.Свойства - 27 дп.

                    #region 3.1.Атрибуты - 5 дп.

                            /// <summary>
                            /// Получить атрибут CdaTransfusinfoReslabID
                            /// </summary>
                            public GuidField CdaTransfusinfoReslabID
                            {
                                // Returns the GuidField stored under aCdaTransfusinfoReslabID, and
                                // the cast throws if the entry is another field type.
                                get { return (GuidField)Fields[aCdaTransfusinfoReslabID]; }
                            }


                            /// <summary>
                            /// Получить атрибут DocReferenceRoot
                            /// </summary>
                            public StringField DocReferenceRoot
                            {
                                // DocReferenceRoot and DocReferenceExtension are two separate
                                // StringField entries that together make up the document
                                // reference. Neither is filled from the other here.
                                get { return (StringField)Fields[aDocReferenceRoot]; }
                            }


                            /// <summary>
                            /// Получить атрибут DocReferenceExtension
                            /// </summary>
                            public StringField DocReferenceExtension
                            {
                                // The extension part is looked up under its own name constant and
                                // cast to StringField.
                                get { return (StringField)Fields[aDocReferenceExtension]; }
                            }


                            /// <summary>
                            /// Получить атрибут ResearchGroupName
                            /// </summary>
                            public StringField ResearchGroupName
                            {
                                // ResearchGroupName is also a StringField, exposed read-only, so
                                // values are written through the returned field.
                                get { return (StringField)Fields[aResearchGroupName]; }
                            }
                    #endregion 3.1.Атрибуты - 5 дп.

                    #region 3.2.Ассоциации - 3 дп.

                            /// <summary>
                            /// Получить ассоциацию CdaSectionTransfusinforeslab
                            /// </summary>
                            public CDA_SECTION_TRANSFUSINFORESLAB CdaSectionTransfusinforeslab
                            {
                                // The section link is read from the Value of the field named by
                                // pCdaSectionTransfusinforeslab, and the cast throws if another
                                // type is stored there.
                                get { return (CDA_SECTION_TRANSFUSINFORESLAB)Fields[pCdaSectionTransfusinforeslab].Value; }
                                // The setter replaces that field's Value, and no check is made
                                // here on the assigned object.
                                set { Fields[pCdaSectionTransfusinforeslab].Value = value; }
                            }
                    #endregion 3.2.Ассоциации - 3 дп.

                    #region 3.3.Составные объекты - 19=(1+7+7+4) дп.

                            /// <summary>
                            /// Получить составной объект LaboratoryIndicatorReslabs
                            /// </summary>
                            public ChildList LaboratoryIndicatorReslabs
                            {
                                // The child list is returned as the field object itself. Its Count
                                // drives both validation checks below, so adding or removing items
                                // directly changes the validation outcome.
                                get { return (ChildList)Fields[cLaboratoryIndicatorReslabs]; }
                            }
                    #endregion 3.3.Составные объекты - 19=(1+7+7+4) дп.
            #endregion 3.Свойства - 27 дп.

            #region 4.Методы - 31=(2+8+21) дп.

                    #region 4.1.Статические методы - 2 дп.

                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFUSINFO_RESLAB
                            /// </summary>
                            public static CDA_TRANSFUSINFO_RESLAB GetInstance(bool isNew = true, Apartment apartment = null)
                            {
                                // With no apartment, BaseObject.GetInstance is asked for the
                                // _Entity type, with isNew defaulting to true. A bool argument
                                // binds to this overload.
                                if (apartment == null) return (CDA_TRANSFUSINFO_RESLAB)BaseObject.GetInstance(_Entity, isNew);
                                // Otherwise the given apartment supplies the instance, and the
                                // result is cast to this class.
                                return (CDA_TRANSFUSINFO_RESLAB)apartment.GetInstance(_Entity, isNew);
                            }


                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFUSINFO_RESLAB
                            /// </summary>
                            public static CDA_TRANSFUSINFO_RESLAB GetInstance(object primaryKey, Apartment apartment = null)
                            {
                                // A non-bool key binds here and is resolved through
                                // BaseObject.GetInstance when no apartment is passed.
                                if (apartment == null) return (CDA_TRANSFUSINFO_RESLAB)BaseObject.GetInstance(_Entity, primaryKey);
                                // With an apartment, the key lookup goes through that apartment
                                // instead.
                                return (CDA_TRANSFUSINFO_RESLAB)apartment.GetInstance(_Entity, primaryKey);
                            }
                    #endregion 4.1.Статические методы - 2 дп.
            #endregion 4.Методы - 31=(2+8+21) дп.

            #region 5.Правила поставки - 22=(7+7+4+4) дп.

                    #region 5.1.Обязательные атрибуты - 8=(1+7) дп.

                            /// <summary>
                            /// Получить обязательные атрибуты экземпляра
                            /// </summary>
                            public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
                            {
                                // Starts from the base's required paths, so the entity's own
                                // required attributes are kept and the child ones are added to the
                                // same collection.
                                PathsCollection Result = base.GetRequiredAttributes(context);

                                // Only a ValidationContext triggers the child rule, and any other
                                // RequiredAttributeContext gets the base result unchanged. The
                                // required attributes of the entity type
                                // AKUZ.LABORATORY_INDICATOR_RESLAB are added to the sub-collection
                                // addressed by the sicLaboratoryIndicatorReslabs snippet, so that
                                // snippet's text must match the child list name.
                                if(context is ValidationContext)
                                    Result.GetCollection(sicLaboratoryIndicatorReslabs).Add(GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR_RESLAB", context));

                                // The collection obtained from the base is returned after the
                                // optional addition.
                                return Result;
                            }
                    #endregion 5.1.Обязательные атрибуты - 8=(1+7) дп.

                    #region 5.2.Разрешение на удаление - 4 дп. (заготовка)
                    #endregion 5.2.Разрешение на удаление - 4 дп. (заготовка)

                    #region 5.3.Валидация - 10=(7+3) дп.

                            /// <summary>
                            /// Провести валидацию для проверки корректности экземпляра класса
                            /// </summary>
                            protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
                            {
                                // Errors from the base validation are collected first, and the
                                // checks below add to that same collection, so the caller receives
                                // both.
                                ValidateErrorsCollection Result = base.InternalValidate(context);

                                // This is the minimum-size rule. With 0, 1 or 2 indicators, an
                                // error keyed by this object and the child list snippet is
                                // recorded. With 3 or more, nothing is added here.
                                if (LaboratoryIndicatorReslabs.Count < 3)
                                    Result[this, sicLaboratoryIndicatorReslabs] = "Группа лабораторных показателей обязан содержать три и более элемента";

                                // Child validation runs whenever at least one indicator exists,
                                // independently of the rule above. For example, with 2 items the
                                // count error is reported and the two children are still
                                // validated, while with 0 items only the count error appears.
                                if(LaboratoryIndicatorReslabs.Count > 0)
                                    this.Validate(context, sicLaboratoryIndicatorReslabs, Result);

                                // Returns the collection with any base errors, the count error and
                                // whatever the child validation added.
                                return Result;
                            }
                    #endregion 5.3.Валидация - 10=(7+3) дп.

                    #region 5.4.Действия - 4 дп. (заготовка)
                    #endregion 5.4.Действия - 4 дп. (заготовка)

            #endregion 5.Правила поставки - 22=(7+7+4+4) дп.
            #region biz 10.Стереотипные сниппеты

                /// <summary>
                /// The sia snippets repeat the attribute names, and each must stay equal to the
                /// matching name constant.
                /// </summary>
                public static readonly StepString siaCdaTransfusinfoReslabID = new StepString("CdaTransfusinfoReslabID");
                public static readonly StepString siaDocReferenceRoot = new StepString("DocReferenceRoot");
                public static readonly StepString siaDocReferenceExtension = new StepString("DocReferenceExtension");
                public static readonly StepString siaResearchGroupName = new StepString("ResearchGroupName");
                public static readonly StepString sipCdaSectionTransfusinforeslab = new StepString("CdaSectionTransfusinforeslab");
                /// <summary>
                /// This snippet is the key that both GetRequiredAttributes and InternalValidate use
                /// to address the child list, so its text must equal cLaboratoryIndicatorReslabs.
                /// </summary>
                public static readonly StepString sicLaboratoryIndicatorReslabs = new StepString("LaboratoryIndicatorReslabs");
            #endregion biz 10.Стереотипные сниппеты

    }
}
