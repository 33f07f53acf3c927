using System;
using System.Linq.Expressions;
using System.Security;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// СЕКЦИЯ: Текущее состояние
    /// </summary>
	[Serializable]
	public class CDA_STATECUR_STAGE_EPICRISIS : CDA_STATEADM_STAGE_EPICRISIS 
	{
        public new const string ObjectDescription = "СЕКЦИЯ: Текущее состояние";
        /// <summary>
        /// These constants hide the base ones. The public constructor passes this key through the
        /// base data-name constructor, so the object is created as the current-state entity while
        /// keeping every field declared in CDA_STATEADM_STAGE_EPICRISIS.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_STATECUR_STAGE_EPICRISIS";

		/// <summary>
		/// Конструктор создает экземпляр класса
		/// </summary>
        public CDA_STATECUR_STAGE_EPICRISIS()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор класса для наследования. Данные не создаются
		/// </summary>
		protected CDA_STATECUR_STAGE_EPICRISIS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор не создает данные
		/// </summary>
		protected CDA_STATECUR_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для создания из xml документа
		/// </summary>
		protected CDA_STATECUR_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Overridden again so the base class builds this type, not the admission-state type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_STATECUR_STAGE_EPICRISIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_STATECUR_STAGE_EPICRISIS(DataName);
        }
		

		/// <summary>
		/// Метод вызывается при создании нового экземпляра объект передается из статического конструктора класса.
		/// </summary>
		public static CDA_STATECUR_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// These overloads hide the base ones with the same signatures. Calling GetInstance
			// through the base class name returns the admission-state entity instead.
			if (null == apartment)
				return (CDA_STATECUR_STAGE_EPICRISIS)BaseObject.GetInstance(CDA_STATECUR_STAGE_EPICRISIS._Entity, isNew);
			else
				return (CDA_STATECUR_STAGE_EPICRISIS)apartment.GetInstance(CDA_STATECUR_STAGE_EPICRISIS._Entity, isNew);
		}
		/// <summary>
        /// Метод вызывается при создании экземпляра объекта с указанием первичного ключа. объект передается из статического конструктора класса.
        /// </summary>
		public static CDA_STATECUR_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (null == apartment)
				return (CDA_STATECUR_STAGE_EPICRISIS)BaseObject.GetInstance(CDA_STATECUR_STAGE_EPICRISIS._Entity, primaryKey);
			else
				return (CDA_STATECUR_STAGE_EPICRISIS)apartment.GetInstance(CDA_STATECUR_STAGE_EPICRISIS._Entity, primaryKey);
		}
		                
	}
}
