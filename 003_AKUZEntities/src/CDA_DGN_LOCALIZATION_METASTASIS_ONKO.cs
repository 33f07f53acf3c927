/*
** For AKUZ
** Schema entity: CDA_DGN_LOCALIZATION_METASTASIS_ONKO (Локализация метастазов).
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
	/// Локализация метастазов
	/// </summary>
	[SerializableAttribute()]
	public class CDA_DGN_LOCALIZATION_METASTASIS_ONKO : AKUZDataObject
	{
		#region Constanta
		/// <summary>
		/// Key of the identifier field. Fields is looked up by this exact string.
		/// </summary>
		public const string aCdaDgnLocalizationMetastasisOnkoID = "CdaDgnLocalizationMetastasisOnkoID"; 
		
		/// <summary>
		/// This reference key reads the same as in the coronary-artery and necrosis-zone entities,
		/// but it names a field of this entity only.
		/// </summary>
		public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1"; 
		/// <summary>
		/// Reference to the nosological oncology diagnosis, shared as a key name with the
		/// confirmation-method entity.
		/// </summary>
		public const string pCdaDgnNosologicalOnko = "CdaDgnNosologicalOnko"; 

		public const string ObjectDescription = "Локализация метастазов";
		public const string _Entity = "AKUZ.CDA_DGN_LOCALIZATION_METASTASIS_ONKO";
		#endregion
		
		#region Constructors
		public CDA_DGN_LOCALIZATION_METASTASIS_ONKO() : base(_Entity){}
		protected CDA_DGN_LOCALIZATION_METASTASIS_ONKO(string DataName) : base(DataName){}

		protected CDA_DGN_LOCALIZATION_METASTASIS_ONKO(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Deserialization needs this constructor in each serializable type.
		/// </summary>
		protected CDA_DGN_LOCALIZATION_METASTASIS_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		
		#endregion

		/// <summary>
		///  Виртуальное создание экземпляра объекта "CDA_DGN_LOCALIZATION_METASTASIS_ONKO" (AKUZ.CDA_DGN_LOCALIZATION_METASTASIS_ONKO).
		/// </summary>
		/// <param name="od"> Описатель данных </param>
		/// <param name="apartment"> Квартира (место хранения) объекта </param>
		/// <param name="pkValue"> Значение первичного ключа </param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_LOCALIZATION_METASTASIS_ONKO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The copy is built with the current DataName, not with _Entity.
			return new CDA_DGN_LOCALIZATION_METASTASIS_ONKO(DataName);
		}

		public GuidField CdaDgnLocalizationMetastasisOnkoID
		{
			get
			{
				return (GuidField) this.Fields[aCdaDgnLocalizationMetastasisOnkoID];
			}
		}

		public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get
			{
				// A null Value comes back as null. A mismatched stored type throws
				// InvalidCastException.
				return (EHR_RUS_DGU0H3GBK1) this.Fields[pEhrRusDgu0h3gbk1].Value;
			}
			set
			{
				this.Fields[pEhrRusDgu0h3gbk1].Value = value;
			}
		}

		public CDA_DGN_NOSOLOGICAL_ONKO CdaDgnNosologicalOnko
		{
			get
			{
				// The getter casts Field.Value to CDA_DGN_NOSOLOGICAL_ONKO, so only that type may
				// be stored under this key.
				return (CDA_DGN_NOSOLOGICAL_ONKO) this.Fields[pCdaDgnNosologicalOnko].Value;
			}
			set
			{
				this.Fields[pCdaDgnNosologicalOnko].Value = value;
			}
		}

		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_LOCALIZATION_METASTASIS_ONKO" (Локализация метастазов)
		/// </summary>
		/// <param name="isNew">Создавать новый (если не найден) или вернуть null.</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_LOCALIZATION_METASTASIS_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance() with no arguments lands here. GetInstance(null) lands on the
			// primary-key overload with a null key.
			if (apartment == null)
				return (CDA_DGN_LOCALIZATION_METASTASIS_ONKO) GetInstance(_Entity, isNew);

			// A null result when isNew is false passes through the cast unchanged.
			return (CDA_DGN_LOCALIZATION_METASTASIS_ONKO) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_LOCALIZATION_METASTASIS_ONKO" (Локализация метастазов) по 
		/// первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_LOCALIZATION_METASTASIS_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_LOCALIZATION_METASTASIS_ONKO) GetInstance(_Entity, primaryKey);
		
			return (CDA_DGN_LOCALIZATION_METASTASIS_ONKO) apartment.GetInstance(_Entity,primaryKey);
		}


		/// <summary>
		/// These StepStrings mirror the constants and must change with them.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnLocalizationMetastasisOnkoID = new PriteTra.Expression.StepString("CdaDgnLocalizationMetastasisOnkoID");
		public static readonly PriteTra.Expression.StepString sipEhrRusDgu0h3gbk1 = new PriteTra.Expression.StepString("EhrRusDgu0h3gbk1");
		public static readonly PriteTra.Expression.StepString sipCdaDgnNosologicalOnko = new PriteTra.Expression.StepString("CdaDgnNosologicalOnko");
	}
}
