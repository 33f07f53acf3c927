using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using AKUZ.Entities;
using SELSARIA.Entities;
using PriteTra;

namespace AKUZ.Entities 
{
	/// <summary>
	/// Данные о машинах скорой помощи<br />
	/// </summary>
	[Serializable]
	public class FRMO_brigadeCar : AKUZDataObject 
	{
    #region Поля 		
		/// <summary>
		/// Each constant is the key its property getter looks up in Fields and the name its
		/// StepString path wraps.
		/// </summary>
		public const string aFrmoBrigadeCarID = "FrmoBrigadeCarID";
		public const string aVIN = "VIN";
		public const string acarMark = "carMark";
		public const string acarModel = "carModel";
		/// <summary>
		/// releaseDate is an IntField holding a year, e.g. 2015, not a date.
		/// </summary>
		public const string areleaseDate = "releaseDate";
		public const string auseDate = "useDate";
		/// <summary>
		/// mileage is in thousands of kilometres, so 125.5 means 125 500 km.
		/// </summary>
		public const string amileage = "mileage";
		public const string aisNavigation = "isNavigation";
		public const string acodeNavigation = "codeNavigation";
		public const string aisForPacient = "isForPacient";
		public const string aisParamedic = "isParamedic";
		public const string aownerOrg = "ownerOrg";
		public const string arightToUse = "rightToUse";
		public const string aid = "id";
		/// <summary>
		/// The _equipment values are distinct powers of two (1, 2, 4, 8), so any set ORs to a
		/// distinct number, e.g. 4 | 8 = 12 for both defibrillator kinds.
		/// </summary>
		public const string chequipment = "equipment";
		public const string pFrmoMoDepart = "FrmoMoDepart";
		public const string ObjectDescription = "Данные о машинах скорой помощи";
		/// <summary>
		/// Must equal the literal passed by the public constructor, since GetInstance resolves and
		/// casts by this name.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_brigadeCar";
    #endregion
		/// <summary>
		/// Конструктор для создания экземпляров класса
		/// </summary>
		public FRMO_brigadeCar():base("AKUZ.FRMO_brigadeCar"){}
		/// <summary>
		/// KernelGetObject() uses this to create a fresh instance under the same DataName.
		/// </summary>
		protected FRMO_brigadeCar(string DataName) : base(DataName){}
		protected FRMO_brigadeCar(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}
		protected FRMO_brigadeCar(SerializationInfo info, StreamingContext context) : base(info, context)	{}

        /// <summary>
        /// Returning this concrete type is what lets the casts in both GetInstance overloads
        /// succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_brigadeCar(od, apartment, pkValue);
		}

        protected override BaseObject KernelGetObject()
		{
			return new FRMO_brigadeCar(this.DataName);
		}

