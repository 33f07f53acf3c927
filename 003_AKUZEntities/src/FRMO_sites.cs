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
	/// Сведения о врачебных участках МО  
	/// </summary>
	[Serializable()]
	public partial class FRMO_sites : AKUZDataObject
	{
		#region attribute strings
		public const string aFrmoSitesID = @"FrmoSitesID";
		public const string auSiteNameId = @"uSiteNameId";
		public const string asiteName = @"siteName";
		public const string abeginDate = @"beginDate";
		public const string apatientAttached = @"patientAttached";
		public const string aendDate = @"endDate";
		public const string acreateDate = @"createDate";
		public const string amodifyDate = @"modifyDate";
		public const string chcategory = @"category";
		public const string chObjectStatus = @"ObjectStatus";
		public const string ptype = @"type";
		public const string pFrmoMo = @"FrmoMo";
		public const string cFrmoSiteAddresss = @"FrmoSiteAddresss";
		public const string cFrmoSitePersons = @"FrmoSitePersons";
		#endregion
	
		
		#region metadata info
		public const string ObjectDescription = "Сведения о врачебных участках МО ";
		public const string _Entity = "AKUZ.FRMO_sites";
		#endregion

		#region Constructors

		//Конструктор по умолчанию для создания объекта через BaseObject.GetInstance статический метод
		public FRMO_sites() : base("AKUZ.FRMO_sites")
		{}
    	
		//конструкторы по умолчанию для DataName
		protected FRMO_sites(string DataName) : base (DataName) {}

		//конструктор для создания новой записи в БД
		protected FRMO_sites(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue){}

		//конструктор для десериализации
		protected FRMO_sites(SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion

		#region Factory methods
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new FRMO_sites(od, apartment, pkValue);
		}
		
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_sites(DataName);
		}
		#endregion
		
		#region Fields
		public GuidField FrmoSitesID { get { return (GuidField)Fields[aFrmoSitesID]; } }
		public StringField uSiteNameId { get { return (StringField)Fields[auSiteNameId]; } }
		public StringField siteName { get { return (StringField)Fields[asiteName]; } }
		public DateTimeField beginDate { get { return (DateTimeField)Fields[abeginDate]; } }
		public IntField patientAttached { get { return (IntField)Fields[apatientAttached]; } }
		public DateTimeField endDate { get { return (DateTimeField)Fields[aendDate]; } }
		public DateTimeField createDate { get { return (DateTimeField)Fields[acreateDate]; } }
		public DateTimeField modifyDate { get { return (DateTimeField)Fields[amodifyDate]; } }
		public ChoiceField category { get { return (ChoiceField)Fields[chcategory]; } }
		public ChoiceField ObjectStatus { get { return (ChoiceField)Fields[chObjectStatus]; } }
		public EHR_RUS_FL82IUUTIB type
		{ 
			get { return (EHR_RUS_FL82IUUTIB)Fields[ptype].Value; } 
			set { Fields[ptype].Value = value; } 
		}
		public FRMO_mo FrmoMo
		{ 
			get { return (FRMO_mo)Fields[pFrmoMo].Value; } 
			set { Fields[pFrmoMo].Value = value; } 
		}
		public ChildList FrmoSiteAddresss { get { return (ChildList)Fields[cFrmoSiteAddresss];}}
		public ChildList FrmoSitePersons { get { return (ChildList)Fields[cFrmoSitePersons];}}
		
		//ObjectStatus
		public static class _ObjectStatus
		{
									public const int _1 = 1;
									public const int _2 = 2;
									public const int _3 = 3;
									public const int _4 = 4;
									public const int _5 = 5;
						}
		//category
		public static class _category
		{
									public const int _1 = 1;
									public const int _2 = 2;
						}
		#endregion
		
		#region Instance

		/// <summary>
		/// Возвращает новый экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="IsNew">Создать пустой новый экземпляр</param>
		public static FRMO_sites GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_sites)GetInstance(FRMO_sites._Entity, isNew) : (FRMO_sites)apartment.GetInstance(FRMO_sites._Entity, isNew);
		}

		/// <summary>
		/// Возвращает экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static FRMO_sites GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_sites)GetInstance(FRMO_sites._Entity, primaryKey) : (FRMO_sites)apartment.GetInstance(FRMO_sites._Entity, primaryKey);
		}
		#endregion
		
		#region InitializeFields
		protected override void Initialize()
		{
			base.Initialize();
			ObjectStatus.Value = 1;
			createDate.Value = DateTime.Now;
	    }
		#endregion
		
		#region Поля из БД
		public static readonly StepString siaFrmoSitesID = new StepString(aFrmoSitesID);
		public static readonly StepString siauSiteNameId = new StepString(auSiteNameId);
		public static readonly StepString siasiteName = new StepString(asiteName);
		public static readonly StepString siabeginDate = new StepString(abeginDate);
		public static readonly StepString siapatientAttached = new StepString(apatientAttached);
		public static readonly StepString siaendDate = new StepString(aendDate);
		public static readonly StepString siacreateDate = new StepString(acreateDate);
		public static readonly StepString siamodifyDate = new StepString(amodifyDate);
		public static readonly StepString sichcategory = new StepString(chcategory);
		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
		public static readonly StepString siptype = new StepString(ptype);
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		public static readonly StepString sicFrmoSiteAddresss = new StepString(cFrmoSiteAddresss);
		public static readonly StepString sicFrmoSitePersons = new StepString(cFrmoSitePersons);
		#endregion

		#region Validation
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection returnVal = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				returnVal.Add(siasiteName);
				returnVal.Add(siabeginDate);
				returnVal.Add(siptype);
				returnVal.Add(sichcategory);
				returnVal.GetCollection(sicFrmoSitePersons).Add(GetRequiredAttributes("AKUZ.FRMO_sitePerson", context));
				returnVal.GetCollection(sicFrmoSiteAddresss).Add(GetRequiredAttributes("AKUZ.FRMO_siteAddress", context));
			}
			return returnVal;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			//если вызов на сервере при стандартном LoadData, то можно не производить проверку на обязательность заполнения полей			
			if (context != null)
			{
							if(((ObjectField_)siteName).IsNull)
				{
										errors[this, siasiteName] = "Обязательное поле";
				}
			
							if(((ObjectField_)beginDate).IsNull)
				{
										errors[this, siabeginDate] = "Обязательное поле";
				}
			
							if(type == null)
				{
										errors[this, siptype] = "Обязательное поле";
				}
			
							if(((ObjectField_)category).IsNull)
				{
										errors[this, sichcategory] = "Обязательное поле";
				}
			
							if(FrmoSitePersons.Count == 0)
				{
										errors[this, sicFrmoSitePersons] = "Обязательное поле";
				}
			
							if(FrmoSiteAddresss.Count == 0)
				{
										errors[this, sicFrmoSiteAddresss] = "Обязательное поле";
				}
			
			
			foreach (FRMO_siteAddress _bo_ in FrmoSiteAddresss)
			{
				errors.Join(_bo_.Validate(context));
			}
			
			foreach (FRMO_sitePerson _bo_ in FrmoSitePersons)
			{
				errors.Join(_bo_.Validate(context));
			}
			}
			
			return errors;
		}
		
		#endregion
		#region DynamicCommands
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
		}
		#endregion
	}
}
