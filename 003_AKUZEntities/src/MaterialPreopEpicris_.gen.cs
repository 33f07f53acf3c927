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


namespace AKUZ.Entities
{
	/// <summary>
	/// Информация об использованном оборудовании и расходных материалах
	/// </summary>
	[Serializable]
	public class CDA_MATERIAL_PREOP_EPICRIS : AKUZDataObject 
	{
		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aCdaMaterialPreopEpicrisID = @"CdaMaterialPreopEpicrisID";
		/// <summary>
		/// Информация об использованном оборудовании и расходных материалах
		/// </summary>
		public const string aMaterialInfo = @"MaterialInfo";
		/// <summary>
		/// Плановое оперативное вмешательство в предоперационном эпикризе
		/// </summary>
		public const string pCdaSectionPlansurPreopEpicris = @"CdaSectionPlansurPreopEpicris";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Информация об использованном оборудовании и расходных материалах";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_MATERIAL_PREOP_EPICRIS";
		/// <summary>
		/// Имя поля атрибута CdaMaterialPreopEpicrisID
		/// </summary>
		public static readonly StepString siaCdaMaterialPreopEpicrisID = new StepString("CdaMaterialPreopEpicrisID");
		/// <summary>
		/// Имя поля атрибута MaterialInfo
		/// </summary>
		public static readonly StepString siaMaterialInfo = new StepString("MaterialInfo");
		/// <summary>
		/// Имя поля связи с CDA_SECTION_PLANSUR_PREOP_EPICRIS
		/// </summary>
		public static readonly StepString sipCdaSectionPlansurPreopEpicris = new StepString(pCdaSectionPlansurPreopEpicris);
	
        /// <summary>
        /// Конструктор по умолчанию для неперсистентного класса
        /// </summary>
		public CDA_MATERIAL_PREOP_EPICRIS():
            base("AKUZ.CDA_MATERIAL_PREOP_EPICRIS")
		{
    
		}

        /// <summary>
        /// Конструктор для классов производных от персистентных
        /// </summary>
        /// <param name="DataName">Имя</param>
        protected CDA_MATERIAL_PREOP_EPICRIS(string DataName):
			base(DataName)
		{

		}

        /// <summary>
        /// Конструктор по умолчанию для персистентного класса
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected  CDA_MATERIAL_PREOP_EPICRIS(IObjectDescription od,PriteTra.Common.Apartment apartment,object pkValue):
			base(od,apartment,pkValue)
		{
          
		}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected  CDA_MATERIAL_PREOP_EPICRIS(SerializationInfo info,StreamingContext context):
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
			// The storage layer calls this factory to build loaded objects. Returning this class
			// keeps the casts in both GetInstance overloads valid.
			return  new CDA_MATERIAL_PREOP_EPICRIS(od,apartment,pkValue);
		}

        /// <summary>
        /// Создает новый экземпляр обьекта
        /// </summary>
        /// <returns>Новый обьект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Passing this.DataName keeps the entity name of a derived class when a fresh copy is
			// made, instead of falling back to "AKUZ.CDA_MATERIAL_PREOP_EPICRIS".
			return  new CDA_MATERIAL_PREOP_EPICRIS(this.DataName);
		}

        /// <summary>
        /// Атрибут Идентификатор
        /// </summary>
        public GuidField CdaMaterialPreopEpicrisID
        {
            // This returns the field object itself, not the Guid, so callers read and write the
            // value through the field. The cast throws if the attribute is declared with another
            // field type.
            get { return (GuidField)Fields[aCdaMaterialPreopEpicrisID];}
        }
        /// <summary>
        /// Атрибут Информация об использованном оборудовании и расходных материалах
        /// </summary>
        public StringField MaterialInfo
        {
            // siaMaterialInfo is built from a literal that repeats aMaterialInfo rather than from
            // the constant. Renaming the attribute means changing both strings.
            get { return (StringField)Fields[aMaterialInfo];}
        }

        /// <summary>
        /// Обьект доступа к полю t178orgl5qacpvcmie5151cl38 класса
		/// Материал 1 в предоперационном эпикризе
        /// </summary>
        public CDA_SECTION_PLANSUR_PREOP_EPICRIS CdaSectionPlansurPreopEpicris
        {
            get
            {
                // An unset link casts to null without error. Any object of another type throws
                // InvalidCastException.
                return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)Fields[pCdaSectionPlansurPreopEpicris].Value;
            }
            set
            {
                // The key must match pCdaSectionPlansurPreopEpicris and the path in
                // sipCdaSectionPlansurPreopEpicris, which is built from it.
                Fields[pCdaSectionPlansurPreopEpicris].Value = value;
            }
        }

	    /// <summary>
	    /// Получить новую или загрузить из БД, если используется в формах главное меню
	    /// </summary>
	    /// <param name="isNew"></param>
	    /// <param name="apartment"></param>
	    /// <returns></returns>
        public static new CDA_MATERIAL_PREOP_EPICRIS GetInstance(bool isNew = true,Apartment apartment = null)
		{
			// The lookup goes through AKUZDataObject, the direct base, rather than BaseObject.
			// With an apartment, the object is created or fetched inside that apartment.
			if( null==apartment )
			{
				return (CDA_MATERIAL_PREOP_EPICRIS)AKUZDataObject.GetInstance(_Entity,isNew);
			}
			else
			{
				return (CDA_MATERIAL_PREOP_EPICRIS)apartment.GetInstance(_Entity,isNew);
			}
		}
		/// <summary>
		/// Получить из БД, если используется в формах главное меню
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_MATERIAL_PREOP_EPICRIS GetInstance(object primaryKey,PriteTra.Common.Apartment apartment = null)
		{
			// This is the primary-key variant of the same split. The cast throws if the key
			// resolves to a different entity type.
			if( null==apartment )
			{
				return (CDA_MATERIAL_PREOP_EPICRIS)AKUZDataObject.GetInstance(_Entity,primaryKey);
			}
			else
			{
				return (CDA_MATERIAL_PREOP_EPICRIS)apartment.GetInstance(_Entity,primaryKey);
			}
		}


	}

}
