/*
 * Defines the AKUZ.CDA_TRANSFUSINFO_RESLABRES entity, whose ObjectDescription names laboratory
 * research. It has the same document reference, research group and section link attributes as
 * CDA_TRANSFUSINFO_RESLAB, but its own identifier and a child list of
 * LaboratoryIndicatorReslabress items. Fields are reached by name constant through the inherited
 * Fields collection. Instances come from GetInstance through an Apartment or BaseObject, and
 * KernelGetObject creates this concrete type. GetRequiredAttributes adds the child type's required
 * attributes during validation, and InternalValidate accepts only one or two children and
 * validates them.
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
    public partial class CDA_TRANSFUSINFO_RESLABRES : AKUZDataObject
    {
            /// <summary>
            /// Имя атрибута CdaTransfusinfoReslabresID
            /// </summary>
            public const string aCdaTransfusinfoReslabresID = "CdaTransfusinfoReslabresID";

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
            /// Имя составного объекта LaboratoryIndicatorReslabress
            /// </summary>
            public const string cLaboratoryIndicatorReslabress = "LaboratoryIndicatorReslabress";

            /// <summary>
            /// Описание сущности
            /// </summary>
            public new const string ObjectDescription = "Лабораторные исследования";
            
            /// <summary>
            /// Объектный тип AKUZ.CDA_TRANSFUSINFO_RESLABRES
            /// </summary>
            public new const string _Entity = "AKUZ.CDA_TRANSFUSINFO_RESLABRES";
            
            
            #region 1.Конструкторы экземпляра - 3 дп.

                    /// <summary>
                    /// Конструктор конкретных непрограммных экземпляров класса
                    /// </summary>
                    public CDA_TRANSFUSINFO_RESLABRES() : base("AKUZ.CDA_TRANSFUSINFO_RESLABRES") {}


                    /// <summary>
                    /// Конструктор конкретных программных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFUSINFO_RESLABRES(string DataName) : base(DataName) {}


                    /// <summary>
                    /// Конструктор конкретных экземпляров класса
                    /// </summary>
                    protected CDA_TRANSFUSINFO_RESLABRES(IObjectDescription od, Apartment apartment, object pkValue)
                                                             : base(od, apartment, pkValue) {}

                    /// <summary>
                    /// Конструктор дескрипторизации
                    /// </summary>
                    protected CDA_TRANSFUSINFO_RESLABRES(SerializationInfo info, StreamingContext context) : base(info, context) {}
            #endregion 1.Конструкторы экземпляра - 3 дп.

            #region 2.Создание конкретного экземпляра класса - 3 дп.

                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
                    {
                        // This factory hook hands the description, apartment and key to the
                        // protected constructor and returns this concrete type.
                        return new CDA_TRANSFUSINFO_RESLABRES(od, apartment, pkValue);
                    }


                    /// <summary>
                    /// Создание конкретного экземпляра класса
                    /// </summary>
                    protected override BaseObject KernelGetObject()
                    {
                        // This hook builds a new instance that carries this object's DataName.
                        return new CDA_TRANSFUSINFO_RESLABRES(this.DataName);
                    }
            #endregion 2.Создание конкретного экземпляра класса - 3 дп.

            #region 3.Свойства - 27 дп.

                    #region 3.1.Атрибуты - 5 дп.

                            /// <summary>
                            /// Получить атрибут CdaTransfusinfoReslabresID
                            /// </summary>
                            public GuidField CdaTransfusinfoReslabresID
                            {
                                // Returns the GuidField under aCdaTransfusinfoReslabresID, and the
                                // cast throws if the entry is another field type.
                                get { return (GuidField)Fields[aCdaTransfusinfoReslabresID]; }
                            }


                            /// <summary>
                            /// Получить атрибут DocReferenceRoot
                            /// </summary>
                            public StringField DocReferenceRoot
                            {
                                // The document reference root is a StringField looked up by name,
                                // and the extension below is held separately.
                                get { return (StringField)Fields[aDocReferenceRoot]; }
                            }


                            /// <summary>
                            /// Получить атрибут DocReferenceExtension
                            /// </summary>
                            public StringField DocReferenceExtension
                            {
                                // DocReferenceExtension is read from its own Fields entry and is
                                // not derived from the root.
                                get { return (StringField)Fields[aDocReferenceExtension]; }
                            }


                            /// <summary>
                            /// Получить атрибут ResearchGroupName
                            /// </summary>
                            public StringField ResearchGroupName
                            {
                                // ResearchGroupName is a read-only StringField property, so values
                                // are written through the returned field.
                                get { return (StringField)Fields[aResearchGroupName]; }
                            }
                    #endregion 3.1.Атрибуты - 5 дп.

                    #region 3.2.Ассоциации - 3 дп.

                            /// <summary>
                            /// Получить ассоциацию CdaSectionTransfusinforeslab
                            /// </summary>
                            public CDA_SECTION_TRANSFUSINFORESLAB CdaSectionTransfusinforeslab
                            {
                                // This association uses the same name and the same
                                // CDA_SECTION_TRANSFUSINFORESLAB type as in
                                // CDA_TRANSFUSINFO_RESLAB. The name is resolved within this
                                // object's own Fields.
                                get { return (CDA_SECTION_TRANSFUSINFORESLAB)Fields[pCdaSectionTransfusinforeslab].Value; }
                                // The setter replaces only this field's Value, and no check is
                                // made here on the assigned object.
                                set { Fields[pCdaSectionTransfusinforeslab].Value = value; }
                            }
                    #endregion 3.2.Ассоциации - 3 дп.

                    #region 3.3.Составные объекты - 19=(1+7+7+4) дп.

                            /// <summary>
                            /// Получить составной объект LaboratoryIndicatorReslabress
                            /// </summary>
                            public ChildList LaboratoryIndicatorReslabress
                            {
                                // The child list is returned as the field object, and its Count
                                // drives every branch of InternalValidate.
                                get { return (ChildList)Fields[cLaboratoryIndicatorReslabress]; }
                            }
                    #endregion 3.3.Составные объекты - 19=(1+7+7+4) дп.
            #endregion 3.Свойства - 27 дп.

            #region 4.Методы - 31=(2+8+21) дп.

                    #region 4.1.Статические методы - 2 дп.

                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFUSINFO_RESLABRES
                            /// </summary>
                            public static CDA_TRANSFUSINFO_RESLABRES GetInstance(bool isNew = true, Apartment apartment = null)
                            {
                                // With no apartment, BaseObject.GetInstance supplies the instance
                                // by _Entity name, with isNew defaulting to true. A bool argument
                                // binds to this overload.
                                if (apartment == null) return (CDA_TRANSFUSINFO_RESLABRES)BaseObject.GetInstance(_Entity, isNew);
                                // Otherwise the given apartment supplies the instance, and the
                                // result is cast to this class.
                                return (CDA_TRANSFUSINFO_RESLABRES)apartment.GetInstance(_Entity, isNew);
                            }


                            /// <summary>
                            /// Получить экземпляр сущности CDA_TRANSFUSINFO_RESLABRES
                            /// </summary>
                            public static CDA_TRANSFUSINFO_RESLABRES GetInstance(object primaryKey, Apartment apartment = null)
                            {
                                // A non-bool key binds here and is resolved through
                                // BaseObject.GetInstance when no apartment is passed.
                                if (apartment == null) return (CDA_TRANSFUSINFO_RESLABRES)BaseObject.GetInstance(_Entity, primaryKey);
                                // With an apartment, the key lookup is delegated to that
                                // apartment.
                                return (CDA_TRANSFUSINFO_RESLABRES)apartment.GetInstance(_Entity, primaryKey);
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
                                // The base's required paths are the starting point, and the child
                                // rule is added to them.
                                PathsCollection Result = base.GetRequiredAttributes(context);

                                // Only for a ValidationContext, the required attributes of
                                // AKUZ.LABORATORY_INDICATOR_RESLABRES are placed under the
                                // sicLaboratoryIndicatorReslabress path. Other contexts get the
                                // base paths alone.
                                if(context is ValidationContext)
                                    Result.GetCollection(sicLaboratoryIndicatorReslabress).Add(GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR_RESLABRES", context));

                                // The collection is returned with or without the child entry,
                                // depending on the context type.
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
                                // Errors are gathered in a collection created here, and the checks
                                // below and the child validation all write into it.
                                ValidateErrorsCollection Result = new ValidateErrorsCollection();

                                // This is the upper bound. Three or more indicators record the "no
                                // more than two" error under the child list key, while 1 or 2 pass
                                // this check.
                                if (LaboratoryIndicatorReslabress.Count > 2)
                                    Result[this, sicLaboratoryIndicatorReslabress] = "Группа лабораторных показателей обязан содержать не более двух элементов";

                                // An empty list records the required-field message under the same
                                // key. Since a count cannot be both 0 and above 2, the two
                                // messages never overwrite each other.
                                if (LaboratoryIndicatorReslabress.Count == 0)
                                    Result[this, sicLaboratoryIndicatorReslabress] = "Обязательное поле";

                                // Children are validated for any count of 1 or more, even when the
                                // upper-bound error was recorded. For example, with 3 items both
                                // the count error and any child errors are returned.
                                if(LaboratoryIndicatorReslabress.Count > 0)
                                    this.Validate(context, sicLaboratoryIndicatorReslabress, Result);

                                // Returns the collection, which stays empty when there are 1 or 2
                                // items and the child validation adds nothing.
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
                public static readonly StepString siaCdaTransfusinfoReslabresID = new StepString("CdaTransfusinfoReslabresID");
                public static readonly StepString siaDocReferenceRoot = new StepString("DocReferenceRoot");
                public static readonly StepString siaDocReferenceExtension = new StepString("DocReferenceExtension");
                public static readonly StepString siaResearchGroupName = new StepString("ResearchGroupName");
                public static readonly StepString sipCdaSectionTransfusinforeslab = new StepString("CdaSectionTransfusinforeslab");
                /// <summary>
                /// This snippet is the key used by GetRequiredAttributes and InternalValidate to
                /// address the child list, so its text must equal cLaboratoryIndicatorReslabress.
                /// </summary>
                public static readonly StepString sicLaboratoryIndicatorReslabress = new StepString("LaboratoryIndicatorReslabress");
            #endregion biz 10.Стереотипные сниппеты

    }
}
