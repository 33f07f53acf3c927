/*
** For AKUZ
** Schema entity: CDA_DGN_LOCALIZATION_NECROSIS_ZONE (Локализация зоны некроза).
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
	using EHR.Entities;

	/// <summary>
	/// Локализация зоны некроза
	/// </summary>
	[SerializableAttribute()]
	public class CDA_DGN_LOCALIZATION_NECROSIS_ZONE : AKUZDataObject
	{
		#region Constanta
		/// <summary>
		/// Key of the identifier field. It must match the schema field name exactly.
		/// </summary>
		public const string aCdaDgnLocalizationNecrosisZoneID = "CdaDgnLocalizationNecrosisZoneID"; 
		
		/// <summary>
		/// The same key text as in the coronary-artery and metastasis entities. Each entity keeps
		/// its own field under it.
		/// </summary>
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1"; 
		/// <summary>
		/// Reference to the clarification object, the same key name as in the coronary-artery
		/// entity.
		/// </summary>
		public const string pCdaDgnClarification = "CdaDgnClarification"; 

		public const string ObjectDescription = "Локализация зоны некроза";
		public const string _Entity = "AKUZ.CDA_DGN_LOCALIZATION_NECROSIS_ZONE";
		#endregion
		
		#region Constructors
		public CDA_DGN_LOCALIZATION_NECROSIS_ZONE() : base(_Entity){}
		protected CDA_DGN_LOCALIZATION_NECROSIS_ZONE(string DataName) : base(DataName){}

		protected CDA_DGN_LOCALIZATION_NECROSIS_ZONE(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Each serializable type declares its own deserialization constructor, since it is not
		/// inherited.
		/// </summary>
		protected CDA_DGN_LOCALIZATION_NECROSIS_ZONE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		
		#endregion

		/// <summary>
		///  Виртуальное создание экземпляра объекта "CDA_DGN_LOCALIZATION_NECROSIS_ZONE" (AKUZ.CDA_DGN_LOCALIZATION_NECROSIS_ZONE).
		/// </summary>
		/// <param name="od"> Описатель данных </param>
		/// <param name="apartment"> Квартира (место хранения) объекта </param>
		/// <param name="pkValue"> Значение первичного ключа </param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_LOCALIZATION_NECROSIS_ZONE(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses DataName, so the new instance maps to the same entity as this one.
			return new CDA_DGN_LOCALIZATION_NECROSIS_ZONE(DataName);
		}

		public GuidField CdaDgnLocalizationNecrosisZoneID
		{
			get
			{
				return (GuidField) this.Fields[aCdaDgnLocalizationNecrosisZoneID];
			}
		}

		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get
			{
				// A null Value gives null. Any other stored type throws InvalidCastException.
				return (EHR_RUS_DGU0H3GBK1) this.Fields[pEhrRusDgu0h3gbk1].Value;
			}
			set
			{
				this.Fields[pEhrRusDgu0h3gbk1].Value = value;
			}
		}

		public CDA_DGN_CLARIFICATION CdaDgnClarification
		{
			get
			{
				return (CDA_DGN_CLARIFICATION) this.Fields[pCdaDgnClarification].Value;
			}
			set
			{
				this.Fields[pCdaDgnClarification].Value = value;
			}
		}

		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_LOCALIZATION_NECROSIS_ZONE" (Локализация зоны некроза)
		/// </summary>
		/// <param name="isNew">Создавать новый (если не найден) или вернуть null.</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_LOCALIZATION_NECROSIS_ZONE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the inherited static GetInstance is called with this entity
			// name.
			if (apartment == null)
				return (CDA_DGN_LOCALIZATION_NECROSIS_ZONE) GetInstance(_Entity, isNew);

			return (CDA_DGN_LOCALIZATION_NECROSIS_ZONE) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_LOCALIZATION_NECROSIS_ZONE" (Локализация зоны некроза) по 
		/// первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_LOCALIZATION_NECROSIS_ZONE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_LOCALIZATION_NECROSIS_ZONE) GetInstance(_Entity, primaryKey);
		
			// A missing object that comes back as null passes through the cast. An object of
			// another entity type throws.
			return (CDA_DGN_LOCALIZATION_NECROSIS_ZONE) apartment.GetInstance(_Entity,primaryKey);
		}


		/// <summary>
		/// These texts must stay identical to the key constants above.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnLocalizationNecrosisZoneID = new PriteTra.Expression.StepString("CdaDgnLocalizationNecrosisZoneID");
		public static readonly PriteTra.Expression.StepString sipEhrRusDgu0h3gbk1 = new PriteTra.Expression.StepString("EhrRusDgu0h3gbk1");
		public static readonly PriteTra.Expression.StepString sipCdaDgnClarification = new PriteTra.Expression.StepString("CdaDgnClarification");
	}
}
