/*
 * Maps one record of AKUZ.CDA_VRT_MM2FI32ODV, which links an EHR_RUS_MM2FI32ODV embryo feature
 * record to a CDA_VRT_OOCYTES_INFO owner. It has no value columns besides its GUID key. Both links
 * are read and written through Value on the inherited Fields store and cast on read. GetInstance
 * creates or loads records by _Entity, either directly or through an Apartment. The base class
 * calls KernelGetObject to build instances of this class.
 */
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
	/// Связка особенности эмбриона
	///</summary>
	[Serializable]
	public class CDA_VRT_MM2FI32ODV : AKUZDataObject
	{
		/// <summary>
		/// The key text here and the literals in the properties must stay the same character for
		/// character, including the mixed case of Mm2fi32odv.
		/// </summary>
		public const string aCdaVrtMm2fi32odvID = "CdaVrtMm2fi32odvID";
		public const string pEhrRusMm2fi32odv = "EhrRusMm2fi32odv";
		public const string pCdaVrtOocytesInfo = "CdaVrtOocytesInfo";
		public const string ObjectDescription = "Связка особенности эмбриона";
		public const string _Entity = "AKUZ.CDA_VRT_MM2FI32ODV";
		public static readonly StepString siaCdaVrtMm2fi32odvID = new StepString("CdaVrtMm2fi32odvID");
		public static readonly StepString sipEhrRusMm2fi32odv = new StepString("EhrRusMm2fi32odv");
		public static readonly StepString sipCdaVrtOocytesInfo = new StepString("CdaVrtOocytesInfo");
		#region SystemRegion
		public CDA_VRT_MM2FI32ODV() : base("AKUZ.CDA_VRT_MM2FI32ODV") { }

	/// <summary>
	/// Конструктор для иерархических табличных секций
	/// </summary>
	protected CDA_VRT_MM2FI32ODV(string DataName) : base(DataName) {}

		protected CDA_VRT_MM2FI32ODV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_MM2FI32ODV(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Override of the base factory, so objects built from a description, apartment and key are
		/// this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_MM2FI32ODV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_MM2FI32ODV(this.DataName);
		}
		#endregion

		#region Properties
		public GuidField CdaVrtMm2fi32odvID { get { return (GuidField)Fields[aCdaVrtMm2fi32odvID]; } }
	/// <summary>
	/// Особенности эмбриона
	/// </summary>
		public EHR.Entities.EHR_RUS_MM2FI32ODV EhrRusMm2fi32odv { get { return (EHR.Entities.EHR_RUS_MM2FI32ODV)Fields["EhrRusMm2fi32odv"].Value; } set { Fields["EhrRusMm2fi32odv"].Value = value; } }
		/// <summary>
		/// A Value that is not a CDA_VRT_OOCYTES_INFO makes the getter throw InvalidCastException;
		/// an unset link reads as null.
		/// </summary>
		public CDA_VRT_OOCYTES_INFO CdaVrtOocytesInfo { get { return (CDA_VRT_OOCYTES_INFO)Fields["CdaVrtOocytesInfo"].Value; } set { Fields["CdaVrtOocytesInfo"].Value = value; } }

		#endregion

		#region Get instance members

			/// <summary>
			///  Получение экземпляра данного типа.
			/// </summary>
			/// <param name="isNew"> По умолчанию true. В случае false будет возвращен пустой экземпляр </param>
			public static CDA_VRT_MM2FI32ODV GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// Both branches cast the returned object to this class, so an object of another
				// type returned for _Entity fails here with InvalidCastException.
				if (apartment == null)
				{
					return (CDA_VRT_MM2FI32ODV)GetInstance(CDA_VRT_MM2FI32ODV._Entity, isNew);
				}
				else
				{
					return (CDA_VRT_MM2FI32ODV)apartment.GetInstance(CDA_VRT_MM2FI32ODV._Entity, isNew);
				}
			}
			/// <summary>
			///  Получение экземпляра данного типа на основе первичного ключа.
			/// </summary>
			/// <param name="primaryKey"> Первичный ключ загружаемой сущности </param>
			public static CDA_VRT_MM2FI32ODV GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_MM2FI32ODV)GetInstance(CDA_VRT_MM2FI32ODV._Entity, primaryKey);
				}
				else
				{
					return (CDA_VRT_MM2FI32ODV)apartment.GetInstance(CDA_VRT_MM2FI32ODV._Entity, primaryKey);
				}
			}
		#endregion
	}
}
