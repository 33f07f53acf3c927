/*
 * Defines the OBSTETRIC_RISK data object. It is a named risk record with four two-valued choice
 * fields and a link to one MOTHERHOOD_EVENT. Every property reads its field from the inherited
 * Fields collection by the name held in a matching string constant, so each constant, property and
 * StepString carries the same name. Instances come from the static GetInstance overloads, which
 * ask either an Apartment or the base class to build the entity named by _Entity. The
 * KernelGetObject overrides make that build return this class.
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
    /// Акушерский риск(на основе клинических рекомендаций)
    /// </summary>

    // !!! Не следует переименовывать константу _Entity

    [Serializable]
    public class OBSTETRIC_RISK : AKUZDataObject
    {

		#region Атрибуты

        /// <summary>
        /// Field names for the plain attributes; each value is the key the matching property passes
        /// to Fields.
        /// </summary>
        public const string aObstetricRiskID = "ObstetricRiskID";
        public const string aRiskName = "RiskName";

		#endregion //Атрибуты

		#region Характеристические свойства

        /// <summary>
        /// Names of the four choice fields; their allowed values are the constants in the _Fist,
        /// _Second, _Third and _Fourth classes below.
        /// </summary>
        public const string chFist = "Fist";
        public const string chSecond = "Second";
        public const string chThird = "Third";
        public const string chFourth = "Fourth";

		#endregion //Характеристические свойства

		#region Парные свойства

        /// <summary>
        /// Name of the reference field that links this risk to a MOTHERHOOD_EVENT.
        /// </summary>
        public const string pMotherhoodEvent = "MotherhoodEvent";

		#endregion //Парные свойства

        #region Описание объекта

        public const string ObjectDescription = "Акушерский риск(на основе клинических рекомендаций)";

        #endregion //Описание объекта

        #region Имя сущности

        // !!! Не следует переименовывать константу _Entity
        public const string _Entity = "AKUZ.OBSTETRIC_RISK";

        #endregion //Имя сущности

        #region Конструкторы

        /// <summary>
        /// The public constructor binds the instance to the _Entity name; the protected ones serve
        /// the KernelGetObject hooks and deserialization through SerializationInfo.
        /// </summary>
        public OBSTETRIC_RISK() : base(_Entity) { }
        protected OBSTETRIC_RISK(string DataName) : base(DataName) { }
        protected OBSTETRIC_RISK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected OBSTETRIC_RISK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook that returns this concrete class for a given description, apartment and
        /// key, so the downcasts in GetInstance hold.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OBSTETRIC_RISK(od, apartment, pkValue);
        }
        /// <summary>
        /// Factory hook that builds a fresh instance under the same DataName as this one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new OBSTETRIC_RISK(DataName);
        }

        #endregion //Конструкторы

		#region Атрибуты

		/// <summary>
		/// The cast assumes the field stored under aObstetricRiskID is a GuidField; any other type
		/// throws InvalidCastException.
		/// </summary>
		public GuidField ObstetricRiskID
		{
			get { return ((GuidField)Fields[aObstetricRiskID]); }
		}
		public StringField RiskName
		{
			get { return ((StringField)Fields[aRiskName]); }
		}

		#endregion //Атрибуты

		#region Характеристические свойства

        /// <summary>
        /// Each choice property returns the ChoiceField itself, not its value, so callers read or
        /// set the selected value through the field object.
        /// </summary>
        public ChoiceField Fist
        {
          get { return ((ChoiceField)Fields[chFist]); }
        }

        public ChoiceField Second
        {
          get { return ((ChoiceField)Fields[chSecond]); }
        }

        public ChoiceField Third
        {
          get { return ((ChoiceField)Fields[chThird]); }
        }

        public ChoiceField Fourth
        {
          get { return ((ChoiceField)Fields[chFourth]); }
        }

		#endregion //Характеристические свойства

		#region Парные свойства

		/// <summary>
		/// Unlike the field accessors, this reads and writes the referenced object through the
		/// field's Value; a null Value comes back as null through the cast rather than throwing.
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent
		{
			get { return ((MOTHERHOOD_EVENT)Fields[pMotherhoodEvent].Value); }
			set { Fields[pMotherhoodEvent].Value = value; }
		}

		#endregion //Парные свойства

		#region Получение экземпляра класса

        /// <summary>
        /// With no apartment the base static GetInstance builds the object; otherwise the given
        /// Apartment does. GetInstance() with no arguments binds to this overload and asks for a
        /// new object, because the key overload needs an argument.
        /// </summary>
        public static OBSTETRIC_RISK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OBSTETRIC_RISK)GetInstance(_Entity, isNew));
            else
                return ((OBSTETRIC_RISK)apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Loads the object with the given key, again through the apartment when one is passed. A
        /// bool passed as the key binds to the overload above instead, so pass the key in its own
        /// type.
        /// </summary>
        public static OBSTETRIC_RISK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((OBSTETRIC_RISK)GetInstance(_Entity, primaryKey));
            else
                return ((OBSTETRIC_RISK)apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion //Получение экземпляра класса

        #region Шаг

        /// <summary>
        /// Шаг для атрибута ObstetricRiskID
        /// </summary>
        public static readonly StepString siaObstetricRiskID = new StepString("ObstetricRiskID");

        /// <summary>
        /// Шаг для атрибута RiskName
        /// </summary>
        public static readonly StepString siaRiskName = new StepString("RiskName");

        /// <summary>
        /// Шаг для характеристического свойства Fist
        /// </summary>
        public static readonly StepString sichFist = new StepString("Fist");

        /// <summary>
        /// Allowed values of the Fist choice field; every choice set in this class takes only 0 or
        /// 1.
        /// </summary>
        public static class _Fist
        {
          public const int _0 = 0;
          public const int _1 = 1;
        }


        /// <summary>
        /// Шаг для характеристического свойства Second
        /// </summary>
        public static readonly StepString sichSecond = new StepString("Second");

        public static class _Second
        {
          public const int _0 = 0;
          public const int _1 = 1;
        }


        /// <summary>
        /// Шаг для характеристического свойства Third
        /// </summary>
        public static readonly StepString sichThird = new StepString("Third");

        public static class _Third
        {
          public const int _0 = 0;
          public const int _1 = 1;
        }


        /// <summary>
        /// Шаг для характеристического свойства Fourth
        /// </summary>
        public static readonly StepString sichFourth = new StepString("Fourth");

        public static class _Fourth
        {
          public const int _0 = 0;
          public const int _1 = 1;
        }


        /// <summary>
        /// Шаг для парного свойства MotherhoodEvent
        /// </summary>
        public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");

		#endregion //Шаг

    }

}
