/*
 * Defines the obstetric parameter entity: an identifier, Russian and English names, a Multiple
 * flag, choice attribute data text, a Type choice and a child list of parameter codes. The Type
 * value drives ParamType, which maps it to a type name through the static Patamtype switch. Type
 * and NameEn are added to the required attributes, and NameEn must contain only Latin letters.
 * Initialize starts Type at 0 and Multiple at false, so ParamType reads "float" until Type
 * changes.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra.DataAccess;
using System.Text.RegularExpressions;

namespace OBSC.Entities
{
    #region Типы, использованные в схеме

    #region Перечисления

    #endregion

    #region Группы атрибутов



    #endregion

    #region Ограничения значений выбора

    #endregion
    #endregion

    /// <summary>
    /// Параметр родовспоможения
    /// 
    /// 
    /// </summary>
    [Serializable]
    public class OBSTETRIC_PARAM : OBSCDataObject
    {

        #region Имена атрибутов

        /// <summary>
        /// Keys the property getters pass to Fields; the StepString fields below wrap the same
        /// strings.
        /// </summary>
        public const string aObstetricParamID = "ObstetricParamID";
        public const string aNameRu = "NameRu";
        public const string aNameEn = "NameEn";
        public const string aMultiple = "Multiple";
        public const string aChoiceAttributeData = "ChoiceAttributeData";
        public const string chType = "Type";
        
        #endregion

        #region Имена присоединений

        /// <summary>
        /// Key of a child list rather than a value field, read through the ChildList property
        /// below.
        /// </summary>
        public const string cObstetricParamCodes = "ObstetricParamCodes";
        #endregion

        #region  Переменные

        public const string ObjectDescription = "Параметр родовспоможения";
        /// <summary>
        /// The public constructor gives this entity name to the base, and both GetInstance
        /// overloads request it.
        /// </summary>
        public const string _Entity = "OBSC.OBSTETRIC_PARAM";

        #endregion

        #region Конструкторы

        public OBSTETRIC_PARAM()
            : base(_Entity)
        {
        }

        protected OBSTETRIC_PARAM(string DataName)
            : base(DataName)
        {
        }

        protected OBSTETRIC_PARAM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        #region Serialization

        protected OBSTETRIC_PARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Serialization

        #endregion // Конструкторы

        #region Создание объектов
      

        /// <summary>
        /// Factory hooks that make framework-created objects this concrete type; the parameterless
        /// one keeps the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OBSTETRIC_PARAM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OBSTETRIC_PARAM(DataName);
        }

        #endregion

        #region Поля и присоединения

        #region Имена полей, атрибутов, присоединений и групп атрибутов в теле класса


        /// <summary>
        /// sichType and siaNameEn are added to the required list, and siaNameEn is also the path
        /// validation errors are reported against.
        /// </summary>
        public new static readonly StepString siaObstetricParamID = new StepString(aObstetricParamID);
        public new static readonly StepString siaNameRu = new StepString(aNameRu);
        public new static readonly StepString siaNameEn = new StepString(aNameEn);
        public new static readonly StepString siaMultiple = new StepString(aMultiple);
        public new static readonly StepString siaChoiceAttributeData = new StepString(aChoiceAttributeData);
        public new static readonly StepString sichType = new StepString(chType);
        public static readonly StepString sicObstetricParamCodes = new StepString(cObstetricParamCodes);
	
        #endregion
        #region Свойства

        #region Атрибуты

        public GuidField ObstetricParamID
        {
            get
            {
                return (GuidField)Fields[aObstetricParamID];
            }
        }

        public StringField NameRu
        {
            get
            {
                return (StringField)Fields[aNameRu];
            }
        }

        public StringField NameEn
        {
            get
            {
                return (StringField)Fields[aNameEn];
            }
        }

        /// <summary>
        /// Boolean field; Initialize sets it to false.
        /// </summary>
        public BoolField Multiple
        {
            get
            {
                return (BoolField)Fields[aMultiple];
            }
        }

        public StringField ChoiceAttributeData
        {
            get
            {
                return (StringField)Fields[aChoiceAttributeData];
            }
        }

        #endregion

        #region Присоединения

        /// <summary>
        /// (может быть параметр
        /// - float, 
        /// - int,
        /// - string,
        /// - bool,
        /// - datetime)
        /// </summary>
        public ChoiceField Type
        {
            // Casts the field stored under chType; its integer Value is what ParamType passes to
            // Patamtype.
            get
            {
                return (ChoiceField)Fields[chType];
            }
        }
        /// <summary>
        /// Computed on each read, so it always reflects the current Type value.
        /// </summary>
        public string ParamType
        {
            get
            {
                return Patamtype(Type.Value);
            }
        }

        /// <summary>
        /// Static, so it can map a raw integer without an instance.
        /// </summary>
        public static string Patamtype(int value)
        {
            //(может быть параметр
            //- float, 
            //- int,
            //- string,
            //- bool,
            //- datetime)
           
            switch (value)
            {
                case 0: return "float";
                case 2: return "boolean";
                case 3: return "date";
                case 4: return "int";
                // Value 1 and any value outside 0 to 4, such as 7 or -1, fall through to here and
                // give "string".
                default: return "string";
            }
        }
        #region Присоединения из ссылок
        /// <summary>
        /// Cast of the field under cObstetricParamCodes; OBSTETRIC_PARAM_CODE has an ObstetricParam
        /// reference field.
        /// </summary>
        public ChildList ObstetricParamCodes
        {
            get
            {
                return (ChildList)Fields[cObstetricParamCodes];
            }
        }

        #endregion

        #endregion

        #endregion

        #region Множественные атрибуты

        #endregion
        
        #endregion

        #region Получение экземпляров класса

        /// <summary>
        /// Fetches through the static BaseObject.GetInstance when no apartment is given and through
        /// the apartment otherwise, casting the result.
        /// </summary>
        new public static OBSTETRIC_PARAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_PARAM)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (OBSTETRIC_PARAM)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Same routing for lookup by primary key; a bool argument would bind to the overload
        /// above.
        /// </summary>
        new public static OBSTETRIC_PARAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (OBSTETRIC_PARAM)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (OBSTETRIC_PARAM)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Методы
        /// <summary>
        /// Adds Type and NameEn to the base's required attributes for every context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var list = base.GetRequiredAttributes(context);

            list.Add(sichType);
            list.Add(siaNameEn);
            return list;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errors = base.InternalValidate(context);
            
            // A null NameEn is skipped; otherwise the full value must be ASCII letters only.
            // "Dose" passes, while "Dose_mg" or "Доза" fails, and an empty string still matches
            // the * pattern.
            if (!NameEn.IsNull && !Regex.IsMatch(NameEn.Value, @"^[a-zA-Z]*$")) errors[this, siaNameEn] = "Должно содержать только латинские буквы!";


            return errors;
        }
        /// <summary>
        /// Base initialization runs first, then Type is set to 0 and Multiple to false on top of
        /// it.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            
            // Type 0 makes ParamType return "float" for a freshly initialized parameter.
            Type.Value = 0;
           Multiple.Value = false;
        }

        #region Типы выборов

        /// <summary>
        /// Five constants, 0 through 4, for Type; Patamtype gives each a type name, with 1 landing
        /// in the default "string" branch.
        /// </summary>
        public static class _Type
        {
            public const int _0 = 0; // Типы данных
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        #endregion

        #endregion

    }

}
