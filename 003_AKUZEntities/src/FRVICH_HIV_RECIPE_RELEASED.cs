/*
 * Maps one dispensed drug line of an FRVICH recipe onto the name-keyed Fields collection of
 * AKUZDataObject. String constants name the six fields, and the typed properties look up those
 * names. DrugId and FrvichRecipe cast and assign object references through Value, while the dosage
 * and count entries are plain integer fields. A StepString static mirrors each field name.
 * Instances come from GetInstance, through the global registry when no Apartment is given, and the
 * KernelGetObject overrides create this concrete type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Отпущенный лекарственный препарат для назначения ФРВИЧ
    /// </summary>
    [Serializable]
    public class FRVICH_HIV_RECIPE_RELEASED : AKUZDataObject
    {
        // Наименования
        public const string aFrvichHivRecipeReleasedID = "FrvichHivRecipeReleasedID"; // p
        /// <summary>
        /// DrugDosageId is an integer field, not a reference like DrugId, so it exposes no related
        /// object.
        /// </summary>
        public const string aDrugDosageId = "DrugDosageId";
        /// <summary>
        /// PackCount and DoseInPack are stored separately and no total is computed here; a caller
        /// that needs the dose count multiplies them, so 3 packs of 30 give 90.
        /// </summary>
        public const string aPackCount = "PackCount";
        public const string aDoseInPack = "DoseInPack";
        public const string pDrugId = "DrugId";
        /// <summary>
        /// Key of the link to the owning FRVICH_RECIPE.
        /// </summary>
        public const string pFrvichRecipe = "FrvichRecipe";
        public const string ObjectDescription = "Отпущенный лекарственный препарат в рецепте ФРВИЧ";
        /// <summary>
        /// Must stay equal to the literal passed by the public constructor, because GetInstance
        /// asks the registry for this name.
        /// </summary>
        public const string _Entity = "AKUZ.FRVICH_HIV_RECIPE_RELEASED";
        /// <summary>
        /// Конструктор
        /// </summary>
        public FRVICH_HIV_RECIPE_RELEASED()
            : base("AKUZ.FRVICH_HIV_RECIPE_RELEASED")
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя типа</param>
        protected FRVICH_HIV_RECIPE_RELEASED(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected FRVICH_HIV_RECIPE_RELEASED(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="info">Данные для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected FRVICH_HIV_RECIPE_RELEASED(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        /// <summary>
        /// Returns a new FRVICH_HIV_RECIPE_RELEASED through the matching protected constructor, so
        /// objects produced through this hook have this type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new FRVICH_HIV_RECIPE_RELEASED(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new instance carrying this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRVICH_HIV_RECIPE_RELEASED(DataName);
        }

        #region Properties

        public GuidField FrvichHivRecipeReleasedID
        {
            get { return (GuidField)Fields[aFrvichHivRecipeReleasedID]; }
        }
        /// <summary>
        /// Returns the IntField object; the number itself is its Value.
        /// </summary>
        public IntField DrugDosageId
        {
            get { return (IntField)Fields[aDrugDosageId]; }
        }
        public IntField PackCount
        {
            get { return (IntField)Fields[aPackCount]; }
        }
        public IntField DoseInPack
        {
            get { return (IntField)Fields[aDoseInPack]; }
        }
        /// <summary>
        /// The getter casts Value to EHR_RUS_HVT480, so null passes through and an object of
        /// another type throws on read.
        /// </summary>
        public EHR_RUS_HVT480 DrugId
        {
            get { return ((EHR_RUS_HVT480)(Fields[pDrugId].Value)); }
            set { Fields[pDrugId].Value = value; }
        }
        public FRVICH_RECIPE FrvichRecipe
        {
            get { return ((FRVICH_RECIPE)(Fields[pFrvichRecipe].Value)); }
            set { Fields[pFrvichRecipe].Value = value; }
        }
        #endregion

        #region Static methods

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        public static FRVICH_HIV_RECIPE_RELEASED GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment uses the global BaseObject registry; otherwise the given Apartment
            // creates the object. The cast relies on _Entity resolving to this class.
            if (apartment == null)
                return (FRVICH_HIV_RECIPE_RELEASED)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRVICH_HIV_RECIPE_RELEASED)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст получаемого объекта, по умолчанию - глобальный контекст</param>
        public static FRVICH_HIV_RECIPE_RELEASED GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by key under the same rule; an argument typed as bool would bind to the isNew
            // overload instead.
            if (apartment == null)
                return (FRVICH_HIV_RECIPE_RELEASED)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRVICH_HIV_RECIPE_RELEASED)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Static initialization

        /// <summary>
        /// Инициализация полей объекта для механизма стэйтов
        /// </summary>
        public static readonly StepString siaFrvichHivRecipeReleasedID = new StepString("FrvichHivRecipeReleasedID");
        /// <summary>
        /// There is one StepString per field constant, each with the same text, so renaming a field
        /// means renaming both.
        /// </summary>
        public static readonly StepString siaDrugDosageId = new StepString("DrugDosageId");
        public static readonly StepString siaPackCount = new StepString("PackCount");
        public static readonly StepString siaDoseInPack = new StepString("DoseInPack");
        public static readonly StepString sipDrugId = new StepString("DrugId");
        public static readonly StepString sipFrvichRecipe = new StepString("FrvichRecipe");

        #endregion
    }
}