				/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public GuidField FrmoBrigadeCarID { get { return (GuidField)this.Fields[aFrmoBrigadeCarID]; } }
		/// <summary>
		/// Vin-код.
		///Используемый по умолчанию формат ISO 3779
		/// </summary>
		public StringField VIN { get { return (StringField)this.Fields[aVIN]; } }
		/// <summary>
		/// Марка автомобиля вызова
		/// </summary>
		public StringField carMark { get { return (StringField)this.Fields[acarMark]; } }
		/// <summary>
		/// Модель автомобиля вызова
		/// </summary>
		public StringField carModel { get { return (StringField)this.Fields[acarModel]; } }
		/// <summary>
		/// Год выпуска автомобиля
		/// </summary>
		public IntField releaseDate { get { return (IntField)this.Fields[areleaseDate]; } }
		/// <summary>
		/// Дата начала эксплуатации
		/// </summary>
		public DateTimeField useDate { get { return (DateTimeField)this.Fields[auseDate]; } }
		/// <summary>
		/// Пробег автомобиля, тыс. км.
		/// </summary>
		public DecimalField mileage { get { return (DecimalField)this.Fields[amileage]; } }
		/// <summary>
		/// Наличие ГЛОНАСС/ГЛОНАСС-навигации
		/// </summary>
		public BoolField isNavigation { get { return (BoolField)this.Fields[aisNavigation]; } }
		/// <summary>
		/// Номер навигационного блока
		/// </summary>
		public StringField codeNavigation { get { return (StringField)this.Fields[acodeNavigation]; } }
		/// <summary>
		/// Автомобиль для следствия пострадавших
		/// </summary>
		public BoolField isForPacient { get { return (BoolField)this.Fields[aisForPacient]; } }
		/// <summary>
		/// Укомплектован фельдшером/парамедиком
		/// </summary>
		public BoolField isParamedic { get { return (BoolField)this.Fields[aisParamedic]; } }
		/// <summary>
		/// Собственник автомобиля
		/// </summary>
		public StringField ownerOrg { get { return (StringField)this.Fields[aownerOrg]; } }
		/// <summary>
		/// Юридический статус использования автомобиля
		/// </summary>
		public StringField rightToUse { get { return (StringField)this.Fields[arightToUse]; } }
		/// <summary>
		/// Регистрационный номер
		/// </summary>
		public StringField id { get { return (StringField)this.Fields[aid]; } }
		/// <summary>
		/// Оборудование
		/// </summary>
		public ChoiceField equipment { get { return (ChoiceField)this.Fields[chequipment]; } }
      /// <summary>
		/// Уникальный идентификатор подразделения МО
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			get 
			{		
				// A null Value casts to null; a value of another type throws on the cast.
				return (FRMO_mo_depart)base.Fields[pFrmoMoDepart].Value; 
			}
			set 
			{
				base.Fields[pFrmoMoDepart].Value = value;
			}
		}

		/// <summary>
		/// _new - значения первичного ключа не существующего объекта - запись не существует, запрос для добавления.
		/// _old - запись существует
		/// </summary>
		public static FRMO_brigadeCar GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the instance comes from the global BaseObject factory,
			// otherwise from that apartment.
			if( apartment == null )
				return (FRMO_brigadeCar)PriteTra.Common.BaseObject.GetInstance( _Entity, isNew );
			else
				return (FRMO_brigadeCar)apartment.GetInstance( _Entity, isNew );
		}
		/// <summary>
		/// Возвращает экземпляр объекта по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static FRMO_brigadeCar GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if( apartment == null )
				return (FRMO_brigadeCar)PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (FRMO_brigadeCar)apartment.GetInstance( _Entity, primaryKey );
		}

        /// <summary>
        /// Unlike the air ambulance record, no status or creation date is set here; only the three
        /// flags start as false rather than null.
        /// </summary>
        protected override void Initialize()
		{
		  base.Initialize();

        isNavigation.Value = false;
        isForPacient.Value = false;
        isParamedic.Value = false;
        }

		public static readonly StepString siaFrmoBrigadeCarID = new StepString(aFrmoBrigadeCarID); 
		public static readonly StepString siaVIN = new StepString(aVIN); 
		public static readonly StepString siacarMark = new StepString(acarMark); 
		public static readonly StepString siacarModel = new StepString(acarModel); 
		public static readonly StepString siareleaseDate = new StepString(areleaseDate); 
		public static readonly StepString siauseDate = new StepString(auseDate); 
		public static readonly StepString siamileage = new StepString(amileage); 
		public static readonly StepString siaisNavigation = new StepString(aisNavigation); 
		public static readonly StepString siacodeNavigation = new StepString(acodeNavigation); 
		public static readonly StepString siaisForPacient = new StepString(aisForPacient); 
		public static readonly StepString siaisParamedic = new StepString(aisParamedic); 
		public static readonly StepString siaownerOrg = new StepString(aownerOrg); 
		public static readonly StepString siarightToUse = new StepString(arightToUse); 
		public static readonly StepString siaid = new StepString(aid); 
		public static readonly StepString sichequipment = new StepString(chequipment); 
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart); 
		
	#region Значения полей и дополнительные типизированные видимые/программные свойства
		
		/// <summary>
		/// Оборудование
		/// </summary>
       public static class _equipment 
		{	
			/// <summary>
			/// Наличие респиратора линейного типа, ИВЛ
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Наличие аппарата ИВЛ немеханического типа
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Наличие дефибриллятора
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Наличие автоматического дефибриллятора/монитора
			/// </summary>
			public const int _8 = 8;
		}
		
	#endregion
	}
}
