/*
** For AKUZ
** Schema entity: CDA_DGN_INJURED_CORONARY_ARTERY_ACS (Пострадавшая коронарная артерия при ОКС).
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
	/// Пострадавшая коронарная артерия при ОКС
	/// </summary>
	[SerializableAttribute()]
	public class CDA_DGN_INJURED_CORONARY_ARTERY_ACS : AKUZDataObject
	{
		#region Constanta
		/// <summary>
		/// Key of the identifier field. The getter and the sia StepString repeat this exact string.
		/// </summary>
		public const string aCdaDgnInjuredCoronaryArteryAcsID = "CdaDgnInjuredCoronaryArteryAcsID"; 
		
		/// <summary>
		/// The same key string is used in the metastasis and necrosis-zone entities. Each entity
		/// holds its own field under that name.
		/// </summary>
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1"; 
		/// <summary>
		/// Reference to the owning clarification object, read and written through Field.Value.
		/// </summary>
		public const string pCdaDgnClarification = "CdaDgnClarification"; 

		public const string ObjectDescription = "Пострадавшая коронарная артерия при ОКС";
		public const string _Entity = "AKUZ.CDA_DGN_INJURED_CORONARY_ARTERY_ACS";
		#endregion
		
		#region Constructors
		public CDA_DGN_INJURED_CORONARY_ARTERY_ACS() : base(_Entity){}
		protected CDA_DGN_INJURED_CORONARY_ARTERY_ACS(string DataName) : base(DataName){}

		protected CDA_DGN_INJURED_CORONARY_ARTERY_ACS(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Deserialization constructor. It must stay, because derived types cannot inherit it.
		/// </summary>
		protected CDA_DGN_INJURED_CORONARY_ARTERY_ACS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		
		#endregion

		/// <summary>
		///  Виртуальное создание экземпляра объекта "CDA_DGN_INJURED_CORONARY_ARTERY_ACS" (AKUZ.CDA_DGN_INJURED_CORONARY_ARTERY_ACS).
		/// </summary>
		/// <param name="od"> Описатель данных </param>
		/// <param name="apartment"> Квартира (место хранения) объекта </param>
		/// <param name="pkValue"> Значение первичного ключа </param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_INJURED_CORONARY_ARTERY_ACS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes DataName, so the created instance keeps the entity name of this one.
			return new CDA_DGN_INJURED_CORONARY_ARTERY_ACS(DataName);
		}

		public GuidField CdaDgnInjuredCoronaryArteryAcsID
		{
			get
			{
				return (GuidField) this.Fields[aCdaDgnInjuredCoronaryArteryAcsID];
			}
		}

		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get
			{
				// Returns null when Value is null. A value of another type throws
				// InvalidCastException.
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
		/// Создает/возвращает экземпляр объекта "CDA_DGN_INJURED_CORONARY_ARTERY_ACS" (Пострадавшая коронарная артерия при ОКС)
		/// </summary>
		/// <param name="isNew">Создавать новый (если не найден) или вернуть null.</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_INJURED_CORONARY_ARTERY_ACS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used. Otherwise the given
			// apartment resolves the entity name.
			if (apartment == null)
				return (CDA_DGN_INJURED_CORONARY_ARTERY_ACS) GetInstance(_Entity, isNew);

			return (CDA_DGN_INJURED_CORONARY_ARTERY_ACS) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_INJURED_CORONARY_ARTERY_ACS" (Пострадавшая коронарная артерия при ОКС) по 
		/// первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_INJURED_CORONARY_ARTERY_ACS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_INJURED_CORONARY_ARTERY_ACS) GetInstance(_Entity, primaryKey);
		
			return (CDA_DGN_INJURED_CORONARY_ARTERY_ACS) apartment.GetInstance(_Entity,primaryKey);
		}


		/// <summary>
		/// StepString texts must stay identical to the key constants, or expressions would name
		/// fields that do not exist.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnInjuredCoronaryArteryAcsID = new PriteTra.Expression.StepString("CdaDgnInjuredCoronaryArteryAcsID");
		public static readonly PriteTra.Expression.StepString sipEhrRusDgu0h3gbk1 = new PriteTra.Expression.StepString("EhrRusDgu0h3gbk1");
		public static readonly PriteTra.Expression.StepString sipCdaDgnClarification = new PriteTra.Expression.StepString("CdaDgnClarification");
	}
}
