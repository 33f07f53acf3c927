using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
#if PDA
using OpenNETCF.MTAThreadExtension;
#else
#endif

namespace AKUZ.Entities
{
	/// <summary>
	/// Список адресов обслуживания
	/// </summary>
	[Serializable()]
	public partial class FRMO_siteAddress : AKUZDataObject
	{
		#region attribute strings
		public const string aFrmoSiteAddressID = @"FrmoSiteAddressID";
		public const string asiteAdressId = @"siteAdressId";
		public const string abeginDate = @"beginDate";
		public const string aendDate = @"endDate";
		public const string pFrmoSites = @"FrmoSites";
		public const string lFrmoAddress = @"FrmoAddress";
		#endregion
	
		
		#region metadata info
		public const string ObjectDescription = "Список адресов обслуживания";
		public const string _Entity = "AKUZ.FRMO_siteAddress";
		#endregion

		#region Constructors

		//Конструктор по умолчанию для создания объекта через BaseObject.GetInstance статический метод
		public FRMO_siteAddress() : base("AKUZ.FRMO_siteAddress")
		{}
    	
		//конструкторы по умолчанию для DataName
		protected FRMO_siteAddress(string DataName) : base (DataName) {}

		//конструктор для создания новой записи в БД
		protected FRMO_siteAddress(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue){}

		//конструктор для десериализации
		protected FRMO_siteAddress(SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion

		#region Factory methods
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new FRMO_siteAddress(od, apartment, pkValue);
		}
		
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_siteAddress(DataName);
		}
		#endregion
		
		#region Fields
		public GuidField FrmoSiteAddressID { get { return (GuidField)Fields[aFrmoSiteAddressID]; } }
		public StringField siteAdressId { get { return (StringField)Fields[asiteAdressId]; } }
		public DateTimeField beginDate { get { return (DateTimeField)Fields[abeginDate]; } }
		public DateTimeField endDate { get { return (DateTimeField)Fields[aendDate]; } }
		public FRMO_sites FrmoSites
		{ 
			get { return (FRMO_sites)Fields[pFrmoSites].Value; } 
			set { Fields[pFrmoSites].Value = value; } 
		}
		public FRMO_address FrmoAddress
		{ 
			get { return (FRMO_address)Fields[lFrmoAddress].Value; } 
			set { Fields[lFrmoAddress].Value = value; } 
		}
		#endregion
		
		#region Instance

		/// <summary>
		/// Возвращает новый экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="IsNew">Создать пустой новый экземпляр</param>
		public static FRMO_siteAddress GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_siteAddress)GetInstance(FRMO_siteAddress._Entity, isNew) : (FRMO_siteAddress)apartment.GetInstance(FRMO_siteAddress._Entity, isNew);
		}

		/// <summary>
		/// Возвращает экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static FRMO_siteAddress GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_siteAddress)GetInstance(FRMO_siteAddress._Entity, primaryKey) : (FRMO_siteAddress)apartment.GetInstance(FRMO_siteAddress._Entity, primaryKey);
		}
		#endregion
		
		#region Поля из БД
		public static readonly StepString siaFrmoSiteAddressID = new StepString(aFrmoSiteAddressID);
		public static readonly StepString siasiteAdressId = new StepString(asiteAdressId);
		public static readonly StepString siabeginDate = new StepString(abeginDate);
		public static readonly StepString siaendDate = new StepString(aendDate);
		public static readonly StepString sipFrmoSites = new StepString(pFrmoSites);
		public static readonly StepString silFrmoAddress = new StepString(lFrmoAddress);
		#endregion

		#region Validation
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection returnVal = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				returnVal.Add(silFrmoAddress);
				returnVal.Add(siabeginDate);
			}
			return returnVal;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			//если вызов на сервере при стандартном LoadData, то можно не производить проверку на обязательность заполнения полей			
			if (context != null)
			{
							if(FrmoAddress == null)
				{
										errors[this, silFrmoAddress] = "Обязательное поле";
				}
			
							if(((ObjectField_)beginDate).IsNull)
				{
										errors[this, siabeginDate] = "Обязательное поле";
				}
			}
			
			return errors;
		}
		
		#endregion
	}
}
