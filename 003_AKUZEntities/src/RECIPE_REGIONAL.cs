using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PHARM_Ent = PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Региональный рецепт
    /// </summary>
    [Serializable]
    public class RECIPE_REGIONAL : RECIPE
    {
        #region Constants
        /// <summary>
        /// {ISK}. МНН+ТН
        /// </summary>
        public const string pMnnRegional = "MnnRegional";
        /// <summary>
        /// {ISK}. Торговое наименование
        /// </summary>
        public const string pTrnRegional = "TrnRegional";
        /// <summary>
        /// {ISK}. МНН
        /// </summary>
        public const string pMnn = "Mnn";
        /// <summary>
        /// {ISK}. Тонговое наименование
        /// </summary>
        public const string pTrn = "Trn";
        /// <summary>
        /// {ISK}. Дозировки
        /// </summary>
        public const string pRRDoseView = "RRDoseView";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public const string ObjectDescription = "Региональный рецепт";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public new const string _Entity = "AKUZ.RECIPE_REGIONAL";
        #endregion Constants

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RECIPE_REGIONAL()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected RECIPE_REGIONAL(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="od">Описание класса</param>
        /// <param name="apartment">Объект источника данных</param>
        /// <param name="pkValue">Значение первичного ключа объекта одного экземпляра класса</param>
        protected RECIPE_REGIONAL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор копии класса
        /// </summary>
        protected RECIPE_REGIONAL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает правильный тип экземпляра класса объекта приложения
        /// </summary>
        /// <param name="od">Описание класса</param>
        /// <param name="apartment">Объект источника данных</param>
        /// <param name="pkValue">Значение первичного ключа объекта одного экземпляра класса</param>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // The override is repeated at this level so that objects of this entity are built as
            // RECIPE_REGIONAL rather than by the parent's factory. The casts in GetInstance need
            // this.
            return new RECIPE_REGIONAL(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает правильный тип экземпляра класса объекта приложения
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The DataName constructor keeps the name given to it instead of forcing _Entity.
            return new RECIPE_REGIONAL(DataName);
        }

        /// <summary>
        /// {ISK}. МНН+ТН
        /// </summary>
        public MNN_REGIONAL MnnRegional
        {
            get
            {
                // MnnRegional, TrnRegional, Mnn and Trn each read and write their own field name.
                // Setting one of them does not assign any of the others in this class.
                return (MNN_REGIONAL)Fields[pMnnRegional].Value;
            }
            set
            {
                Fields[pMnnRegional].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. Торговое наименование
        /// </summary>
        public TRN_REGIONAL TrnRegional
        {
            get
            {
                return (TRN_REGIONAL)Fields[pTrnRegional].Value;
            }
            set
            {
                Fields[pTrnRegional].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. МНН
        /// </summary>
        public MNN Mnn
        {
            get
            {
                return (MNN)Fields[pMnn].Value;
            }
            set
            {
                Fields[pMnn].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. Тонговое наименование
        /// </summary>
        public TRN Trn
        {
            get
            {
                return (TRN)Fields[pTrn].Value;
            }
            set
            {
                Fields[pTrn].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. Дозировки
        /// </summary>
        public PHARM_Ent.DOSE_VIEW RRDoseView
        {
            get
            {
                // DOSE_VIEW comes from PHARM.Entities through the PHARM_Ent alias. A null field
                // value returns null, and an object of another type throws InvalidCastException.
                return (PHARM_Ent.DOSE_VIEW)Fields[pRRDoseView].Value;
            }
            set
            {
                Fields[pRRDoseView].Value = value;
            }
        }

        /// <summary>
        /// Создает новый экземпляр класса объекта приложения. Зарегистрированный ранее объект описания с именем
        /// "AKUZ.RECIPE_REGIONAL" используется для создания нового объекта.
        /// </summary>
        /// <param name="isNew">Истина - вернуть новый экземпляр объекта, ложь - найти уже существующий экземпляр объекта в
        /// указанном источнике данных, если при этом ничего не будет найдено, то вернуть новый экземпляр объекта.</param>
        /// <param name="apartment">Объект источника данных, в котором хранится данный экземпляр объекта приложения, если
        /// <c>null</c>, то используется источник данных, указанный в свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public new static RECIPE_REGIONAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // _Entity here is this class's own "AKUZ.RECIPE_REGIONAL", which hides the
                // constant inherited from RECIPE. Static members are not virtual, so a call
                // written against RECIPE does not reach this method and does not produce a
                // regional recipe.
                return (RECIPE_REGIONAL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (RECIPE_REGIONAL)apartment.GetInstance(_Entity, isNew);
        }        

        /// <summary>
        /// Выполняет поиск объекта приложения по значению ключа и в случае успеха связывает его с текущим объектом. Зарегистрированный ранее объект описания с
        /// именем "AKUZ.RECIPE_REGIONAL" используется для поиска объекта приложения.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ. Может быть простым типом, массивом простых типов,
        /// <c>HashTable</c>, наследником класса <c>AKUZDataObject</c>, наследником интерфейса
        /// <c>IEnumerable(<AKUZDataObject>)</c>.</param>
        /// <param name="apartment">Объект источника данных, если <c>null</c>, то размер источник данных, указанный в
        /// свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public new static RECIPE_REGIONAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // A key whose static type is bool binds to the isNew overload, so such a key has
                // to be passed as object. A no-argument call always takes the other overload.
                return (RECIPE_REGIONAL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (RECIPE_REGIONAL)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// These mirror the constant names. A field rename has to change both the constant and its
        /// StepString.
        /// </summary>
        public static readonly StepString sipMnnRegional = new StepString("MnnRegional");
        public static readonly StepString sipTrnRegional = new StepString("TrnRegional");
        public static readonly StepString sipMnn = new StepString("Mnn");
        public static readonly StepString sipTrn = new StepString("Trn");
        public static readonly StepString sipRRDoseView = new StepString("RRDoseView");
    }
}
