using System;
using System.Runtime.Serialization;

using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    /// <summary>
    /// Код: Association.AKUZ.BUNDLE_MEDICAL_EXAMINATION, Связка для мед.осмотра, Ассоциация
    /// </summary>
    [Serializable()]
    public partial class BUNDLE_MEDICAL_EXAMINATION : AKUZDataObject
    {
        //Имена атрибутов и дочерних сущностей класса AKUZ.BUNDLE_MEDICAL_EXAMINATION
        /// <summary>
        /// {470A2C74-1BAA-4A88-A555-11E4D24B565F} 
        /// ExaminationCount
        /// min=1
        /// </summary>
        public const string aExaminationCount = "ExaminationCount";
        /// <summary>
        /// {013C9F81-14E8-4ACB-B445-406668F1CE98} 
        /// BundleMedicalExaminationID
        /// min=1, ExcludeFromCSV
        /// </summary>
        public const string aBundleMedicalExaminationID = "BundleMedicalExaminationID";
        /// <summary>
        /// {01891EA2-543F-484A-8AEA-83E6F9E79DE4} 
        /// Priority
        /// min=1
        /// </summary>
        public const string aPriority = "Priority";
        /// <summary>
        /// {87853EB1-E675-4DE8-AC68-B09CD1D6F41D} 
        /// DeviationLexem
        /// </summary>
        public const string aDeviationLexem = "DeviationLexem";
        /// <summary>
        /// {405C8A2F-062B-4414-8704-A9BB1EC62A2F} 
        /// ExpirationDate
        /// min=1
        /// </summary>
        public const string aExpirationDate = "ExpirationDate";
        /// <summary>
        /// {c00b673b-0ae1-4dd3-8b56-4542af4f4b99} 
        /// type
        /// </summary>
        public const string chType = "Type";
        /// <summary>
        /// {4b54b00e-e77d-4efc-9cd2-8838410ae80e} 
        /// condition
        /// </summary>
        public const string chCondition = "Condition";
        /// <summary>
        /// {265DCC7C-D2C2-4aa0-8F07-43B335E31B93} 
        /// RouteRequired
        /// min=1
        /// </summary>
        public const string chRouteRequired = "RouteRequired";
        /// <summary>
        /// {ab29b1d9-914b-4580-9413-6f0b2979dcde} 
        /// BundleType
        /// </summary>
        public const string chBundleType = "BundleType";

        /// <summary>
        /// {A0FDB13F-255C-43EE-9715-A67EE5FB6214}
        /// uses FK
        /// </summary>
        public const string pSpeciality = "Speciality";
        /// <summary>
        /// {4B6613F3-6836-4B4B-A6D3-2DA40CDC623F}
        /// uses PK
        /// </summary>
        public const string pExaminationType = "ExaminationType";
        /// <summary>
        /// {4C29F28A-2DA3-4804-AD37-F334714F29F8}
        /// uses PK
        /// </summary>
        public const string pAgeGroup = "AgeGroup";
        /// <summary>
        /// {6A71616E-C52E-4E72-BD26-4C4A11F27EE1}
        /// uses FK
        /// </summary>
        public const string pMedicalService = "MedicalService";
        /// <summary>
        /// {D58CE912-ACB7-4bf8-98CB-65A5A5489589}
        /// Дополнительный атрибут: атрибут ЭМК (Справочник "Диагнозы МКБ-10" ВНД 91500.13.0001-2003)
        /// uses PK
        /// </summary>
        public const string pEhrRusP6NDSKTKOB = "EhrRusP6NDSKTKOB";

        //Сущности поколения 1
        /// <summary>
        /// {E2FD0E4E-1D56-4AFD-B2E7-39B9E3E05E72}
        /// </summary>
        public const string cRequiredDocsForExaminationLinks = "RequiredDocsForExaminationLinks";

        /// <summary>
        /// Caption for the bundle entity. _Entity, not this text, is what GetInstance uses to
        /// resolve the type.
        /// </summary>
        public const string ObjectDescription = "Связка для мед.осмотра";
        /// <summary>
        /// Имя класса '{0}AKUZ{1}.{2}BUNDLE_MEDICAL_EXAMINATION'
        /// </summary>
        public const string _Entity = "AKUZ.BUNDLE_MEDICAL_EXAMINATION";
        #region Object constructors
        /// <summary>
        /// Инициализация нового экземпляра класса AKUZ.BUNDLE_MEDICAL_EXAMINATION
        /// </summary>
        public BUNDLE_MEDICAL_EXAMINATION() : 
                base("AKUZ.BUNDLE_MEDICAL_EXAMINATION")
        {
        }


        /// <summary>
        /// Для создания наследника класса
        /// </summary>
        /// <param name="DataName">Имя данного</param>
        protected BUNDLE_MEDICAL_EXAMINATION(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для создания наследника класса (инициализация Guid по умолчанию)
        /// </summary>
        protected BUNDLE_MEDICAL_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Этот конструктор используется при десериализации экземпляра класса.
        /// </summary>
        protected BUNDLE_MEDICAL_EXAMINATION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Object constructors


        /// <summary>
        /// Factory override returning this concrete class. A subclass without its own override
        /// would get BUNDLE_MEDICAL_EXAMINATION objects from it.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new BUNDLE_MEDICAL_EXAMINATION(od, apartment, pkValue);

        }

        /// <summary>
        /// The copy keeps this.DataName, so an instance created under a derived data name produces
        /// objects under the same name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new BUNDLE_MEDICAL_EXAMINATION(this.DataName);
        }

        /// <summary>
        /// Поле "{ExaminationCount}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип IntField
        /// Основа: PriteTra.Common.Fields.IntField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.IntField ExaminationCount { get { return (PriteTra.Common.Fields.IntField)(this.Fields[aExaminationCount]); } }

        /// <summary>
        /// Поле "{BundleMedicalExaminationID}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1, ExcludeFromCSV
        /// Свойство имеет тип GuidField
        /// Основа: PriteTra.Common.Fields.GuidField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.GuidField BundleMedicalExaminationID { get { return (PriteTra.Common.Fields.GuidField)(this.Fields[aBundleMedicalExaminationID]); } }

        /// <summary>
        /// Поле "{Priority}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип IntField
        /// Основа: PriteTra.Common.Fields.IntField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.IntField Priority { get { return (PriteTra.Common.Fields.IntField)(this.Fields[aPriority]); } }

        /// <summary>
        /// Поле "{DeviationLexem}". Дополнительная информация доступна через свойство Description
        /// Свойство имеет тип StringField
        /// Основа: PriteTra.Common.Fields.StringField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.StringField DeviationLexem { get { return (PriteTra.Common.Fields.StringField)(this.Fields[aDeviationLexem]); } }

        /// <summary>
        /// Поле "{ExpirationDate}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1
        /// Свойство имеет тип IntField
        /// Основа: PriteTra.Common.Fields.IntField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.IntField ExpirationDate { get { return (PriteTra.Common.Fields.IntField)(this.Fields[aExpirationDate]); } }

        /// <summary>
        /// Поле "{Type}". Дополнительная информация доступна через свойство Description
        /// Свойство имеет тип ChoiceField
        /// Основа: PriteTra.Common.Fields.ChoiceField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.ChoiceField Type { get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chType]); } }

        /// <summary>
        /// Поле "{Condition}". Дополнительная информация доступна через свойство Description
        /// Свойство имеет тип ChoiceField
        /// Основа: PriteTra.Common.Fields.ChoiceField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.ChoiceField Condition { get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chCondition]); } }

        /// <summary>
        /// Поле "{RouteRequired}". Дополнительная информация доступна через свойство Description
        /// Свойство имеет тип ChoiceField
        /// Основа: PriteTra.Common.Fields.ChoiceField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.ChoiceField RouteRequired { get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chRouteRequired]); } }

        /// <summary>
        /// Поле "{BundleType}". Дополнительная информация доступна через свойство Description
        /// Свойство имеет тип ChoiceField
        /// Основа: PriteTra.Common.Fields.ChoiceField
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Fields.ChoiceField BundleType { get { return (PriteTra.Common.Fields.ChoiceField)(this.Fields[chBundleType]); } }

 
        /// <summary>
        /// Свойство "{Specialty}". Дополнительная информация доступна через свойство Description
        /// Описание: Забг по связи мед.осмотра со специальностью
        /// Свойство является ссылкой на сущность AKUZ.SPECIALITY, тип поля Reference
        /// Основа: AKUZ.Entities.SPECIALITY
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public SPECIALITY Speciality { get { return (SPECIALITY)(this.Fields[pSpeciality].Value); } set { this.Fields[pSpeciality].Value = value; } }

        /// <summary>
        /// Свойство "{ExaminationType}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1, Вид мед.осмотра
        /// Свойство является ссылкой на сущность AKUZ.EXAMINATION_TYPE, тип поля Reference
        /// Основа: AKUZ.Entities.EXAMINATION_TYPE
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public EXAMINATION_TYPE ExaminationType { get { return (EXAMINATION_TYPE)(this.Fields[pExaminationType].Value); } set { this.Fields[pExaminationType].Value = value; } }

        /// <summary>
        /// Свойство "{AgeGroup}". Дополнительная информация доступна через свойство Description
        /// Описание: min=1, Возрастная группа
        /// Свойство является ссылкой на сущность AKUZ.AGE_GROUP, тип поля Reference
        /// Основа: AKUZ.Entities.AGE_GROUP
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public AGE_GROUP AgeGroup { get { return (AGE_GROUP)(this.Fields[pAgeGroup].Value); } set { this.Fields[pAgeGroup].Value = value; } }

        /// <summary>
        /// Свойство "{MedicalService}". Дополнительная информация доступна через свойство Description
        /// Описание: Медицинская услуга
        /// Свойство является ссылкой на сущность AKUZ.MEDICAL_SERVICE, тип поля Reference
        /// Основа: AKUZ.Entities.MEDICAL_SERVICE
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public MEDICAL_SERVICE MedicalService { get { return (MEDICAL_SERVICE)(this.Fields[pMedicalService].Value); } set { this.Fields[pMedicalService].Value = value; } }

        /// <summary>
        /// Свойство "{RusP6NDSKTKOB}". Дополнительная информация доступна через свойство Description
        /// Описание: Дополнительный атрибут: атрибут ЭМК (Справочник "Диагнозы МКБ-10" ВНД 91500.13.0001-2003)
        /// Свойство является ссылкой на сущность EHR.EHR_RUS_P6NDSKTKOB, тип поля Reference
        /// Основа: EHR.Entities.EHR_RUS_P6NDSKTKOB
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public EHR_RUS_P6NDSKTKOB EhrRusP6NDSKTKOB { get { return (EHR_RUS_P6NDSKTKOB)(this.Fields[pEhrRusP6NDSKTKOB].Value); } set { this.Fields[pEhrRusP6NDSKTKOB].Value = value; } }

        /// <summary>
        /// Коллекция "{RequiredDocsForExaminationLinks}". Дополнительная информация доступна через свойство Description
        /// Основа: PriteTra.Common.Collections.ChildList
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
		public PriteTra.Common.Collections.ChildList RequiredDocsForExaminationLinks { get { return (PriteTra.Common.Collections.ChildList)(this.Fields[cRequiredDocsForExaminationLinks]); } }


        /// <summary>
        /// Create or fetch by entity name. A bare bool argument binds here, never to the
        /// primary-key overload, since that overload has no default parameter.
        /// </summary>
        public static BUNDLE_MEDICAL_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment goes to the static BaseObject registry. Otherwise the apartment
            // supplies the object.
            if (apartment == null)
            {
                // Direct cast: a wrong type throws InvalidCastException, and null passes through
                // as null.
                return (BUNDLE_MEDICAL_EXAMINATION)BaseObject.GetInstance(BUNDLE_MEDICAL_EXAMINATION._Entity, isNew);
            }
            else
            {
                return (BUNDLE_MEDICAL_EXAMINATION)apartment.GetInstance(BUNDLE_MEDICAL_EXAMINATION._Entity, isNew);
            }
        }

        /// <summary>
        /// Lookup by primary key; the key attribute is BundleMedicalExaminationID, a GuidField. The
        /// key is not checked before it is passed on.
        /// </summary>
        public static BUNDLE_MEDICAL_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (BUNDLE_MEDICAL_EXAMINATION)BaseObject.GetInstance(BUNDLE_MEDICAL_EXAMINATION._Entity, primaryKey);
            }
            else
            {
                return (BUNDLE_MEDICAL_EXAMINATION)apartment.GetInstance(BUNDLE_MEDICAL_EXAMINATION._Entity, primaryKey);
            }

        }

        /// <summary>
        /// Sets the defaults of a new bundle. The resulting pair, Type 0 with BundleType 0, never
        /// trips the rule in InternalValidate. Condition gets no default here.
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so the three values below are the last ones written during
            // initialization.
            base.Initialize();

            // _RouteRequired has three codes, 0, 1 and 2. This class picks 1 and checks the field
            // nowhere afterwards.
            this.RouteRequired.Value = _RouteRequired._1; // по прикреплению
            // With BundleType 0, any later choice of Type passes validation. The rule needs
            // BundleType 1 to fire.
            this.BundleType.Value = _BundleType._0; // без привязки
            // Type 0 passes with either BundleType code. Only Type 1 is restricted.
            this.Type.Value = _Type._0; // обязательный

        }

        /// <summary>
        /// BundleType becomes a required path only when the context is a ValidationContext. Every
        /// other context gets the base list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection actualPaths = base.GetRequiredAttributes(context);
            // "as" yields null both for a null context and for contexts of any other type. Neither
            // case throws; both skip the extra path.
            var vContext = context as ValidationContext;
            if (vContext != null)
            {
                // Added to the collection the base returned, so the caller sees the base paths
                // plus BundleType.
                actualPaths.Add(BUNDLE_MEDICAL_EXAMINATION.sichBundleType);
            }
            return actualPaths;
        }

        /// <summary>
        /// Rule: Type 1 ("вынужденный") cannot be combined with BundleType 1 ("по профилю"). Every
        /// other pair passes this check, for example Type 2 with BundleType 1 or Type 1 with
        /// BundleType 0.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base errors, so this rule adds to them and never discards what the
            // base found.
            var validationErrors = base.InternalValidate(context);
            
            // Both fields are read once and compared as the integer codes declared in _Type and
            // _BundleType.
            var type = this.Type.Value;
            var bundleType = this.BundleType.Value;

            // The error is keyed to BundleType, the field the message tells the user to change,
            // rather than to Type. Assigning through the indexer adds this entry to the collection
            // the base returned.
            if (type == _Type._1 && bundleType == _BundleType._1)
                validationErrors[this, BUNDLE_MEDICAL_EXAMINATION.sichBundleType] = "Указанный способ подбора не подходит для данного типа связки мед.осмотра. Выберите тип специальность.";
            
            return validationErrors;

        }


        #region Константы языка представления




        /// <summary>
        	/// {ExaminationCount}
        	/// </summary>
        public static readonly StepString siaExaminationCount = new StepString(aExaminationCount);


        /// <summary>
        	/// {BundleMedicalExaminationID}
        	/// </summary>
        public static readonly StepString siaBundleMedicalExaminationID = new StepString(aBundleMedicalExaminationID);


        /// <summary>
        	/// {Priority}
        	/// </summary>
        public static readonly StepString siaPriority = new StepString(aPriority);


        /// <summary>
        	/// {DeviationLexem}
        	/// </summary>
        public static readonly StepString siaDeviationLexem = new StepString(aDeviationLexem);


        /// <summary>
        	/// {ExpirationDate}
        	/// </summary>
        public static readonly StepString siaExpirationDate = new StepString(aExpirationDate);

        /// <summary>
        	/// {Type}
        	/// </summary>
        public static readonly StepString sichType = new StepString(chType);

        /// <summary>
        	/// {Condition}
        	/// </summary>
        public static readonly StepString sichCondition = new StepString(chCondition);

        /// <summary>
        	/// {RouteRequired}
        	/// </summary>
        public static readonly StepString sichRouteRequired = new StepString(chRouteRequired);

        /// <summary>
        	/// {BundleType}
        	/// </summary>
        public static readonly StepString sichBundleType = new StepString(chBundleType);

        /// <summary>
        	/// {Specialty}
        	/// </summary>
        public static readonly StepString sipSpeciality = new StepString(pSpeciality);

        /// <summary>
        	/// {ExaminationType}
        	/// </summary>
        public static readonly StepString sipExaminationType = new StepString(pExaminationType);

        /// <summary>
        	/// {AgeGroup}
        	/// </summary>
        public static readonly StepString sipAgeGroup = new StepString(pAgeGroup);

        /// <summary>
        	/// {MedicalService}
        	/// </summary>
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);

        /// <summary>
        	/// {RusP6NDSKTKOB}
        	/// </summary>
        public static readonly StepString sipEhrRusP6NDSKTKOB = new StepString(pEhrRusP6NDSKTKOB);


        /// <summary>
        	/// {RequiredDocsForExaminationLinks}
        	/// </summary>
        public static readonly StepString sicRequiredDocsForExaminationLinks = new StepString(cRequiredDocsForExaminationLinks);
        #endregion //Константы языка представления


        #region Типизированные константы


        /// <summary>
        /// {ab29b1d9-914b-4580-9413-6f0b2979dcde}
        /// Поле ab29b1d9-914b-4580-9413-6f0b2979dcde
        /// </summary>
        public static class _BundleType
        {
            /// <summary>
            /// {c7a5f2aa-dc38-4a93-b314-52a90f6feb80}
            /// без привязки
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// {dd41d2ac-0b34-4efc-b5dc-f76e5a69e048}
            /// по профилю
            /// </summary>
            public const int _1 = 1;

        };


        /// <summary>
        /// {4b54b00e-e77d-4efc-9cd2-8838410ae80e}
        /// Поле 4b54b00e-e77d-4efc-9cd2-8838410ae80e
        /// </summary>
        public static class _Condition
        {
            /// <summary>
            /// {58248fe9-024a-4fad-8c84-291e4e03ff4d}
            /// непрерывно
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// {a8da3ef0-56a1-4ac8-829c-66326e99ec50}
            /// разрыв
            /// </summary>
            public const int _1 = 1;

        };

        /// <summary>
        /// Named values of Condition that the client forms use.
        /// </summary>
        public static class ConditionConst
        {
            /// <summary>
            /// No condition set (ExaminationEventTabForm offers these bundles first). Value ours: no file gives the value.
            /// </summary>
            public const int Not_defined = 2;
        }

        /// <summary>
        /// Condition of a bundle that is offered by default: 0, the one that is not conditional (the server reads 1 as conditional).
        /// </summary>
        public static class EDefaultSuggestionCondition
        {
            public const int Default = _Condition._0;
        }


        /// <summary>
        /// {265DCC7C-D2C2-4aa0-8F07-43B335E31B93}
        /// Поле 265DCC7C-D2C2-4aa0-8F07-43B335E31B93
        /// </summary>
        public static class _RouteRequired
        {
            /// <summary>
            /// {0FD1BC8A-B170-42A1-85EE-F58F847F0B67}
            /// с отрывом от работы
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// {BA6C3B9B-C238-477E-9029-C3AC4CED19B1}
            /// по прикреплению
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// {58319F08-5FAF-4B99-BF44-337EA2E001E0}
            /// both
            /// </summary>
            public const int _2 = 2;

        };


        /// <summary>
        /// {c00b673b-0ae1-4dd3-8b56-4542af4f4b99}
        /// Поле c00b673b-0ae1-4dd3-8b56-4542af4f4b99
        /// </summary>
        public static class _Type
        {
            /// <summary>
            /// {7a63bebb-8f1b-441a-a77b-eeb835f78df4}
            /// обязательный
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// {707b95e3-80a6-4328-b899-a0bfc5532c24}
            /// вынужденный
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// {869c89cb-aafb-42f3-90dc-3a55b9beab61}
            /// профилактический
            /// </summary>
            public const int _2 = 2;

        };
        #endregion //Типизированные константы
    }
}
