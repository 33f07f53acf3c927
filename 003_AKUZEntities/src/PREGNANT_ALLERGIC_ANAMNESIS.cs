/*
 * Defines PREGNANT_ALLERGIC_ANAMNESIS, an allergy-history record linked to a MOTHERHOOD_EVENT. It
 * holds a reaction text, an actual date, an AllergicType choice and the child list
 * PregnantAnamnesisAllergenLinks. Properties read their fields from the inherited Fields
 * collection by the names in the string constants, and every name has a matching StepString for
 * path-based code. The class overrides no validation or initialization; instances come from
 * GetInstance through an Apartment or the base class.
 */
#region Using Directives

using System;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

#endregion

namespace AKUZ.Entities
{
    /// <summary>
    /// Аллергологический анамнез беременной
    /// </summary>

    // !!! Не следует переименовывать константу _Entity

    [Serializable]
    public class PREGNANT_ALLERGIC_ANAMNESIS : AKUZDataObject
    {

		#region Атрибуты

        /// <summary>
        /// Keys of the three attribute fields; each property below passes its own constant to
        /// Fields.
        /// </summary>
        public const string aPregnantAllergicAnamnesisID = "PregnantAllergicAnamnesisID";
        public const string aAllergicReaction = "AllergicReaction";
        public const string aActualDate = "ActualDate";

		#endregion //Атрибуты

		#region Характеристические свойства

        /// <summary>
        /// Key of the AllergicType choice field, whose allowed values are in _AllergicType.
        /// </summary>
        public const string chAllergicType = "AllergicType";

		#endregion //Характеристические свойства

		#region Парные свойства

        /// <summary>
        /// Key of the reference field for the linked MOTHERHOOD_EVENT.
        /// </summary>
        public const string pMotherhoodEvent = "MotherhoodEvent";

		#endregion //Парные свойства

		#region Коллекции дочерних объектов

        /// <summary>
        /// Key of the child collection; the property and the sicPregnantAnamnesisAllergenLinks step
        /// use the same string.
        /// </summary>
        public const string cPregnantAnamnesisAllergenLinks = "PregnantAnamnesisAllergenLinks";

		#endregion

        #region Описание объекта

        public const string ObjectDescription = "Аллергологический анамнез беременной";

        #endregion //Описание объекта

        #region Имя сущности

        // !!! Не следует переименовывать константу _Entity
        public const string _Entity = "AKUZ.PREGNANT_ALLERGIC_ANAMNESIS";

        #endregion //Имя сущности

        #region Конструкторы

        /// <summary>
        /// The public constructor binds to _Entity; the protected ones back the factory hooks and
        /// deserialization.
        /// </summary>
        public PREGNANT_ALLERGIC_ANAMNESIS() : base(_Entity) { }
        protected PREGNANT_ALLERGIC_ANAMNESIS(string DataName) : base(DataName) { }
        protected PREGNANT_ALLERGIC_ANAMNESIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PREGNANT_ALLERGIC_ANAMNESIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns this class for the framework build, so the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PREGNANT_ALLERGIC_ANAMNESIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new PREGNANT_ALLERGIC_ANAMNESIS(DataName);
        }

        #endregion //Конструкторы

		#region Атрибуты

		public GuidField PregnantAllergicAnamnesisID
		{
			get { return ((GuidField)Fields[aPregnantAllergicAnamnesisID]); }
		}
		/// <summary>
		/// Reaction text held as a StringField; the cast throws InvalidCastException if the field
		/// has another type.
		/// </summary>
		public StringField AllergicReaction
		{
			get { return ((StringField)Fields[aAllergicReaction]); }
		}
		public DateTimeField ActualDate
		{
			get { return ((DateTimeField)Fields[aActualDate]); }
		}

		#endregion //Атрибуты

		#region Характеристические свойства

        /// <summary>
        /// Returns the ChoiceField itself; its allowed values are 0 to 4, as listed in
        /// _AllergicType.
        /// </summary>
        public ChoiceField AllergicType
        {
          get { return ((ChoiceField)Fields[chAllergicType]); }
        }

		#endregion //Характеристические свойства

		#region Парные свойства

		/// <summary>
		/// Gets and sets the linked event through the field's Value; a null Value comes back as
		/// null through the cast.
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent
		{
			get { return ((MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value); }
			set { Fields[pMotherhoodEvent].Value = value; }
		}

		#endregion //Парные свойства

		#region Коллекции дочерних объектов

		/// <summary>
		/// There is no setter, so the ChildList held in Fields is the only handle to the linked
		/// items.
		/// </summary>
		public ChildList PregnantAnamnesisAllergenLinks
		{
			get { return ((ChildList)Fields[cPregnantAnamnesisAllergenLinks]); }
		}

		#endregion

		#region Получение экземпляра класса

        /// <summary>
        /// Creates through the apartment when one is given, else through the base static
        /// GetInstance. With no arguments, this overload is chosen and a new object is requested.
        /// </summary>
        public static PREGNANT_ALLERGIC_ANAMNESIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((PREGNANT_ALLERGIC_ANAMNESIS)GetInstance(_Entity, isNew));
            else
                return ((PREGNANT_ALLERGIC_ANAMNESIS)apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads by primary key under the same apartment rule; a bool argument binds to the
        /// overload above instead.
        /// </summary>
        public static PREGNANT_ALLERGIC_ANAMNESIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((PREGNANT_ALLERGIC_ANAMNESIS)GetInstance(_Entity, primaryKey));
            else
                return ((PREGNANT_ALLERGIC_ANAMNESIS)apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion //Получение экземпляра класса

        #region Шаг

        /// <summary>
        /// Шаг для атрибута PregnantAllergicAnamnesisID
        /// </summary>
        public static readonly StepString siaPregnantAllergicAnamnesisID = new StepString("PregnantAllergicAnamnesisID");

        /// <summary>
        /// Шаг для атрибута AllergicReaction
        /// </summary>
        public static readonly StepString siaAllergicReaction = new StepString("AllergicReaction");

        /// <summary>
        /// Шаг для атрибута ActualDate
        /// </summary>
        public static readonly StepString siaActualDate = new StepString("ActualDate");

        /// <summary>
        /// Шаг для характеристического свойства AllergicType
        /// </summary>
        public static readonly StepString sichAllergicType = new StepString("AllergicType");

        /// <summary>
        /// Allowed AllergicType values, 0 through 4.
        /// </summary>
        public static class _AllergicType
        {
          public const int _0 = 0;
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
        }


        /// <summary>
        /// Шаг для парного свойства MotherhoodEvent
        /// </summary>
        public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");

        /// <summary>
        /// Шаг для коллекции дочерних объектов PregnantAnamnesisAllergenLinks
        /// </summary>
        public static readonly StepString sicPregnantAnamnesisAllergenLinks = new StepString("PregnantAnamnesisAllergenLinks");

		#endregion //Шаг

    }

}
