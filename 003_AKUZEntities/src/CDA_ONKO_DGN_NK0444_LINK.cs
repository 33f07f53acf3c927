namespace AKUZ.Entities
{
	using System;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	using System.Runtime.Serialization;
	using System.Linq.Expressions;

	using PriteTra.Expression;
	using AKUZ;
	/// <summary>
	/// Data object for one distant metastasis location link. Every accessor looks its field up by
	/// the string constants below, so they must match the field names of entity _Entity in the data
	/// dictionary.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_DGN_NK0444_LINK : AKUZDataObject
	{
		/// <summary>
		/// Свойство - Первичный ключ
		/// Имя в БД - GUID
		/// Имя в сущности - CdaOnkDgnNk0444LinkID
		/// </summary>
		public const string aCdaOnkDgnNk0444LinkID = "CdaOnkDgnNk0444LinkID";
		/// <summary>
		/// Связь - EHR_RUS_NK0444
		/// Имя в БД - EHR_RUS_NK0444ID
		/// Имя в сущности - EhrRusNk0444
		/// </summary>
		public const string pEhrRusNk0444 = "EhrRusNk0444";
		/// <summary>
		/// Связь - CDA_ONKO_DGN
		/// Имя в БД - PARENT_CDA_ONKO_DGN
		/// Имя в сущности - CdaOnkoDgn
		/// </summary>
		public const string pCdaOnkoDgn = "CdaOnkoDgn";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Локализация отдаленных метастазов (при IV стадии заболевания)        ";
		/// <summary>
		/// Must equal the name passed to base by the default constructor. GetInstance creates
		/// objects by this name and casts them to this class, so a mismatch makes that cast fail.
		/// </summary>
		public const string _Entity = @"AKUZ.CDA_ONKO_DGN_NK0444_LINK";

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_ONKO_DGN_NK0444_LINK()
			: base("AKUZ.CDA_ONKO_DGN_NK0444_LINK")
        {
        }
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта в словаре данных</param>
		protected CDA_ONKO_DGN_NK0444_LINK(string DataName) : base(DataName)
        {
        }
		/// <summary>
		/// Конструктор, который используется фабрикой <see cref="PriteTra.Common.BaseObject.GetInstance(PriteTra.Description.IObjectDescription,PriteTra.Common.Apartment,object)"/>
		/// </summary>
		protected CDA_ONKO_DGN_NK0444_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_DGN_NK0444_LINK(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабрика для генерации дочерних объектов
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this concrete type lets the framework factory build
			// CDA_ONKO_DGN_NK0444_LINK objects, so the typed properties work on loaded records.
			return new CDA_ONKO_DGN_NK0444_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
      // Passes on the current DataName, so the new object stays bound to the same dictionary
      // entity as this one.
      return new CDA_ONKO_DGN_NK0444_LINK(this.DataName);
		}



		#region Fields
		/// <summary>
		/// CdaOnkDgnNk0444LinkID - Свойство - Первичный ключ (GUID)
		/// </summary>
		public GuidField CdaOnkDgnNk0444LinkID
		{
			get
			{
				return (GuidField) this.Fields[aCdaOnkDgnNk0444LinkID];
			}
		}
		#endregion Fields

		#region Properties
		/// <summary>
		/// EhrRusNk0444 - Связь - EHR_RUS_NK0444 (Много к одному)
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0444 EhrRusNk0444
		{
			get
			{
				// Yields null when the relation is not set. The cast throws if the field holds an
				// object of another type.
				return ((EHR.Entities.EHR_RUS_NK0444)(this.Fields[pEhrRusNk0444].Value));
			}
			set
			{
				this.Fields[pEhrRusNk0444].Value = value;
			}
		}

		/// <summary>
		/// CdaOnkoDgn - Связь - CDA_ONKO_DGN (Много к одному)
		/// </summary>
		public CDA_ONKO_DGN CdaOnkoDgn
		{
			get
			{
				return ((CDA_ONKO_DGN)(this.Fields[pCdaOnkoDgn].Value));
			}
			set
			{
				this.Fields[pCdaOnkoDgn].Value = value;
			}
		}
		#endregion Properties

		#region Method GetInstance
		/// <summary>
		/// With no apartment, the global BaseObject factory creates the object. Otherwise the given
		/// apartment creates it.
		/// </summary>
		public static CDA_ONKO_DGN_NK0444_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DGN_NK0444_LINK) BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_DGN_NK0444_LINK) apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_DGN_NK0444_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_ONKO_DGN_NK0444_LINK) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_DGN_NK0444_LINK) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Method GetInstance

		/// <summary>
		/// The texts must stay equal to the matching a/p constants above, because paths built from
		/// these steps address the same fields.
		/// </summary>
		public static readonly StepString siaCdaOnkDgnNk0444LinkID = new StepString("CdaOnkDgnNk0444LinkID");
		public static readonly StepString sipEhrRusNk0444 = new StepString("EhrRusNk0444");
		public static readonly StepString sipCdaOnkoDgn = new StepString("CdaOnkoDgn");
	}
}
