using System;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
namespace AKUZ.Entities
{
	///<summary>
	/// Связка ВРТ. Анамнез жизни
	///</summary>
	[Serializable]
	public class CDA_VRT_LANAM : CDA_HOSP_LANAM
	{
		/// <summary>
		/// Only the section link is declared here. The remaining fields come from CDA_HOSP_LANAM.
		/// </summary>
		public const string pCdaSectionVrtLanam = "CdaSectionVrtLanam";
		public new const string ObjectDescription = "Связка ВРТ. Анамнез жизни";
		/// <summary>
		/// new hides the base name. Code compiled inside CDA_HOSP_LANAM still uses its own _Entity
		/// value.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_VRT_LANAM";
		public static readonly StepString sipCdaSectionVrtLanam = new StepString("CdaSectionVrtLanam");
		#region SystemRegion
		/// <summary>
		/// Passes the VRT entity name rather than the CDA_HOSP_LANAM one.
		/// </summary>
		public CDA_VRT_LANAM() : base("AKUZ.CDA_VRT_LANAM") { }

	/// <summary>
	/// Конструктор для иерархических табличных секций
	/// </summary>
	protected CDA_VRT_LANAM(string DataName) : base(DataName) {}

		protected CDA_VRT_LANAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_LANAM(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Overrides the base factory so loaded objects are CDA_VRT_LANAM, as the casts below
		/// require.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_LANAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_LANAM(this.DataName);
		}
		#endregion

		#region Properties
		public CDA_SECTION_VRT_LANAM CdaSectionVrtLanam { get { return (CDA_SECTION_VRT_LANAM)Fields["CdaSectionVrtLanam"].Value; } set { Fields["CdaSectionVrtLanam"].Value = value; } }

		#endregion

		#region Get instance members

			/// <summary>
			///  Получение экземпляра данного типа.
			/// </summary>
			/// <param name="isNew"> По умолчанию true. В случае false будет возвращен пустой экземпляр </param>
			public static new CDA_VRT_LANAM GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// BaseObject is named explicitly, so the call binds to its lookup and not to an
				// inherited CDA_HOSP_LANAM overload.
				if (apartment == null)
				{
					return (CDA_VRT_LANAM)BaseObject.GetInstance(CDA_VRT_LANAM._Entity, isNew);
				}
				else
				{
					return (CDA_VRT_LANAM)apartment.GetInstance(CDA_VRT_LANAM._Entity, isNew);
				}
			}
			/// <summary>
			///  Получение экземпляра данного типа на основе первичного ключа.
			/// </summary>
			/// <param name="primaryKey"> Первичный ключ загружаемой сущности </param>
			public static new CDA_VRT_LANAM GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
					// Calls made through CDA_HOSP_LANAM.GetInstance still resolve the base entity
					// name. Only this type name reaches this method.
					return (CDA_VRT_LANAM)BaseObject.GetInstance(CDA_VRT_LANAM._Entity, primaryKey);
				}
				else
				{
					return (CDA_VRT_LANAM)apartment.GetInstance(CDA_VRT_LANAM._Entity, primaryKey);
				}
			}
		#endregion
	}
}
