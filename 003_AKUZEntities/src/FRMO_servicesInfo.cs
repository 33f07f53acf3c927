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
	/// Сведения о работах и услугах, планируемых к осуществлению МО в рамках лицензии 
	/// </summary>
	[Serializable()]
	public partial class FRMO_servicesInfo : AKUZDataObject
	{
		#region attribute strings
		public const string aFrmoServicesInfoID = @"FrmoServicesInfoID";
		public const string aguid = @"guid";
		public const string acreateDate = @"createDate";
		public const string amodifyDate = @"modifyDate";
		public const string chactivity = @"activity";
		public const string chObjectStatus = @"ObjectStatus";
		public const string pFrmoMo = @"FrmoMo";
		public const string cFrmoServices = @"FrmoServices";
		#endregion
	
		
		#region metadata info
		public const string ObjectDescription = "Сведения о работах и услугах, планируемых к осуществлению МО в рамках лицензии";
		public const string _Entity = "AKUZ.FRMO_servicesInfo";
		#endregion

		#region Constructors

		//Конструктор по умолчанию для создания объекта через BaseObject.GetInstance статический метод
		public FRMO_servicesInfo() : base("AKUZ.FRMO_servicesInfo")
		{}
    	
		//конструкторы по умолчанию для DataName
		protected FRMO_servicesInfo(string DataName) : base (DataName) {}

		//конструктор для создания новой записи в БД
		protected FRMO_servicesInfo(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue){}

		//конструктор для десериализации
		protected FRMO_servicesInfo(SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion

		#region Factory methods
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new FRMO_servicesInfo(od, apartment, pkValue);
		}
		
		//Фабричный метод для создания объекта
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_servicesInfo(DataName);
		}
		#endregion
		
		#region Fields
		public GuidField FrmoServicesInfoID { get { return (GuidField)Fields[aFrmoServicesInfoID]; } }
		public StringField guid { get { return (StringField)Fields[aguid]; } }
		public DateTimeField createDate { get { return (DateTimeField)Fields[acreateDate]; } }
		public DateTimeField modifyDate { get { return (DateTimeField)Fields[amodifyDate]; } }
		public ChoiceField activity { get { return (ChoiceField)Fields[chactivity]; } }
		public ChoiceField ObjectStatus { get { return (ChoiceField)Fields[chObjectStatus]; } }
		public FRMO_mo FrmoMo
		{ 
			get { return (FRMO_mo)Fields[pFrmoMo].Value; } 
			set { Fields[pFrmoMo].Value = value; } 
		}
		public ChildList FrmoServices { get { return (ChildList)Fields[cFrmoServices];}}
		
		//ObjectStatus
		public static class _ObjectStatus
		{
									public const int _1 = 1;
									public const int _2 = 2;
									public const int _3 = 3;
									public const int _4 = 4;
									public const int _5 = 5;
						}
		//activity
		public static class _activity
		{
									public const int _1 = 1;
									public const int _2 = 2;
									public const int _3 = 3;
									public const int _4 = 4;
						}
		#endregion
		
		#region Instance

		/// <summary>
		/// Возвращает новый экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="IsNew">Создать пустой новый экземпляр</param>
		public static FRMO_servicesInfo GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_servicesInfo)GetInstance(FRMO_servicesInfo._Entity, isNew) : (FRMO_servicesInfo)apartment.GetInstance(FRMO_servicesInfo._Entity, isNew);
		}

		/// <summary>
		/// Возвращает экземпляр объекта или ссылку на существующий экземпляр в кеше текущей компоненты.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static FRMO_servicesInfo GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (FRMO_servicesInfo)GetInstance(FRMO_servicesInfo._Entity, primaryKey) : (FRMO_servicesInfo)apartment.GetInstance(FRMO_servicesInfo._Entity, primaryKey);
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
		public static readonly StepString siaFrmoServicesInfoID = new StepString(aFrmoServicesInfoID);
		public static readonly StepString siaguid = new StepString(aguid);
		public static readonly StepString siacreateDate = new StepString(acreateDate);
		public static readonly StepString siamodifyDate = new StepString(amodifyDate);
		public static readonly StepString sichactivity = new StepString(chactivity);
		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		public static readonly StepString sicFrmoServices = new StepString(cFrmoServices);
		#endregion

		#region Validation
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection returnVal = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				returnVal.Add(sichactivity);
				returnVal.Add(sicFrmoServices);
			}
			return returnVal;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			//если вызов на сервере при стандартном LoadData, то можно не производить проверку на обязательность заполнения полей			
			if (context != null)
			{
							if(((ObjectField_)activity).IsNull)
				{
										errors[this, sichactivity] = "Обязательное поле";
				}
			
							if(FrmoServices.Count == 0)
				{
										errors[this, sicFrmoServices] = "Обязательное поле";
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
