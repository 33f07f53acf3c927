using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;
using Common = PriteTra.Common;
using Fields = PriteTra.Common.Fields;
using Collections = PriteTra.Common.Collections;


namespace AKUZ.Entities
{
	/// <summary>
	/// Объект: Вакцинация и иммунизация (новорожденный)
	/// Entity: CDA_IMM_NEWBORN_RENMEZO
	/// </summary>
	[Serializable]
	public class CDA_IMM_NEWBORN_RENMEZO : CDA_SECTION_IMM
	{
        #region Static objects

        /// <summary>
        /// ChildList CdaVaccinationStatuss
        /// </summary>
        public const string cCdaVaccinationStatuss = "CdaVaccinationStatuss";

        #endregion Static objects

        #region Object description

        /// <summary>
        /// Описание объекта: "Вакцинация и иммунизация (новорожденный)"
        /// </summary>
        public const string ObjectDescription = @"Вакцинация и иммунизация (новорожденный)";	
        /// <summary>
        /// Entity объекта: "AKUZ.CDA_IMM_NEWBORN_RENMEZO"
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_IMM_NEWBORN_RENMEZO";
        /// <summary>
        /// Конструктор объекта
        /// </summary>
		public CDA_IMM_NEWBORN_RENMEZO() : base(@"AKUZ.CDA_IMM_NEWBORN_RENMEZO")
		{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_IMM_NEWBORN_RENMEZO(string DataName) : base(DataName)
      	{
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_IMM_NEWBORN_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        protected CDA_IMM_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Возвращает объект указанного типа, bindingDataName при этом игнорируется.
        /// Этот метод используется, если объект связан с другим с помощью ссылки.
        /// </summary>
        /// <param name="od">IObjectDescription</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="pkValue">значение первичного ключа объекта, который должен быть получен</param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must return this class, not the base, so an object reached by reference keeps the
            // vaccination list accessor.
            return new CDA_IMM_NEWBORN_RENMEZO(od, apartment, pkValue);
        }
        /// <summary>
        /// Возвращает объект указанного типа, bindingDataName при этом игнорируется
        /// </summary>    
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes the current DataName on, so a copy of an instance built under another data
            // name keeps that name instead of _Entity.
            return new CDA_IMM_NEWBORN_RENMEZO(this.DataName);
        }
        #endregion Object description

        #region ChildLists

        /// <summary>
        /// ChildList CdaVaccinationStatuss (Вакцинации)
        /// </summary>
        public Collections.ChildList CdaVaccinationStatuss
        {
            // The key must equal the name the child list is stored under in Fields; the cast
            // throws InvalidCastException if that field is not a ChildList.
            get { return (Collections.ChildList)base.Fields[cCdaVaccinationStatuss]; }
        }
        #endregion ChildLists

        #region Methods

        /// <summary>
        /// Создание экземпляра объекта Entity: AKUZ.CDA_IMM_NEWBORN_RENMEZO (по умолчанию true)
        /// </summary>
        /// <param name="isNew">если true – объект не загружается из базы данных; если false – объект загружается из базы данных</param>
        /// <param name="apartment">Apartment</param>
        /// <returns></returns>
        public static CDA_IMM_NEWBORN_RENMEZO GetInstance(bool isNew = true, Common.Apartment apartment = null)
        {
            // With no apartment the shared BaseObject factory builds the object; otherwise the
            // given apartment is asked for it.
            if (apartment == null)
                return (CDA_IMM_NEWBORN_RENMEZO) Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_IMM_NEWBORN_RENMEZO) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает объект по первичному ключу и указанному  Apartment 
        /// </summary>
        /// <param name="primaryKey">значение первичного ключа</param>
        /// <param name="apartment">Apartment</param>
        public static CDA_IMM_NEWBORN_RENMEZO GetInstance(object primaryKey, Common.Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload above, being more specific than object,
            // so GetInstance(true) creates a new object; a key typed as object, even a boxed bool,
            // comes here instead.
            if (apartment == null)
                return (CDA_IMM_NEWBORN_RENMEZO) Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_IMM_NEWBORN_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Methods

        #region Static fields

        /// <summary>
        /// Path to CdaVaccinationStatuss
        /// </summary>
        public static readonly StepString sicCdaVaccinationStatuss = new StepString(cCdaVaccinationStatuss);

        #endregion Static fields

    }
}
