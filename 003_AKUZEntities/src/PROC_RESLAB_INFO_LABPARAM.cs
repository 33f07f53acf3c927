using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities {
    /// <summary>
    /// Лабораторноый параметр.
    /// </summary>
    [Serializable]
    public class PROC_RESLAB_INFO_LABPARAM : AKUZDataObject {
        /// <summary>
        /// Идентификатор. Constant for field Идентификатор.
        /// </summary>
        public const string aProcReslabInfoLabparamID = "ProcReslabInfoLabparamID";
        /// <summary>
        /// Дата-время исследования. Constant for field Дата-время исследования.
        /// </summary>
        public const string aLabResearchDate = "LabResearchDate";
        /// <summary>
        /// Значение результата. Constant for field Значение результата.
        /// </summary>
        public const string aResultValue = "ResultValue";
        /// <summary>
        /// Интервал описание. Constant for field Интервал описание.
        /// </summary>
        public const string aRefIntervalDesc = "RefIntervalDesc";
        /// <summary>
        /// Интервал нижнее значение. Constant for field Интервал нижнее значение.
        /// </summary>
        public const string aRefIntervalLow = "RefIntervalLow";
        /// <summary>
        /// Интервал верхнее значение. Constant for field Интервал верхнее значение.
        /// </summary>
        public const string aRefIntervalHight = "RefIntervalHight";
        /// <summary>
        /// Лабораторное исследование. Constant for field Лабораторное исследование.
        /// </summary>
        public const string pProcReslabInfo = "ProcReslabInfo";
        /// <summary>
        /// Лабораторный параметр.. Constant for field Лабораторный параметр..
        /// </summary>
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
        /// <summary>
        /// Единица измерения.. Constant for field Единица измерения..
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        /// <summary>
        /// Единица измерения Интервал нижнее.. Constant for field Единица измерения Интервал нижнее..
        /// </summary>
        public const string pEhrRusS0JLHGTLBJLow = "EhrRusS0JLHGTLBJLow";
        /// <summary>
        /// Единица измерения Интервал верхнее. Constant for field Единица измерения Интервал верхнее.
        /// </summary>
        public const string pEhrRusS0JLHGTLBJHight = "EhrRusS0JLHGTLBJHight";
        /// <summary>
        /// Признак характера значения показателя.. Constant for field Признак характера значения показателя..
        /// </summary>
        public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
        /// <summary>
        /// Оборудование. Constant for field Параметр: Оборудование.
        /// </summary>
        public const string cReslabInfoLabparamEquipments = "ReslabInfoLabparamEquipments";
        /// <summary>
        /// Constant for Description of object Лабораторноый параметр.
        /// </summary>
        public const string ObjectDescription = "Лабораторноый параметр";
        /// <summary>
        /// Constant for EntityType.
        /// </summary>
        public const string _Entity = "AKUZ.PROC_RESLAB_INFO_LABPARAM";
        /// <summary>
        /// Идентификатор. Identifier of field Идентификатор.
        /// </summary>
        public static readonly StepString siaProcReslabInfoLabparamID = new StepString("ProcReslabInfoLabparamID");
        /// <summary>
        /// Дата-время исследования. Identifier of field Дата-время исследования.
        /// </summary>
        public static readonly StepString siaLabResearchDate = new StepString("LabResearchDate");
        /// <summary>
        /// Значение результата. Identifier of field Значение результата.
        /// </summary>
        public static readonly StepString siaResultValue = new StepString("ResultValue");
        /// <summary>
        /// Интервал описание. Identifier of field Интервал описание.
        /// </summary>
        public static readonly StepString siaRefIntervalDesc = new StepString("RefIntervalDesc");
        /// <summary>
        /// Интервал нижнее значение. Identifier of field Интервал нижнее значение.
        /// </summary>
        public static readonly StepString siaRefIntervalLow = new StepString("RefIntervalLow");
        /// <summary>
        /// Интервал верхнее значение. Identifier of field Интервал верхнее значение.
        /// </summary>
        public static readonly StepString siaRefIntervalHight = new StepString("RefIntervalHight");
        /// <summary>
        /// Лабораторное исследование. Identifier of field Лабораторное исследование.
        /// </summary>
        public static readonly StepString sipProcReslabInfo = new StepString("ProcReslabInfo");
        /// <summary>
        /// Лабораторный параметр.. Identifier of field Лабораторный параметр..
        /// </summary>
        public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString("EhrRusTtn3rj4bcg");
        /// <summary>
        /// Единица измерения.. Identifier of field Единица измерения..
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
        /// <summary>
        /// Единица измерения Интервал нижнее.. Identifier of field Единица измерения Интервал нижнее..
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJLow = new StepString("EhrRusS0JLHGTLBJLow");
        /// <summary>
        /// Единица измерения Интервал верхнее. Identifier of field Единица измерения Интервал верхнее.
        /// </summary>
        public static readonly StepString sipEhrRusS0JLHGTLBJHight = new StepString("EhrRusS0JLHGTLBJHight");
        /// <summary>
        /// Признак характера значения показателя.. Identifier of field Признак характера значения показателя..
        /// </summary>
        public static readonly StepString sipEhrRus2glkfs0nqj = new StepString("EhrRus2glkfs0nqj");
        /// <summary>
        /// Оборудование. Identifier of field Параметр: Оборудование.
        /// </summary>
        public static readonly StepString sicReslabInfoLabparamEquipments = new StepString("ReslabInfoLabparamEquipments");
        /// <summary>
        /// Default constructor of Лабораторноый параметр
        /// </summary>
        public PROC_RESLAB_INFO_LABPARAM()
            : base(_Entity) {
        }
        /// <summary>
        /// Derived type constructor of Лабораторноый параметр
        /// </summary>
        protected PROC_RESLAB_INFO_LABPARAM(string DataName) : base(DataName) {
        }

        /// <summary>
        /// Constructor of Лабораторноый параметр
        /// </summary>
        protected PROC_RESLAB_INFO_LABPARAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor of Лабораторноый параметр
        /// </summary>
        protected PROC_RESLAB_INFO_LABPARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Get typed object for provided parameters
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            // Factory override that lets base code create a typed lab parameter for a given
            // description, apartment and key. Subclasses must override it again to get their own
            // type.
            return new PROC_RESLAB_INFO_LABPARAM(od, apartment, pkValue);
        }

        /// <summary>
        /// Get typed object
        /// </summary>
        protected override BaseObject KernelGetObject() {
            // Copies by DataName rather than _Entity, so an instance made under a derived entity
            // name keeps it.
            return new PROC_RESLAB_INFO_LABPARAM(DataName);
        }

        /// <summary>
        /// Идентификатор. Field Идентификатор.
        /// </summary>
        public PriteTra.Common.Fields.GuidField ProcReslabInfoLabparamID { get { return ((PriteTra.Common.Fields.GuidField)Fields[aProcReslabInfoLabparamID]); } }
        /// <summary>
        /// Дата-время исследования. Field Дата-время исследования.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField LabResearchDate { get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aLabResearchDate]); } }
        /// <summary>
        /// Значение результата. Field Значение результата.
        /// </summary>
        public PriteTra.Common.Fields.StringField ResultValue { get { return ((PriteTra.Common.Fields.StringField)Fields[aResultValue]); } }
        /// <summary>
        /// Интервал описание. Field Интервал описание.
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalDesc { get { return ((PriteTra.Common.Fields.StringField)Fields[aRefIntervalDesc]); } }
        /// <summary>
        /// Интервал нижнее значение. Field Интервал нижнее значение.
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalLow { get { return ((PriteTra.Common.Fields.StringField)Fields[aRefIntervalLow]); } }
        /// <summary>
        /// Интервал верхнее значение. Field Интервал верхнее значение.
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalHight { get { return ((PriteTra.Common.Fields.StringField)Fields[aRefIntervalHight]); } }
        /// <summary>
        /// Лабораторное исследование.
        /// </summary>
        public PROC_RESLAB_INFO ProcReslabInfo { get { return ((PROC_RESLAB_INFO)Fields[pProcReslabInfo].Value); } set { Fields[pProcReslabInfo].Value = (object)value; } }
        /// <summary>
        /// Лабораторный параметр..
        /// </summary>
        public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg { get { return ((EHR.Entities.EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value); } set { Fields[pEhrRusTtn3rj4bcg].Value = (object)value; } }
        /// <summary>
        /// Единица измерения..
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value); } set { Fields[pEhrRusS0JLHGTLBJ].Value = (object)value; } }
        /// <summary>
        /// Единица измерения Интервал нижнее..
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJLow { get { return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJLow].Value); } set { Fields[pEhrRusS0JLHGTLBJLow].Value = (object)value; } }
        /// <summary>
        /// Единица измерения Интервал верхнее.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJHight { get { return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJHight].Value); } set { Fields[pEhrRusS0JLHGTLBJHight].Value = (object)value; } }
        /// <summary>
        /// Признак характера значения показателя..
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj { get { return ((EHR.Entities.EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value); } set { Fields[pEhrRus2glkfs0nqj].Value = (object)value; } }
        /// <summary>
        /// Оборудование.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ReslabInfoLabparamEquipments { get { return ((PriteTra.Common.Collections.ChildList)Fields[cReslabInfoLabparamEquipments]); } }
        /// <summary>
        /// Get instance of Лабораторноый параметр.
        /// </summary>
        /// <param name="isNew">If true, new instance object will be used. Otherwise instance can be taken from storage.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESLAB_INFO_LABPARAM GetInstance(bool isNew = true, Apartment apartment = null) {
            // Creates or fetches a lab parameter. A null apartment uses the static BaseObject
            // factory. The cast throws InvalidCastException if the produced object is not a
            // PROC_RESLAB_INFO_LABPARAM, and a null result stays null.
            if (apartment == null) { return (PROC_RESLAB_INFO_LABPARAM)BaseObject.GetInstance(_Entity, isNew); }
            return (PROC_RESLAB_INFO_LABPARAM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Get instance of Лабораторноый параметр.
        /// </summary>
        /// <param name="primaryKey">Primary key identifying instance.</param>
        /// <param name="apartment">Apartment instance.</param>
        public static new PROC_RESLAB_INFO_LABPARAM GetInstance(object primaryKey, Apartment apartment = null) {
            // Load by primary key. Because bool converts exactly, GetInstance(true) binds to the
            // isNew overload, so a bool key never reaches this method.
            if (apartment == null) { return (PROC_RESLAB_INFO_LABPARAM)BaseObject.GetInstance(_Entity, primaryKey); }
            return (PROC_RESLAB_INFO_LABPARAM)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// The equipment child's required attributes are added only for a ValidationContext. Other
        /// contexts get just the base paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                // "AKUZ.RESLAB_INFO_LABPARAM_EQUIPMENT" must equal the equipment entity's _Entity
                // string, or the nested required paths come from the wrong description.
                pc.GetCollection(sicReslabInfoLabparamEquipments).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.RESLAB_INFO_LABPARAM_EQUIPMENT", context));
            }
            return pc;
        }
        /// <summary>
        /// Unlike PROC_RESLAB_INFO, an empty equipment list is allowed and yields no error.
        /// Children are validated only when at least one is present, and their errors join the base
        /// errors in one collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (ReslabInfoLabparamEquipments.Count > 0) {
                Validate(context, sicReslabInfoLabparamEquipments, errors);
            }
            return errors;
        }
    }
}
