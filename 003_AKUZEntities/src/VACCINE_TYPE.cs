/*
 * Defines a tree node record. ParentID holds a reference to the parent node and Children exposes
 * the child nodes. LeftIndex, RightIndex and TreeLevel sit alongside as stored integers that this
 * class never computes. Two more ChildList collections, VaccineLibrarys and VaccineTypeLinkDrugs,
 * sit beside Children, and VACCINE_LIBRARY and VACCINE_TYPE_LINK_DRUG each hold a VaccineType
 * reference to this type. All values live in the inherited Fields collection, and instances come
 * from GetInstance. The class overrides neither Initialize nor DefineCommands.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
    [Serializable()]
    public class VACCINE_TYPE : AKUZDataObject {
        #region Объявления полей
        /// <summary>
        /// The getters and the StepString fields share these keys. The a names back scalar fields,
        /// pParentID backs a single reference, and the c names back ChildList collections.
        /// </summary>
        public const string aVaccineTypeID = "VaccineTypeID";
        public const string aLeftIndex = "LeftIndex";
        public const string aRightIndex = "RightIndex";
        public const string aTreeLevel = "TreeLevel";
        public const string aName = "Name";
        public const string pParentID = "ParentID";
        public const string cChildren = "Children";
        public const string cVaccineLibrarys = "VaccineLibrarys";
        public const string cVaccineTypeLinkDrugs = "VaccineTypeLinkDrugs";
        #endregion

        #region Описание
        public const string ObjectDescription = "Виды вакцинопрофилактики";
        public const string _Entity = "AKUZ.VACCINE_TYPE";
        #endregion
        /// <summary>
        /// The literal must stay equal to _Entity, which the GetInstance overloads use.
        /// </summary>
        public VACCINE_TYPE()
            : base("AKUZ.VACCINE_TYPE")
        {
        }
        /// <summary>
        /// Used by the parameterless KernelGetObject so the copy keeps the current DataName.
        /// </summary>
        protected VACCINE_TYPE(string DataName) : base(DataName) {}

        protected VACCINE_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }

        /// <summary>
        /// Passes all restored state to the base class.
        /// </summary>
        protected VACCINE_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory override that produces VACCINE_TYPE objects, so instances made through the hook
        /// expose the tree properties below.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new VACCINE_TYPE(od, apartment, pkValue);
        }

        /// <summary>
        /// Same hook without key data; it reuses DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new VACCINE_TYPE(DataName);
        }

        #region Поля сущности
        public PriteTra.Common.Fields.GuidField VaccineTypeID {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aVaccineTypeID]; }
        }

        /// <summary>
        /// LeftIndex, RightIndex and TreeLevel are plain stored integers. Nothing in this class
        /// updates them when ParentID or Children change.
        /// </summary>
        public PriteTra.Common.Fields.IntField LeftIndex {
            get { return (PriteTra.Common.Fields.IntField)Fields[aLeftIndex]; }
        }

        public PriteTra.Common.Fields.IntField RightIndex {
            get { return (PriteTra.Common.Fields.IntField)Fields[aRightIndex]; }
        }

        public PriteTra.Common.Fields.IntField TreeLevel {
            get { return (PriteTra.Common.Fields.IntField)Fields[aTreeLevel]; }
        }

        public PriteTra.Common.Fields.StringField Name {
            get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
        }

        /// <summary>
        /// Родительский элемент
        /// </summary>
        public AKUZ.Entities.VACCINE_TYPE ParentID {
            // Despite its name, this holds the parent VACCINE_TYPE object rather than a key value.
            // A null stored value comes back as null, and the setter stores whatever object it is
            // given.
            get { return (AKUZ.Entities.VACCINE_TYPE)Fields[pParentID].Value; }
            set { Fields[pParentID].Value = value; }
        }

        /// <summary>
        /// Подчиненные элементы
        /// </summary>
        public PriteTra.Common.Collections.ChildList Children {
            // Holds nodes of the same type that ParentID points to. The property returns the
            // collection field itself and has no setter.
            get { return (PriteTra.Common.Collections.ChildList)Fields[cChildren]; }
        }

        /// <summary>
        /// Вакцины данного вида
        /// </summary>
        public PriteTra.Common.Collections.ChildList VaccineLibrarys {
            // Like Children, this returns the collection field itself and is changed only through
            // the returned ChildList.
            get { return (PriteTra.Common.Collections.ChildList)Fields[cVaccineLibrarys]; }
        }

        /// <summary>
        /// Связь с препаратами
        /// </summary>
        public PriteTra.Common.Collections.ChildList VaccineTypeLinkDrugs {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cVaccineTypeLinkDrugs]; }
        }
        #endregion


        #region Создать экземпляр сущности
        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="isNew">Экземпляр будет создан, как "новый"</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Uses the global registry when apartment is null, otherwise the apartment, and casts
            // the result. GetInstance() with no arguments creates a new node.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_TYPE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.VACCINE_TYPE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение Pk по которому будет загружена ранее сохраненная информация в созданный экземпляр сущности</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Loads by key. Any non-bool argument binds here.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_TYPE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.VACCINE_TYPE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Атрибуты для выражений
        /// <summary>
        /// Each step reuses its name constant, so steps and getters always name the same fields.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVaccineTypeID = new PriteTra.Expression.StepString(aVaccineTypeID);
        
        public static readonly PriteTra.Expression.StepString siaLeftIndex = new PriteTra.Expression.StepString(aLeftIndex);
        
        public static readonly PriteTra.Expression.StepString siaRightIndex = new PriteTra.Expression.StepString(aRightIndex);
        
        public static readonly PriteTra.Expression.StepString siaTreeLevel = new PriteTra.Expression.StepString(aTreeLevel);
        
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
        
        public static readonly PriteTra.Expression.StepString sipParentID = new PriteTra.Expression.StepString(pParentID);
        
        public static readonly PriteTra.Expression.StepString sicChildren = new PriteTra.Expression.StepString(cChildren);
        
        public static readonly PriteTra.Expression.StepString sicVaccineLibrarys = new PriteTra.Expression.StepString(cVaccineLibrarys);
        
        public static readonly PriteTra.Expression.StepString sicVaccineTypeLinkDrugs = new PriteTra.Expression.StepString(cVaccineTypeLinkDrugs);
        #endregion



    }
}
