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
	/// Massage record on an ambulance card: an end date plus a link to a massage directory entry.
	/// It has no validation or required fields of its own.
	/// </summary>
	[Serializable]
	public class MASSAGE_HISTORY: AMBULANCE_CARD_RECORD
	{
		public const string _Entity = "AKUZ.MASSAGE_HISTORY";
		
		public MASSAGE_HISTORY(): base(_Entity)
		{
		}

		protected MASSAGE_HISTORY(string DataName): base(DataName)
		{
		}
		
		protected MASSAGE_HISTORY(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
        
		/// <summary>
		/// Deserialization constructor used by the [Serializable] base when restoring saved
		/// instances.
		/// </summary>
		protected MASSAGE_HISTORY(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
	
    	#region KernelGetObject
	
    	/// <summary>
    	/// Lets the framework build this exact type on load. The casts in GetInstance would throw
    	/// on any other type.
    	/// </summary>
    	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    	{
    		return new MASSAGE_HISTORY(od, apartment, pkValue);
    	}

		protected override BaseObject KernelGetObject()
		{
			return new MASSAGE_HISTORY(DataName);
		}
		
    	#endregion

		#region Поля объекта

		#region PropertyName
		
		/// <summary>
		/// Keys into Fields. Renaming one without the stored field breaks the matching property
		/// cast.
		/// </summary>
		public const string aDataEnd = "DataEnd";
		public const string pDirectoryOfMassage = "DirectoryOfMassage";
	
		#endregion PropertyName

		#region LocalizeName

		public const string ObjectDescription = "Сведения о массаже";
		public static readonly StepString siaDataEnd = new StepString("DataEnd");
		public static readonly StepString sipDirectoryOfMassage = new StepString("DirectoryOfMassage");
		#endregion LocalizeName

		#region Fields

		public DateTimeField DataEnd
		{
			get { return (DateTimeField) Fields[aDataEnd]; }
		}

		#endregion Fields

		#region Objects
		public DIRECTORY_OF_MASSAGE DirectoryOfMassage
		{
			// A null Value comes back as null. A linked object of another type throws
			// InvalidCastException.
			get { return (DIRECTORY_OF_MASSAGE)Fields[pDirectoryOfMassage].Value; }
			set { Fields[pDirectoryOfMassage].Value = value; }
		}
		
		#endregion Objects
		
		#region Enums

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
		public static new MASSAGE_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the shared factory is used; otherwise the apartment supplies the
			// instance.
			if (apartment == null)
				return (MASSAGE_HISTORY) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (MASSAGE_HISTORY) apartment.GetInstance(_Entity, isNew);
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
		public static new MASSAGE_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads the existing record with this key. The cast throws if the registered type is
			// not MASSAGE_HISTORY or a subclass.
			if (apartment == null)
				return (MASSAGE_HISTORY) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (MASSAGE_HISTORY) apartment.GetInstance(_Entity, primaryKey);
		}	
    	#endregion Методы

	    #region Обязательность полей
	
	    #endregion
	
    	#region Валидация
    	#endregion Валидация
    	
	}
}
