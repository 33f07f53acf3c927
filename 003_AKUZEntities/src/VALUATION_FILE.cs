/*
 * Entity class built on a base FILE entity whose one extra field links it to an examination
 * request. Constructors pass an entity name, or a description, apartment and key, to the base, and
 * the KernelGetObject overrides let the base create objects of this subclass. The static
 * GetInstance overloads go through the given apartment, or through the base lookup when none is
 * given.
 */
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System;

namespace AKUZ.Entities
{
    [Serializable]
    public class VALUATION_FILE : VCLib.Entities.FILE
    {	
        #region Поля и их названия
        /// <summary>
        /// Field key shared by the typed property and the navigation step below, so changing it
        /// affects both.
        /// </summary>
        public const string pExaminationRequest = "ExaminationRequest";
        #endregion

        #region Справочные строки
        public const string ObjectDescription = "Прикрепленные документы";
        public const string _Entity           = "AKUZ.VALUATION_FILE";
        #endregion

        #region Конструкторы и создание БО
        public VALUATION_FILE() : base(_Entity) { }
        protected VALUATION_FILE(string DataName) : base(DataName) { }
        protected VALUATION_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected VALUATION_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Factory hook so objects the base builds from a description, apartment and key come back
        /// as VALUATION_FILE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VALUATION_FILE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so an instance created through the protected name
            // constructor keeps that name.
            return new VALUATION_FILE(DataName);
        }
        #endregion

        #region Типизированные свойства полей
        public EXAMINATION_REQUEST ExaminationRequest
        {
            get
            {
                // A value of another type throws InvalidCastException, while a null value is
                // returned as null.
                return (EXAMINATION_REQUEST)Fields[pExaminationRequest].Value;
            }
            set
            {
                Fields[pExaminationRequest].Value = value;
            }
        }
        #endregion

        #region Статические методы - получение экземпляра
        /// <summary>
        /// Both overloads cast the result, which assumes _Entity resolves to this class.
        /// </summary>
        public static VALUATION_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {   
            return apartment == null ? (VALUATION_FILE)GetInstance(_Entity, isNew) : (VALUATION_FILE)apartment.GetInstance(_Entity, isNew);
        }

        public static VALUATION_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {   
            return apartment == null ? (VALUATION_FILE)GetInstance(_Entity, primaryKey) : (VALUATION_FILE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Статические Interface для функций навигации и роутеров навигации
        #region Свойство навигации - ExaminationRequest
        /// <summary>
        /// Navigation step keyed by the same field name as the typed property.
        /// </summary>
        public static readonly StepString sipExaminationRequest = new StepString(pExaminationRequest);
        #endregion
        #endregion
    }
}
