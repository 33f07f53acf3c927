using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra.DataAccess;
using System.Drawing.Printing;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using VCLib.Expressions;
using VCLib.Common;
using EHR.Entities;
using VMP.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	///  Основное заболевание, подтвержденное патологоанатомическими данными
	/// </summary>
	[Serializable]
	public class CDA_MAIN_DGN_RETRO_DATA : CDA_DGN_MAIN_PATH_AUTOPSY 
	{
		/// <summary>
		/// Патогистологический раздел посмертного эпикриза
		/// </summary>
		public const string pCdaSectionDgnRetroData = @"CdaSectionDgnRetroData";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = @"Основное заболевание";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public new const string _Entity = @"AKUZ.CDA_MAIN_DGN_RETRO_DATA";
		/// <summary>
		/// Имя поля связи с CDA_SECTION_DGN_RETRO_DATA
		/// </summary>
		public static readonly StepString sipCdaSectionDgnRetroData = new StepString(pCdaSectionDgnRetroData);
	
        /// <summary>
        /// Конструктор по умолчанию для неперсистентного класса
        /// </summary>
		public CDA_MAIN_DGN_RETRO_DATA():
            base("AKUZ.CDA_MAIN_DGN_RETRO_DATA")
		{
    
		}

        /// <summary>
        /// Конструктор для классов производных от персистентных
        /// </summary>
        /// <param name="DataName">Имя</param>
        protected CDA_MAIN_DGN_RETRO_DATA(string DataName):
			base(DataName)
		{

		}

        /// <summary>
        /// Конструктор по умолчанию для персистентного класса
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected  CDA_MAIN_DGN_RETRO_DATA(IObjectDescription od,PriteTra.Common.Apartment apartment,object pkValue):
			base(od,apartment,pkValue)
		{
          
		}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected  CDA_MAIN_DGN_RETRO_DATA(SerializationInfo info,StreamingContext context):
			base(info,context)
		{
          
		}
		
		/// <summary>
        /// Создает новый экземпляр обьекта
        /// </summary>
        /// <param name="od">Метод</param>
        /// <param name="apartment">Среда хранения</param>
        /// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Новый обьект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od,PriteTra.Common.Apartment apartment,object pkValue)
		{
			// The storage layer calls this factory to build loaded objects. It must return this
			// class, because the casts in GetInstance throw InvalidCastException on an object of
			// the base type.
			return  new CDA_MAIN_DGN_RETRO_DATA(od,apartment,pkValue);
		}

        /// <summary>
        /// Создает новый экземпляр обьекта
        /// </summary>
        /// <returns>Новый обьект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passing this.DataName instead of the default entity name means a class derived
			// through the protected name constructor produces copies under its own entity name.
			return  new CDA_MAIN_DGN_RETRO_DATA(this.DataName);
		}

        /// <summary>
        /// Обьект доступа к полю t178orgl5qacpvcmie5151cl53 класса
		/// Патогистологический раздел посмертного эпикриза
        /// </summary>
        public CDA_SECTION_DGN_RETRO_DATA CdaSectionDgnRetroData
        {
            get
            {
                // A null link casts to null without error. Any other object that is not a
                // CDA_SECTION_DGN_RETRO_DATA throws InvalidCastException here.
                return (CDA_SECTION_DGN_RETRO_DATA)Fields[pCdaSectionDgnRetroData].Value;
            }
            set
            {
                // The key is pCdaSectionDgnRetroData, the same string sipCdaSectionDgnRetroData is
                // built from. A rename must keep the constant and the stored field name in step.
                Fields[pCdaSectionDgnRetroData].Value = value;
            }
        }

	    /// <summary>
	    /// Получить новую или загрузить из БД, если используется в формах главное меню
	    /// </summary>
	    /// <param name="isNew"></param>
	    /// <param name="apartment"></param>
	    /// <returns></returns>
        public static new CDA_MAIN_DGN_RETRO_DATA GetInstance(bool isNew = true,Apartment apartment = null)
		{
			// With no apartment, the static BaseObject lookup is used; otherwise the object is
			// created or fetched inside the given apartment. _Entity is the constant this class
			// redeclares with new, so the name used is "AKUZ.CDA_MAIN_DGN_RETRO_DATA", not the
			// base entity's.
			if( null==apartment )
			{
				return (CDA_MAIN_DGN_RETRO_DATA)BaseObject.GetInstance(_Entity,isNew);
			}
			else
			{
				return (CDA_MAIN_DGN_RETRO_DATA)apartment.GetInstance(_Entity,isNew);
			}
		}
		/// <summary>
		/// Получить из БД, если используется в формах главное меню
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_MAIN_DGN_RETRO_DATA GetInstance(object primaryKey,PriteTra.Common.Apartment apartment = null)
		{
			// This follows the same apartment split, but fetches by primary key. The cast throws
			// InvalidCastException if the key resolves to an object of another entity type.
			if( null==apartment )
			{
				return (CDA_MAIN_DGN_RETRO_DATA)BaseObject.GetInstance(_Entity,primaryKey);
			}
			else
			{
				return (CDA_MAIN_DGN_RETRO_DATA)apartment.GetInstance(_Entity,primaryKey);
			}
		}


	}

}
