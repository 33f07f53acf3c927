using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Patronage nurse visit on an ambulance card: order number, recommendation, reason code and
	/// the visiting worker.
	/// </summary>
	[Serializable]
	public class NURSING_CHILD_HISTORY: AMBULANCE_CARD_RECORD
	{
		public const string _Entity = "AKUZ.NURSING_CHILD_HISTORY";
		
		public NURSING_CHILD_HISTORY(): base(_Entity)
		{
		}

		protected NURSING_CHILD_HISTORY(string DataName): base(DataName)
		{
		}
		
		protected NURSING_CHILD_HISTORY(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
        
		protected NURSING_CHILD_HISTORY(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	
    	#region KernelGetObject
	
    	/// <summary>
    	/// Lets the framework construct this exact type on load. GetInstance casts to it.
    	/// </summary>
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		return new NURSING_CHILD_HISTORY(od, apartment, pkValue);
    	}

		protected override BaseObject KernelGetObject()
		{
			return new NURSING_CHILD_HISTORY(DataName);
		}
		
    	#endregion

		#region Поля объекта

		#region PropertyName
		
		/// <summary>
		/// Keys into Fields. The typed properties cast by them, so they must match the stored field
		/// names.
		/// </summary>
		public const string aOrderNum = "OrderNum";
		public const string aRecomendation = "Recomendation";
		public const string chNursingReason = "NursingReason";
		public const string pWorker = "Worker";
	
		#endregion PropertyName

		#region LocalizeName

		public const string ObjectDescription = "Посещения патронажной сестры";
		public static readonly StepString siaOrderNum = new StepString("OrderNum");
		public static readonly StepString siaRecomendation = new StepString("Recomendation");
		public static readonly StepString sichNursingReason = new StepString("NursingReason");
		public static readonly StepString sipWorker = new StepString("Worker");
		#endregion LocalizeName

		#region Fields

		public IntField OrderNum
		{
			get { return (IntField) Fields[aOrderNum]; }
		}

		public StringField Recomendation
		{
			get { return (StringField) Fields[aRecomendation]; }
		}

		public ChoiceField NursingReason
		{
			get { return (ChoiceField) Fields[chNursingReason]; }
		}

		#endregion Fields

		#region Objects
		public WORKER Worker
		{
			// A null Value casts to null. A linked object of another type throws
			// InvalidCastException.
			get { return (WORKER)Fields[pWorker].Value; }
			set { Fields[pWorker].Value = value; }
		}
		
		#endregion Objects
		
		#region Enums

		#region _ChoiceField

		/// <summary>
		///  Основание для патронажа
    	/// </summary>
		public static class _NursingReason
		{
			/// <summary>
			/// Codes 0 to 2. Initialize preselects _2 for new records.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
        #endregion _ChoiceField

		#endregion Enums

		#endregion Поля объекта

    	#region Методы

        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="isNew">Если <c>true</c>, то создает новый экземпляр объекта, иначе получает его из пула</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new NURSING_CHILD_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the shared factory, otherwise the apartment's own.
			if (apartment == null)
				return (NURSING_CHILD_HISTORY) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (NURSING_CHILD_HISTORY) apartment.GetInstance(_Entity, isNew);
		}
	
        /// <summary>
        /// Создает экземпляр объекта в соответствии с реализагией в конкретном продукте
        /// </summary>
        /// <param name="primaryKey">Ключ объекта</param>
		/// <param name="apartment">Квартира объекта</param>
        /// <remarks>
        /// При создании экземпляра объекта учитывается его реализация в продукте, 
        /// как посредством подмены прототипа, так и с помощью наследования (подробнее см. PriteTra.Common.BaseObject.GetInstance(Type objectType, bool isNew))
        /// </remarks>
		public static new NURSING_CHILD_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (NURSING_CHILD_HISTORY) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (NURSING_CHILD_HISTORY) apartment.GetInstance(_Entity, primaryKey);
		}	
        /// <summary>
        /// The default is assigned before calling base, so any value base.Initialize writes to
        /// NursingReason replaces it.
        /// </summary>
        protected override void Initialize()
        {
            // 2 is _NursingReason._2.
            NursingReason.Value = 2;
            base.Initialize();
        }
    	#endregion Методы

	    #region Обязательность полей
	
	    #endregion
	
    	#region Валидация
    	#endregion Валидация
    	
	}
}
