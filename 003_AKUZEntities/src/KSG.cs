using System;
using System.Runtime.Serialization;

using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using STOR.Entities;
using VMP.Entities;
using FIAS.Entities;
using EHR.Entities;
using PHARM.Entities;
using VCLib.Expressions;
using OBSC.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Код: Classificator.AKUZ.KSG, Различные системы классификаций здравоохранения. Справочник разработан и утвержден ФФОМС на формализованном уровне, т.к. требуется привязка к внутренней логике, и не может быть расширен пользователями.
    /// Тип: Классификатор
    /// Справочник разработан и утвержден ФФОМС на формализованном уровне, т.к. требуется привязка к внутренней логике, и не может быть расширен пользователями.
    /// </summary>
    [Serializable()]
    public partial class KSG : AKUZDataObject
    {
        //Имена атрибутов и дочерних сущностей класса AKUZ.KSG
        /// <summary>
        /// {CA3C9ED8-1863-47B3-8C89-DEC4187A3A47} 
        /// первичный ключ
        /// min=1, ExcludeFromCSV
        /// </summary>
        public const string aKsgID = "KsgID";
        /// <summary>
        /// {4A7F68B4-BA93-4630-8CEF-59D4ABD98320} 
        /// код КСГ
        /// min=1
        /// </summary>
        public const string aKSGCode = "KSGCode";
        /// <summary>
        /// {0CF3AE14-7A62-4E4A-8708-03D5123AF5CC} 
        /// наименование группы
        /// min=1
        /// </summary>
        public const string aName = "Name";
        /// <summary>
        /// {1E8FF7F7-8896-4BF4-AFB8-8CD1F0FC1CAF} 
        /// Дата начала действия группы
        /// min=1
        /// </summary>
        public const string aStartDate = "StartDate";
        /// <summary>
        /// {FEF47B9C-219F-45D5-9AB9-0DCD71CD474E} 
        /// Дата окончания действия группы
        /// </summary>
        public const string aFinishDate = "FinishDate";
        /// <summary>
        /// {2D7809DC-E79B-40A9-B3A3-0987E57AAE8A} 
        /// Длительность терапии (койко-дней)
        /// min=1
        /// </summary>
        public const string aTreatmentDays = "TreatmentDays";
        /// <summary>
        /// {6327A781-D2AC-4EC4-A8E9-8E7B25163832} 
        /// Длительность терапии – дневной стационар (койко-дней)
        /// min=1
        /// </summary>
        public const string aTreatmentDaysDaily = "TreatmentDaysDaily";
        /// <summary>
        /// {F24D72C2-FDF8-4FAF-9ECE-2102F011C144}
        /// uses FK
        /// min=1
        /// </summary>
        public const string pDifficulty = "Difficulty";
        /// <summary>
        /// {77ED3485-2273-4D76-8B8C-957DB8E29541}
        /// uses FK
        /// min=1
        /// </summary>
        public const string pComplexity = "Complexity";

        //Сущности поколения 1
        /// <summary>
        /// {BE9272F8-15C9-4078-91FF-F8E456ACFC50}
        /// </summary>
        public const string cDiseases = "Diseases";

        /// <summary>
        /// Caption for the classifier. It is separate from _Entity, so editing it changes only this
        /// text. GetInstance resolves the entity by _Entity alone.
        /// </summary>
        public const string ObjectDescription = "Классификатор КСГ";
        /// <summary>
        /// Имя класса '{0}AKUZ{1}.{2}KSG'
        /// </summary>
        public const string _Entity = "AKUZ.KSG";
        #region Object constructors
        /// <summary>
        /// Инициализация нового экземпляра класса AKUZ.KSG
        /// </summary>
        public KSG() : 
                base("AKUZ.KSG")
        {
        }


        /// <summary>
        /// Для создания наследника класса
        /// </summary>
        /// <param name="DataName">Имя данного</param>
        protected KSG(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для создания наследника класса (инициализация Guid по умолчанию)
        /// </summary>
        protected KSG(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Этот конструктор используется при десериализации экземпляра класса.
        /// </summary>
        protected KSG(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Object constructors


        /// <summary>
        /// Factory override that hands back a KSG built from a description, apartment and key. A
        /// subclass that does not override it inherits this one and gets KSG objects rather than
        /// its own type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // All three arguments go unchanged to the protected constructor. Nothing checks them
            // here, so a null or wrongly typed pkValue reaches the base exactly as given.
            return new KSG(od, apartment, pkValue);

        }

        /// <summary>
        /// Parameterless factory variant. The new object gets this.DataName, not _Entity, so an
        /// instance built under another data name through the DataName constructor passes that name
        /// on.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new KSG(this.DataName);
        }

        /// <summary>
        /// Поле "{КСГИдентификатор для связи с ОНКО МКБ}". Дополнительная информация доступна через свойство Description
        /// Описание: первичный ключ, min=1, ExcludeFromCSV
        /// Свойство имеет тип GuidField
        /// Основа: PriteTra.Common.Fields.GuidField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.GuidField KsgID { get { return (PriteTra.Common.Fields.GuidField)(this.Fields[aKsgID]); } }

        /// <summary>
        /// Поле "{КодКСГ}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип StringField
        /// Основа: PriteTra.Common.Fields.StringField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.StringField KSGCode { get { return (PriteTra.Common.Fields.StringField)(this.Fields[aKSGCode]); } }

        /// <summary>
        /// Поле "{Наименование группы}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип StringField
        /// Основа: PriteTra.Common.Fields.StringField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.StringField Name { get { return (PriteTra.Common.Fields.StringField)(this.Fields[aName]); } }

        /// <summary>
        /// Поле "{Дата начала действия}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип DateTimeField
        /// Основа: PriteTra.Common.Fields.DateTimeField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.DateTimeField StartDate { get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[aStartDate]); } }

        /// <summary>
        /// Поле "{Дата окончания действия}". Дополнительная информация доступна через свойство Description
        /// Свойство имеет тип DateTimeField
        /// Основа: PriteTra.Common.Fields.DateTimeField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.DateTimeField FinishDate { get { return (PriteTra.Common.Fields.DateTimeField)(this.Fields[aFinishDate]); } }

        /// <summary>
        /// Поле "{Длительность терапии (койко-дней)}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип IntField
        /// Основа: PriteTra.Common.Fields.IntField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.IntField TreatmentDays { get { return (PriteTra.Common.Fields.IntField)(this.Fields[aTreatmentDays]); } }

        /// <summary>
        /// Поле "{Длительность терапии  - дневной стационар (койко-дней)}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип IntField
        /// Основа: PriteTra.Common.Fields.IntField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.IntField TreatmentDaysDaily { get { return (PriteTra.Common.Fields.IntField)(this.Fields[aTreatmentDaysDaily]); } }

 
        /// <summary>
        /// Свойство "{Основание для классификации по сложности}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство является ссылкой на сущность ENUMS, тип поля Reference
        /// Основа: VCLib.Entities.ENUMS
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public ENUMS Difficulty { get { return (ENUMS)(this.Fields[pDifficulty].Value); } set { this.Fields[pDifficulty].Value = value; } }

        /// <summary>
        /// Свойство "{Основание для классификации по затратам}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство является ссылкой на сущность ENUMS, тип поля Reference
        /// Основа: VCLib.Entities.ENUMS
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public ENUMS Complexity { get { return (ENUMS)(this.Fields[pComplexity].Value); } set { this.Fields[pComplexity].Value = value; } }

        /// <summary>
        /// Коллекция "{Коды заболеваний МКБ-10}". Дополнительная информация доступна через свойство Description
        /// Основа: PriteTra.Common.Collections.ChildList
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Collections.ChildList Diseases { get { return (PriteTra.Common.Collections.ChildList)(this.Fields[cDiseases]); } }


        /// <summary>
        /// Creates or fetches a KSG by entity name. _Entity must stay equal to the literal the
        /// public constructor passes to the base, or lookups and instances carry different names.
        /// GetInstance() and GetInstance(false) bind here, because the key overload has no default
        /// and bool is an exact match. A bool boxed as object goes to the key overload instead.
        /// </summary>
        public static KSG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject.GetInstance. A non-null one
            // routes the request through that apartment.
            if (apartment == null)
            {
                // This is a direct cast. A result of another type throws InvalidCastException, and
                // a null result comes back as null.
                return (KSG)BaseObject.GetInstance(KSG._Entity, isNew);
            }
            else
            {
                return (KSG)apartment.GetInstance(KSG._Entity, isNew);
            }
        }

        /// <summary>
        /// Lookup by primary key. The key is typed object and passed on unchanged; for this class
        /// the key attribute is KsgID, a GuidField.
        /// </summary>
        public static KSG GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment rule as the overload above: null uses the static registry, otherwise
            // the given apartment.
            if (apartment == null)
            {
                return (KSG)BaseObject.GetInstance(KSG._Entity, primaryKey);
            }
            else
            {
                return (KSG)apartment.GetInstance(KSG._Entity, primaryKey);
            }
          
        }


        #region Константы языка представления




        /// <summary>
        	/// {Код КСГ}
        	/// </summary>
        public static readonly StepString siaKsgID = new StepString(aKsgID);


        /// <summary>
        	/// {КодКСГ}
        	/// </summary>
        public static readonly StepString siaKSGCode = new StepString(aKSGCode);


        /// <summary>
        	/// {Наименование группы}
        	/// </summary>
        public static readonly StepString siaName = new StepString(aName);


        /// <summary>
        	/// {Дата начала действия}
        	/// </summary>
        public static readonly StepString siaStartDate = new StepString(aStartDate);


        /// <summary>
        	/// {Дата окончания действия}
        	/// </summary>
        public static readonly StepString siaFinishDate = new StepString(aFinishDate);


        /// <summary>
        	/// {Длительность терапии (койко-дней)}
        	/// </summary>
        public static readonly StepString siaTreatmentDays = new StepString(aTreatmentDays);


        /// <summary>
        	/// {Длительность терапии  - дневной стационар (койко-дней)}
        	/// </summary>
        public static readonly StepString siaTreatmentDaysDaily = new StepString(aTreatmentDaysDaily);

        /// <summary>
        	/// {Основание для классификации по сложности}
        	/// </summary>
        public static readonly StepString sipDifficulty = new StepString(pDifficulty);

        /// <summary>
        	/// {Основание для классификации по затратам}
        	/// </summary>
        public static readonly StepString sipComplexity = new StepString(pComplexity);


        /// <summary>
        	/// {Коды заболеваний МКБ-10}
        	/// </summary>
        public static readonly StepString sicDiseases = new StepString(cDiseases);
        #endregion //Константы языка представления


        #region Типизированные константы


        #endregion //Типизированные константы
    }
}
