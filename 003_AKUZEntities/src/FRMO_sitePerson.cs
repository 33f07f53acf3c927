using System;
using System.Runtime.Serialization;
using EHR.Entities;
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
	/// Данные о группах кабинетов (участковые врачи/фельдшеры), входящих в состав врачебного участка 
	/// </summary>
	[Serializable()]
	public partial class FRMO_sitePerson : AKUZDataObject
	{
		#region attribute strings
		public const string aFrmoSitePersonID = @"FrmoSitePersonID";
		public const string asitePersonId = @"sitePersonId";
		public const string abeginDate = @"beginDate";
		public const string aendDate = @"endDate";
		public const string aregRoomSingleOid = @"regRoomSingleOid";
		public const string apersonOid = @"personOid";
		public const string apersonFio = @"personFio";
		public const string pregRoomOid = @"regRoomOid";
		public const string pFrmoSites = @"FrmoSites";
		#endregion
	
		
		#region metadata info
		public const string ObjectDescription = "Данные о группах кабинетов (участковые врачи/фельдшеры), входящих в состав врачебного участка";
		public const string _Entity = "AKUZ.FRMO_sitePerson";
		#endregion

		#region Constructors

		//Конструктор по умолчанию для создания объекта через BaseObject.GetInstance статический метод
		public FRMO_sitePerson() : base("AKUZ.FRMO_sitePerson")
		{}
    	
		//конструкторы по умолчанию для DataName
		protected FRMO_sitePerson(string DataName) : base (DataName) {}

		//конструктор для создания новой записи в БД
		protected FRMO_sitePerson(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue){}

		//конструктор для десериализации
		protected FRMO_sitePerson(SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion

		#region Factory methods
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new FRMO_sitePerson(od, apartment, pkValue);
		}
		
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_sitePerson(DataName);
		}
		#endregion
		
		#region Fields
		public GuidField FrmoSitePersonID { get { return (GuidField)Fields[aFrmoSitePersonID]; } }
		public StringField sitePersonId { get { return (StringField)Fields[asitePersonId]; } }
		public DateTimeField beginDate { get { return (DateTimeField)Fields[abeginDate]; } }
		public DateTimeField endDate { get { return (DateTimeField)Fields[aendDate]; } }
		public StringField regRoomSingleOid { get { return (StringField)Fields[aregRoomSingleOid]; } }
		public StringField personOid { get { return (StringField)Fields[apersonOid]; } }
		public StringField personFio { get { return (StringField)Fields[apersonFio]; } }
		public EHR_RUS_MPD46 regRoomOid
		{ 
			get { return (EHR_RUS_MPD46)Fields[pregRoomOid].Value; } 
			set { Fields[pregRoomOid].Value = value; } 
		}
		public FRMO_sites FrmoSites
		{ 
			get { return (FRMO_sites)Fields[pFrmoSites].Value; } 
			set { Fields[pFrmoSites].Value = value; } 
		}
		#endregion
		
		#region Instance

		/// <summary>
		/// Возвращает новый экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="IsNew">Создать пустой новый экземпляр</param>
		public static FRMO_sitePerson GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_sitePerson)GetInstance(FRMO_sitePerson._Entity, isNew) : (FRMO_sitePerson)apartment.GetInstance(FRMO_sitePerson._Entity, isNew);
		}

		/// <summary>
		/// Возвращает экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static FRMO_sitePerson GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_sitePerson)GetInstance(FRMO_sitePerson._Entity, primaryKey) : (FRMO_sitePerson)apartment.GetInstance(FRMO_sitePerson._Entity, primaryKey);
		}
		#endregion
		
		#region Поля из БД
		public static readonly StepString siaFrmoSitePersonID = new StepString(aFrmoSitePersonID);
		public static readonly StepString siasitePersonId = new StepString(asitePersonId);
		public static readonly StepString siabeginDate = new StepString(abeginDate);
		public static readonly StepString siaendDate = new StepString(aendDate);
		public static readonly StepString siaregRoomSingleOid = new StepString(aregRoomSingleOid);
		public static readonly StepString siapersonOid = new StepString(apersonOid);
		public static readonly StepString siapersonFio = new StepString(apersonFio);
		public static readonly StepString sipregRoomOid = new StepString(pregRoomOid);
		public static readonly StepString sipFrmoSites = new StepString(pFrmoSites);
		#endregion

		#region Validation
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection returnVal = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				returnVal.Add(siabeginDate);
				returnVal.Add(siaregRoomSingleOid);
				returnVal.Add(sipregRoomOid);
				returnVal.Add(siapersonOid);
				returnVal.Add(siapersonFio);
			}
			return returnVal;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			//если вызов на сервере при стандартном LoadData, то можно не производить проверку на обязательность заполнения полей			
			if (context != null)
			{
							if(((ObjectField_)beginDate).IsNull)
				{
										errors[this, siabeginDate] = "Обязательное поле";
				}
			
							if(((ObjectField_)regRoomSingleOid).IsNull)
				{
										errors[this, siaregRoomSingleOid] = "Обязательное поле";
				}
			
							if(regRoomOid == null)
				{
										errors[this, sipregRoomOid] = "Обязательное поле";
				}
			
							if(((ObjectField_)personOid).IsNull)
				{
										errors[this, siapersonOid] = "Обязательное поле";
				}
			
							if(((ObjectField_)personFio).IsNull)
				{
										errors[this, siapersonFio] = "Обязательное поле";
				}
			}
			
			return errors;
		}
		
		#endregion
	}
}
