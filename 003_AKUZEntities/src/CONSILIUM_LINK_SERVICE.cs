using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;

using Base = PriteTra.Common;
using Config = PriteTra.Common.LocalConfiguration;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	#region AKUZ.CONSILIUM_LINK_SERVICE
	/// <summary>
	/// Link row between one consilium decision and one prescribed MEDICAL_SERVICE. It holds no data
	/// of its own beyond its identifier.
	/// </summary>
	[Serializable]
	public class CONSILIUM_LINK_SERVICE : AKUZDataObject 
	{
		//Имена атрибутов
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_LINK_SERVICE
		/// </summary>
		public const string aConsiliumLinkServiceID = "ConsiliumLinkServiceID";

		/// <summary>
		/// Имя параметра объекта класса CONSILIUM_LINK_SERVICE
		/// </summary>
		public const string pMedicalService = "MedicalService";	
		/// <summary>
		/// Имя параметра объекта класса CONSILIUM_LINK_SERVICE
		/// </summary>
		public const string pConsiliumDecision = "ConsiliumDecision";	

		/// <summary>
		/// Описание объекта класса CONSILIUM_LINK_SERVICE
		/// </summary>
		public const string ObjectDescription = "Назначенные услуги в формате РФ";

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_LINK_SERVICE";	

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		public CONSILIUM_LINK_SERVICE(): 
		   base(_Entity)
		{
   }

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		protected CONSILIUM_LINK_SERVICE(string DataName): 
		   base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CONSILIUM_LINK_SERVICE (Description.IObjectDescription od, Base.Apartment apartment, object pkValue) :
			base (od, apartment, pkValue)
		{
		}
    
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CONSILIUM_LINK_SERVICE(SerializationInfo info, StreamingContext context)
      : base(info, context) {
		}
    /// <summary>
    /// Загрузить объект из БД
    /// </summary>
    protected override Base.BaseObject KernelGetObject (Description.IObjectDescription od, Base.Apartment apartment, object pkValue)
		{
			// Returns this class so that the GetInstance casts hold for loaded rows.
			return new CONSILIUM_LINK_SERVICE (od, apartment, pkValue);      
		}
   
    /// <summary>
    /// Создать объект
    /// </summary>
    protected override Base.BaseObject KernelGetObject()
    {
       // The new object keeps the DataName of this instance.
       return new CONSILIUM_LINK_SERVICE(base.DataName);
		}

		//-----------------
		// поля данных
		//------------------
		/// <summary>
		/// Идентификатор CONSILIUM_LINK_SERVICE
		/// </summary>
		public Base.Fields.GuidField ConsiliumLinkServiceID
		{
			get
			{
				return (Base.Fields.GuidField) Fields[aConsiliumLinkServiceID];
			}
		}

		/// <summary>
		/// Медицинская услуга
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get
			{
				// An unset link reads as null, and a value of another type in the field throws on
				// the cast.
				return (MEDICAL_SERVICE) Fields[pMedicalService].Value;
			}
			set
			{
				// Only this field is written; the decision link is left as it is.
				Fields[pMedicalService].Value = value;
			}
		}
		
		/// <summary>
		/// Решение консилиума
		/// </summary>
		public CONSILIUM_DECISION ConsiliumDecision
		{
			get
			{
				// The owning decision. This setter writes only this link and does not itself add
				// the row to the decision's ConsiliumLinkServices.
				return (CONSILIUM_DECISION) Fields[pConsiliumDecision].Value;
			}
			set
			{
				Fields[pConsiliumDecision].Value = value;
			}
		}
		

		#region Indexer

		/// <summary>
		/// Получить экземпляр объекта по идентификатору из БД
		/// </summary>
		/// <param name="primaryKey">Идентификатор объекта</param>
		/// <param name="apartment">В какой области создать. По умолчанию null</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CONSILIUM_LINK_SERVICE GetInstance (object primaryKey, Base.Apartment apartment = null)
		{
			// A null apartment uses the global lookup; otherwise the given apartment resolves the
			// key.
			if (apartment == null)
				return (CONSILIUM_LINK_SERVICE) Base.BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (CONSILIUM_LINK_SERVICE) apartment.GetInstance (_Entity, primaryKey);
		}

    /// <summary>
    /// Получить экземпляр объекта по условию (в параметре или скраптом в бд)
    /// </summary>
    /// <param name="isNew">Требуется ли добавление объекта</param>
    /// <param name="apartment">В какой области создать. По умолчанию null</param>
    /// <returns>Экземпляр объекта</returns>
		public static new CONSILIUM_LINK_SERVICE GetInstance (bool isNew = true, Base.Apartment apartment = null)
		{
			// isNew defaults to true, so a bare call asks for a new link row.
			if (apartment == null)
				return (CONSILIUM_LINK_SERVICE) Base.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CONSILIUM_LINK_SERVICE) apartment.GetInstance(_Entity, isNew);
		}
		#endregion

		#region Setters

    #endregion
	    	
    #region Вычисляемые / обратные параметры

    #endregion

		#region CGenerator

		#endregion		
	
		#region Actions

		#endregion	

		#region Static
		/// <summary>
		/// Атрибут STEP для ConsiliumLinkServiceID
		/// </summary>
		public static readonly Expression.StepString siaConsiliumLinkServiceID = new Expression.StepString ("ConsiliumLinkServiceID");


		/// <summary>
		/// Параметр STEP для MedicalService
		/// </summary>
		public static readonly Expression.StepString sipMedicalService = new Expression.StepString ("MedicalService");
		/// <summary>
		/// Параметр STEP для ConsiliumDecision
		/// </summary>
		public static readonly Expression.StepString sipConsiliumDecision = new Expression.StepString ("ConsiliumDecision");
		#endregion
	}

	#endregion
}
