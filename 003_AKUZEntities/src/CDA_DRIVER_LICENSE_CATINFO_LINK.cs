using System;

using PriteTra;
using PriteTra.Attributes;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связка с категориями и подкатегориями ТС
	/// </summary>
	[Serializable]
	public class CDA_DRIVER_LICENSE_CATINFO_LINK : AKUZDataObject
	{
		#region Description

		public const string ObjectDescription = "Связка с категориями и подкатегориями ТС";
		/// <summary>
		/// Key passed to the factory calls in GetInstance; the returned object must be this class
		/// or a subclass for the casts there to succeed.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DRIVER_LICENSE_CATINFO_LINK";

		#endregion
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса "Связка с категориями и подкатегориями ТС".
		/// </summary>
		public CDA_DRIVER_LICENSE_CATINFO_LINK()
			: base(_Entity)
		{
		}

		/// <summary>
		///	Конструктор для наследников классов.
		/// </summary>
		/// <param name="DataName">Имя типа Entity.</param>
		protected CDA_DRIVER_LICENSE_CATINFO_LINK(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Builds the instance for an object already identified by pkValue within the given
		/// apartment; used by KernelGetObject.
		/// </summary>
		protected CDA_DRIVER_LICENSE_CATINFO_LINK(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Serialization constructor; the base restores the stored state so a serialized instance
		/// comes back as this type.
		/// </summary>
		protected CDA_DRIVER_LICENSE_CATINFO_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion		
		#region Overrides

		/// <summary>
		/// Returns this concrete type so objects made through the base pass the casts in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{ 
			return new CDA_DRIVER_LICENSE_CATINFO_LINK(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject() { return new CDA_DRIVER_LICENSE_CATINFO_LINK(this.DataName); }

		#endregion
		#region Primary Attribute

		public const string aCdaDriverLicenseCatinfoLinkID = "CdaDriverLicenseCatinfoLinkID"; 
		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public GuidField CdaDriverLicenseCatinfoLinkID { get { return (GuidField)Fields[aCdaDriverLicenseCatinfoLinkID]; }}
		public static readonly StepString siaCdaDriverLicenseCatinfoLinkID = new StepString(aCdaDriverLicenseCatinfoLinkID);

		#endregion
		#region Primary Property

		#endregion
		#region Property

		/// <summary>
		/// The two properties have the same summary but different types: one holds a CDA section,
		/// the other a value of EHR_RUS_NC9TC86DOV.
		/// </summary>
		public const string pCdaDriverLicenseCatinfo = "CdaDriverLicenseCatinfo";
		public const string pEhrRusNc9tc86dov = "EhrRusNc9tc86dov";

		/// <summary>
		/// Категории и подкатегории ТС 	 
		/// </summary>
        public CDA_SECTION_DRIVER_LICENSE_CATINFO CdaDriverLicenseCatinfo 
		{ 
			// Unset comes back as null, and a stored value of another type throws
			// InvalidCastException.
			get { return (CDA_SECTION_DRIVER_LICENSE_CATINFO)Fields[pCdaDriverLicenseCatinfo].Value; }
			set { Fields[pCdaDriverLicenseCatinfo].Value = value; }
		}
		public static readonly StepString sipCdaDriverLicenseCatinfo = new StepString(pCdaDriverLicenseCatinfo);

		/// <summary>
		/// Категории и подкатегории ТС 	 
		/// </summary>
        public EHR.Entities.EHR_RUS_NC9TC86DOV EhrRusNc9tc86dov 
		{ 
			get { return (EHR.Entities.EHR_RUS_NC9TC86DOV)Fields[pEhrRusNc9tc86dov].Value; }
			set { Fields[pEhrRusNc9tc86dov].Value = value; }
		}
		public static readonly StepString sipEhrRusNc9tc86dov = new StepString(pEhrRusNc9tc86dov);

		#endregion

		#region Get instance

		/// <summary>
		/// Получить экземпляр класса "Связка с категориями и подкатегориями ТС"
		/// </summary>
		/// <param name="isNew">Этот объект еще не создан на сервере.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DRIVER_LICENSE_CATINFO_LINK GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A call with no arguments binds here and gives a new object. A null apartment means
			// the global factory is used.
			if (apartment == null) return (CDA_DRIVER_LICENSE_CATINFO_LINK)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_DRIVER_LICENSE_CATINFO_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		///	Получить экземпляр класса "Связка с категориями и подкатегориями ТС".
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DRIVER_LICENSE_CATINFO_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A boxed bool passed as object binds here and is treated as a primary key, not as
			// isNew.
			if (apartment == null) return (CDA_DRIVER_LICENSE_CATINFO_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_DRIVER_LICENSE_CATINFO_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}
}
