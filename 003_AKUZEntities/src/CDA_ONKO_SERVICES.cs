using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

using EHR.Entities;

namespace AKUZ.Entities
{	
	/// <summary>
	/// Медицинские услуги
	/// </summary>
	[System.Serializable()]
	public class CDA_ONKO_SERVICES : AKUZDataObject
	{
		#region 'Attributes'

		/// <summary>
		/// These strings are the keys into Fields for the service's own columns. The properties and
		/// step paths below depend on them.
		/// </summary>
		public const string aCodeLpu             = "CodeLpu";            //Код ЛПУ
		public const string aServiceDateTime     = "ServiceDateTime";    //Дата и время оказания услуги
		public const string aCdaOnkoServicesID   = "CdaOnkoServicesID";

		/// <summary>
		/// Names of the linked service and of the list of services. Both are optional (0..1).
		/// </summary>
		public const string pEhrRus5p7qt9v2nb    = "EhrRus5p7qt9v2nb";    //EHR_RUS_5P7QT9V2NB - Услуга(1:0..1)
		public const string pEhrRusTtn3rj4bcg    = "EhrRusTtn3rj4bcg";    //EHR_RUS_TTN3RJ4BCG - Перечень медицинских услуг(1:0..1)

		/// <summary>
		/// Link to the oncology document section that this service belongs to.
		/// </summary>
		public const string pCdaOnkoSectionServices = "CdaOnkoSectionServices"; //CDA_ONKO_SECTION_SERVICES - Формируемый документ по онкологии(1:0..*)
		#endregion
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Медицинские услуги";
		/// <summary>
		/// Сущность объекта
		/// </summary>
		public const string _Entity		= "AKUZ.CDA_ONKO_SERVICES";
		#region Identity
        /// <summary>
        /// Конструктор... Не использовать..
        /// </summary>
        public CDA_ONKO_SERVICES() : base("AKUZ.CDA_ONKO_SERVICES") { }
        /// <summary>
        /// Конструктор. Не использовать..
        /// </summary>
        protected CDA_ONKO_SERVICES( string DataName ) : base( DataName ) { }
        #endregion
        #region Fields
        	
		/// <summary>Код ЛПУ [NVARCHAR(20) NULL]</summary>
		public StringField CodeLpu { get { return (StringField)Fields[aCodeLpu]; } }		
		/// <summary>Дата и время оказания услуги [DATETIME NULL]</summary>
		public DateTimeField ServiceDateTime { get { return (DateTimeField)Fields[aServiceDateTime]; } }		
		public GuidField CdaOnkoServicesID { get { return (GuidField)Fields[aCdaOnkoServicesID]; } }

		/// <summary>
		/// These getters cast the linked object held in Fields[...].Value and give null when
		/// nothing is linked.
		/// </summary>
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; } set { Fields[pEhrRus5p7qt9v2nb].Value = value; } }		
		public EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg { get { return (EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; } set { Fields[pEhrRusTtn3rj4bcg].Value = value; } }		

		public CDA_ONKO_SECTION_SERVICES CdaOnkoSectionServices { get { return (CDA_ONKO_SECTION_SERVICES)Fields[pCdaOnkoSectionServices].Value; } set { Fields[pCdaOnkoSectionServices].Value = value; } }		

		#region Step Fields
		
		
		/// <summary>
		/// Step paths for the attributes and links, built from the same constants as the Fields
		/// keys. Nothing in this class adds required fields or its own validation, so every check
		/// comes from the base class.
		/// </summary>
		public static readonly StepString siaCodeLpu             = new StepString(aCodeLpu);//Код ЛПУ
		public static readonly StepString siaServiceDateTime     = new StepString(aServiceDateTime);//Дата и время оказания услуги
		public static readonly StepString siaCdaOnkoServicesID = new StepString(aCdaOnkoServicesID);

		public static readonly StepString sipEhrRus5p7qt9v2nb                 = new StepString(pEhrRus5p7qt9v2nb);//EHR_RUS_5P7QT9V2NB - Услуга
		public static readonly StepString sipEhrRusTtn3rj4bcg                 = new StepString(pEhrRusTtn3rj4bcg);//EHR_RUS_TTN3RJ4BCG - Перечень медицинских услуг

		public static readonly StepString sipCdaOnkoSectionServices           = new StepString(pCdaOnkoSectionServices);//CDA_ONKO_SECTION_SERVICES - Формируемый документ по онкологии
		#endregion Step Fields

		/// <summary>Конструктор. </summary>
		protected CDA_ONKO_SERVICES
		        (
		            PriteTra.Description.IObjectDescription	od,
		            PriteTra.Common.Apartment			    apartment, 
		            Object							    pkValue
		        ):	base( od, apartment, pkValue){}

		/// <summary>
		/// Deserialization constructor for this [Serializable] class. It only passes the stored
		/// state to the base class.
		/// </summary>
		protected CDA_ONKO_SERVICES
		        (
		            System.Runtime.Serialization.SerializationInfo info,
		            System.Runtime.Serialization.StreamingContext context
		        ):
						base (info, context)
		{}
		/// <summary>
		/// Framework factory. Returning this class is what makes the casts in GetInstance valid.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject
		        (
		            PriteTra.Description.IObjectDescription		od,
		            PriteTra.Common.Apartment				apartment, 
		            Object								pkValue
		        )
		{
					return new CDA_ONKO_SERVICES(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SERVICES(DataName);
		}

		/// <summary>
		/// Статический метод получения экземпляра класса. 
		/// В рамках указанной apartment (если apartment== null, то общей apartaent).
		///</summary>
		public static new CDA_ONKO_SERVICES GetInstance(Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment given, the shared one is used through BaseObject. Otherwise the
			// given apartment supplies the instance.
			if(apartment == null)
				return (CDA_ONKO_SERVICES) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_ONKO_SERVICES) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Статический метод получения экземпляра класса по первичному ключу. 
		/// В рамках указанной apartment (если apartment== null, то общей apartaent).
		/// </summary>
		public static new CDA_ONKO_SERVICES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same apartment choice as above, but the record is looked up by primary key.
			if(apartment == null)
				return (CDA_ONKO_SERVICES) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_ONKO_SERVICES) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Identity
	}
}
