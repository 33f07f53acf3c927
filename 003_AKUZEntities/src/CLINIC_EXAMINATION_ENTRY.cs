using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using SELSARIA.Entities;
using OBSC.Entities;
using VMP.Entities;
using VCLib.SDProcessing;
using STOR.Entities;
using VCLib.Expressions;
using System.Data.SqlClient;

namespace AKUZ.Entities
{
    /// <summary>
    /// Код: Entity.AKUZ.CLINIC_EXAMINATION_ENTRY, Талон для записи пациентов на диспансеризацию. Сущность
    /// Сущность, которая хранит информацию о записи пациентов на диспансеризацию
    /// </summary>
    [Serializable()]
    public partial class CLINIC_EXAMINATION_ENTRY : ENTRY_BASE
    {

        /// <summary>
        /// {793DAA79-B63D-4b59-AD74-7D3CC2B09E96}
        /// uses FK
        /// </summary>
        public const string pClinicExaminationItem = "ClinicExaminationItem";
        /// <summary>
        /// Caption for a screening booking entry. Its only own reference is ClinicExaminationItem;
        /// everything else comes from ENTRY_BASE.
        /// </summary>
        public const string ObjectDescription = "Запись на диспансеризацию";
        /// <summary>
        /// Имя класса '{0}AKUZ{1}.{2}CLINIC_EXAMINATION_ENTRY'
        /// </summary>
        public const string _Entity = "AKUZ.CLINIC_EXAMINATION_ENTRY";
        #region Object constructors
        /// <summary>
        /// Инициализация нового экземпляра класса AKUZ.CLINIC_EXAMINATION_ENTRY
        /// </summary>
        public CLINIC_EXAMINATION_ENTRY() : 
                base("AKUZ.CLINIC_EXAMINATION_ENTRY")
        {
        }


        /// <summary>
        /// Для создания наследника класса
        /// </summary>
        /// <param name="DataName">Имя данного</param>
        protected CLINIC_EXAMINATION_ENTRY(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Для создания наследника класса (инициализация Guid по умолчанию)
        /// </summary>
        protected CLINIC_EXAMINATION_ENTRY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Этот конструктор используется при десериализации экземпляра класса.
        /// </summary>
        protected CLINIC_EXAMINATION_ENTRY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Object constructors


        /// <summary>
        /// Factory override so objects built through this hook are CLINIC_EXAMINATION_ENTRY, not
        /// ENTRY_BASE.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CLINIC_EXAMINATION_ENTRY(od, apartment, pkValue);

        }

        /// <summary>
        /// The new object takes this.DataName, which preserves a derived data name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CLINIC_EXAMINATION_ENTRY(this.DataName);
        }

        /// <summary>
        /// Свойство "Запись к специалисту по диспансеризации". Дополнительная информация доступна через свойство Description
        /// Свойство является ссылкой на сущность AKUZ.CLINIC_EXAMINATION_ITEM, тип поля Reference
        /// Основа: AKUZ.Entities.CLINIC_EXAMINATION_ITEM
        /// <seealso cref="PriteTra.Common.BaseObject"/> 
        /// </summary>
        public CLINIC_EXAMINATION_ITEM ClinicExaminationItem { get { return (CLINIC_EXAMINATION_ITEM)(this.Fields[pClinicExaminationItem].Value); } set { this.Fields[pClinicExaminationItem].Value = value; } }


        /// <summary>
        /// GetInstance() and GetInstance(bool) bind here. The key overload has no default, so it is
        /// chosen only for a non-bool argument.
        /// </summary>
        public static CLINIC_EXAMINATION_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Direct cast: a result of another type throws InvalidCastException, and null is
                // returned as null.
                return (CLINIC_EXAMINATION_ENTRY)BaseObject.GetInstance(CLINIC_EXAMINATION_ENTRY._Entity, isNew);
            }
            else
            {
                return (CLINIC_EXAMINATION_ENTRY)apartment.GetInstance(CLINIC_EXAMINATION_ENTRY._Entity, isNew);
            }
        }

        public static CLINIC_EXAMINATION_ENTRY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CLINIC_EXAMINATION_ENTRY)BaseObject.GetInstance(CLINIC_EXAMINATION_ENTRY._Entity, primaryKey);
            }
            else
            {
                return (CLINIC_EXAMINATION_ENTRY)apartment.GetInstance(CLINIC_EXAMINATION_ENTRY._Entity, primaryKey);
            }
          
        }


        #region Константы языка представления

        /// <summary>
        	/// {ClinicExaminationItem}
        	/// </summary>
        public static readonly StepString sipClinicExaminationItem = new StepString(pClinicExaminationItem);
        #endregion //Константы языка представления


		/// <summary>
		/// For the colour style type, every entry returns the same key whatever context is passed.
		/// All other style types defer to ENTRY_BASE.
		/// </summary>
		public override string GetStyle(String styleType, string context)
		{
			// An ordinal, case-sensitive comparison, so "color_type" or a null styleType falls
			// through to the base.
			if (styleType == "COLOR_TYPE")
			{
				return "CLINIC_EXAMINATION";
			}
			else
			{
				return base.GetStyle(styleType, context);
			}
		}
    }
}
