/*
** For AKUZ
** Schema entity: CDA_DGN_EST_CONCOMINANT_DISEASE (Сведения о сопутствующем заболевании).
*/

namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;

	/// <summary>
	/// Сведения о сопутствующем заболевании
	/// </summary>
	[SerializableAttribute()]
	public class CDA_DGN_EST_CONCOMINANT_DISEASE : CDA_DGN_CONCOMINANT_DISEASE
	{
		#region Constanta

		/// <summary>
		/// This entity declares no fields. It inherits every key, property and StepString from
		/// CDA_DGN_CONCOMINANT_DISEASE and differs only in its entity name.
		/// </summary>
		public const string ObjectDescription = "Сведения о сопутствующем заболевании";
		/// <summary>
		/// Hides the base _Entity, so code in this class, including both GetInstance methods, uses
		/// the EST entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_EST_CONCOMINANT_DISEASE";
		#endregion
		
		#region Constructors
		/// <summary>
		/// Chains through the protected string constructor so that the EST name reaches the data
		/// layer. The base public constructor would fix the base entity name.
		/// </summary>
		public CDA_DGN_EST_CONCOMINANT_DISEASE() : base(_Entity){}
		protected CDA_DGN_EST_CONCOMINANT_DISEASE(string DataName) : base(DataName){}

		protected CDA_DGN_EST_CONCOMINANT_DISEASE(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue) : base(od, apartment, pkValue){}

		protected CDA_DGN_EST_CONCOMINANT_DISEASE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		
		#endregion

		/// <summary>
		///  Виртуальное создание экземпляра объекта "CDA_DGN_EST_CONCOMINANT_DISEASE" (AKUZ.CDA_DGN_EST_CONCOMINANT_DISEASE).
		/// </summary>
		/// <param name="od"> Описатель данных </param>
		/// <param name="apartment"> Квартира (место хранения) объекта </param>
		/// <param name="pkValue"> Значение первичного ключа </param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Both factory overrides are needed. Without them, the inherited ones would build
			// base-class instances for this entity.
			return new CDA_DGN_EST_CONCOMINANT_DISEASE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DGN_EST_CONCOMINANT_DISEASE(DataName);
		}


		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_EST_CONCOMINANT_DISEASE" (Сведения о сопутствующем заболевании)
		/// </summary>
		/// <param name="isNew">Создавать новый (если не найден) или вернуть null.</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_EST_CONCOMINANT_DISEASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// These methods hide the base ones of the same signature.
			// CDA_DGN_CONCOMINANT_DISEASE.GetInstance therefore still returns the base entity.
			if (apartment == null)
				return (CDA_DGN_EST_CONCOMINANT_DISEASE) GetInstance(_Entity, isNew);

			return (CDA_DGN_EST_CONCOMINANT_DISEASE) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_EST_CONCOMINANT_DISEASE" (Сведения о сопутствующем заболевании) по 
		/// первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_EST_CONCOMINANT_DISEASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_EST_CONCOMINANT_DISEASE) GetInstance(_Entity, primaryKey);
		
			return (CDA_DGN_EST_CONCOMINANT_DISEASE) apartment.GetInstance(_Entity,primaryKey);
		}

	}
}
