/*
 * Defines the WARRANTY_PROGRAM_FIELD entity, a row that belongs to a WARRANTY_PROGRAM_GROUP
 * through a reference. It turns three of its stored strings into parsed expression objects. Lexem
 * and Condition are deserialized into lexems with XmlHRSerializer, and Name is parsed into a Path.
 * Each is parsed on first access and kept in a private field until OnReset clears it. Creation
 * follows the shared GetInstance and KernelGetObject pattern, and Initialize sets DataType to 0
 * for new objects.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Поле группы программы страхования
    /// </summary>
    [Serializable]
    public class WARRANTY_PROGRAM_FIELD : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// Keys into Fields for this entity. Lexem, Condition and Name hold text that the parsing
        /// properties at the end of the class turn into expression objects.
        /// </summary>
        public const string aWarrantyProgramFieldID = "WarrantyProgramFieldID";
        public const string aName = "Name";
        public const string aLexem = "Lexem";
        public const string aCondition = "Condition";
        public const string chDataType = "DataType";
        public const string pWarrantyProgramGroup = "WarrantyProgramGroup";
        /// <summary>
        /// Содержит описание объекта
        /// </summary>
        public const string ObjectDescription = "Поле группы программы страхования";
        /// <summary>
        /// Содержит полный путь к объекту
        /// </summary>
        public const string _Entity = "AKUZ.WARRANTY_PROGRAM_FIELD";
        #endregion

        #region Steps constants

        public static readonly StepString siaWarrantyProgramFieldID =
            new StepString(aWarrantyProgramFieldID);

        public static readonly StepString siaName =
            new StepString(aName);

        public static readonly StepString siaLexem =
            new StepString(aLexem);

        public static readonly StepString siaCondition =
            new StepString(aCondition);

        public static readonly StepString sichDataType =
            new StepString(chDataType);
        /// <summary>
        /// Integer codes of the DataType choice; Initialize sets 0 for new objects.
        /// </summary>
        public static class _DataType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public static readonly StepString sipWarrantyProgramGroup =
            new StepString(pWarrantyProgramGroup);

        #endregion

        #region Методы

        /// <summary>
        /// Создает экземпляр данного класса 
        /// <para>Example : PROCEDURE myProcedure = (PROCEDURE)PROCEDURE.GetInstance();</para>
        /// </summary>
        /// <param name="isNew">Признак того, что сущность создается впервые</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static WARRANTY_PROGRAM_FIELD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Uses the given Apartment's factory, or BaseObject's when none is passed, and casts
            // the result to this class.
            if (apartment == null)
                return (WARRANTY_PROGRAM_FIELD)BaseObject.GetInstance(_Entity, isNew);
            else
                return (WARRANTY_PROGRAM_FIELD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр данного класса 
        /// <para>Example : PROCEDURE myProcedure = (PROCEDURE)PROCEDURE.GetInstance(myProcedureGUID);</para>
        /// </summary>
        /// <param name="primaryKey">Первичны ключ</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static WARRANTY_PROGRAM_FIELD GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Uses the same two routes, looked up by primary key.
            if (apartment == null)
                return (WARRANTY_PROGRAM_FIELD)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (WARRANTY_PROGRAM_FIELD)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Свойства
        public new GuidField WarrantyProgramFieldID
        {
            get
            {
                return (GuidField)Fields[aWarrantyProgramFieldID];
            }
        }
        /// <summary>
        /// FieldPath parses this text as a path, whether or not it is wrapped in braces.
        /// </summary>
        public new StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }
        public new StringField Lexem
        {
            get
            {
                return (StringField)Fields[aLexem];
            }
        }
        public new StringField Condition
        {
            get
            {
                return (StringField)Fields[aCondition];
            }
        }
        public new ChoiceField DataType
        {
            get
            {
                return (ChoiceField)Fields[chDataType];
            }
        }
        /// <summary>
        /// Reference to the owning group: the getter casts the stored Value, and the setter writes
        /// the entity into the same field.
        /// </summary>
        public new WARRANTY_PROGRAM_GROUP WarrantyProgramGroup
        {
            get
            {
                return (WARRANTY_PROGRAM_GROUP)Fields[pWarrantyProgramGroup].Value;
            }
            set
            {
                Fields[pWarrantyProgramGroup].Value = value;
            }
        }
        #endregion

        #region Overridables methods

        /// <summary>
        /// Passes the entity path, which equals _Entity, to the base class.
        /// </summary>
        public WARRANTY_PROGRAM_FIELD() : base("AKUZ.WARRANTY_PROGRAM_FIELD")
        {
        }

        protected WARRANTY_PROGRAM_FIELD(String DataName) : base(DataName)
        {
        }

        protected WARRANTY_PROGRAM_FIELD(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected WARRANTY_PROGRAM_FIELD(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Both factory overrides return this class, so objects the framework creates keep the
        /// parsing properties below.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new WARRANTY_PROGRAM_FIELD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new WARRANTY_PROGRAM_FIELD(DataName);
        }



        /// <summary>
        /// Вызывается при первичной инициализации объекта
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
             
			// Runs after base.Initialize, so new objects start with DataType 0 whatever the base
			// assigned.
			DataType.Value = 0;
            
        }

        /// <summary>
        /// Caches for the parsed forms of Lexem, Condition and Name; null means the value has not
        /// been parsed yet.
        /// </summary>
        private PriteTra.Expression.ILexem lexem = null;
        private PriteTra.Expression.ILexem condition = null;
        private PriteTra.Expression.Path fieldPath = null;
        /// <summary>
        /// Clears the three caches so the next read parses the current field text again. Until
        /// OnReset runs, a change to Lexem, Condition or Name is not reflected in the cached
        /// objects.
        /// </summary>
        protected override void OnReset()
        {
            lexem = null;
            condition = null;
            fieldPath = null;
        }

        public PriteTra.Expression.ILexem LexemValue
        {
            get
            {
                // An empty Lexem returns null without touching the cache, so an earlier cached
                // lexem stays until OnReset.
                if (this.Lexem.IsEmpty) 
                    return null;
                if (lexem == null)
                {
                    // Deserializes the stored text with XmlHRSerializer and casts it to ILexem. A
                    // result of another type throws InvalidCastException, and a null result is not
                    // cached, so the parse repeats on every read.
                    lexem = (PriteTra.Expression.ILexem)PriteTra.Expression.XmlHRSerializer.ReadString(this.Lexem.Value);
                }
                return lexem;
            }
        }

        public PriteTra.Expression.ILexem ConditionValue
        {
            get
            {
                if (this.Condition.IsEmpty)
                    return null;
                if (condition == null)
                {
                    // Parsed the same way as LexemValue, but from Condition and into its own
                    // cache, with the same null and empty behaviour.
                    condition = (PriteTra.Expression.ILexem)PriteTra.Expression.XmlHRSerializer.ReadString(this.Condition.Value);
                }
                return condition;
            }
        }

        public PriteTra.Expression.Path FieldPath
        {
            get
            {
                // An empty Name gives null and leaves any cached path in place.
                if (this.Name.IsEmpty)
                    return null;
                if (fieldPath == null)
                {
                    // Leading and trailing whitespace is removed before the brace check.
                    string pathString = this.Name.Value.Trim();
                    // Text already wrapped in braces is parsed as it stands, and anything else is
                    // wrapped first. So " Age " and "{Age}" both become {Age}, while "{Age"
                    // becomes "{{Age}" because it has no closing brace.
                    if (pathString.StartsWith("{") && pathString.EndsWith("}"))
                    {
                        fieldPath = PriteTra.Expression.LexemProcessor.ParseToPath(pathString);
                    }
                    else
                    {
                        fieldPath = PriteTra.Expression.LexemProcessor.ParseToPath("{" + pathString + "}");
                    }
                }
                return fieldPath;
            }
        }
        #endregion
    }
}
