/*
 * Declares the AKUZ.ANTIWORMING_LIBRARY dictionary object, which adds no columns of its own and
 * takes its fields from DICTIONARY_BASE. Its constructors and KernelGetObject overrides only
 * forward to the base while keeping this concrete type. The static GetInstance pair creates or
 * loads instances through BaseObject or a given Apartment and casts the result to this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Ссылочно-справочный объект Противогельминтные препараты
    /// </summary>
    [Serializable]
    public class ANTIWORMING_LIBRARY : DICTIONARY_BASE
    {
        #region Определение таблицы

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Противогельминтные препараты";
        /// <summary>
        /// Наименование таблицы
        /// </summary>
        public const string _Entity = "AKUZ.ANTIWORMING_LIBRARY";
       
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public ANTIWORMING_LIBRARY() : base("AKUZ.ANTIWORMING_LIBRARY") { }

        /// <summary>
        /// Keeps a caller-supplied data name; KernelGetObject() passes the current DataName here,
        /// so the copy targets the same table rather than the literal _Entity.
        /// </summary>
        protected ANTIWORMING_LIBRARY(string DataName) :base(DataName){ }

        protected ANTIWORMING_LIBRARY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected ANTIWORMING_LIBRARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base (info,context) {}

        /// <summary>
        /// Factory hook that returns this derived type, so objects built from a description,
        /// apartment and key keep it.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ANTIWORMING_LIBRARY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ANTIWORMING_LIBRARY(DataName);
        }


        /// <summary>
        /// Routes to the apartment when one is given, otherwise to the static BaseObject registry,
        /// and casts the result; isNew defaults to true, so a bare call asks for a new record.
        /// </summary>
        public static ANTIWORMING_LIBRARY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return (apartment == null)
                       ? (ANTIWORMING_LIBRARY)BaseObject.GetInstance(_Entity, isNew)
                       : (ANTIWORMING_LIBRARY)apartment.GetInstance(_Entity, isNew);
        }

        public static ANTIWORMING_LIBRARY GetInstance(object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) 
                ? (ANTIWORMING_LIBRARY)BaseObject.GetInstance(_Entity, primaryKey) 
                : (ANTIWORMING_LIBRARY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
