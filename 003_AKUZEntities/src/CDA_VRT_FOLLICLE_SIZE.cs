/*
 * Maps one record of AKUZ.CDA_VRT_FOLLICLE_SIZE, an ovarian follicle size entry. Each record has
 * an integer size, a Side choice, a link to an EHR_RUS_S0JLHGTLBJ record and a link to its
 * CDA_VRT_RESINFO result. Values live in the inherited Fields store: IntField and ChoiceField
 * wrappers are returned directly, while references are unwrapped from Value and cast. Records are
 * obtained through GetInstance under the _Entity name. The base class creates typed objects via
 * KernelGetObject.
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
	/// Размер фолликулов  яичника
	///</summary>
	[Serializable]
	public class CDA_VRT_FOLLICLE_SIZE : AKUZDataObject
	{
		public const string aCdaVrtFollicleSizeID = "CdaVrtFollicleSizeID";
		public const string aFollicleSize = "FollicleSize";
		/// <summary>
		/// Here the ch prefix goes with the ChoiceField Side, as a goes with plain attributes and p
		/// with references in this file.
		/// </summary>
		public const string chSide = "Side";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pCdaVrtResinfo = "CdaVrtResinfo";
		public const string ObjectDescription = "Размер фолликулов  яичника";
		public const string _Entity = "AKUZ.CDA_VRT_FOLLICLE_SIZE";
		public static readonly StepString siaCdaVrtFollicleSizeID = new StepString("CdaVrtFollicleSizeID");
		public static readonly StepString siaFollicleSize = new StepString("FollicleSize");
		public static readonly StepString sichSide = new StepString("Side");
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public static readonly StepString sipCdaVrtResinfo = new StepString("CdaVrtResinfo");

		/// <summary>
		/// Named integer codes for the Side choice, so code that sets or compares Side can avoid
		/// bare 0 and 1. No meaning is attached to either value in this file.
		/// </summary>
		public static class _Side
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		#region SystemRegion
		public CDA_VRT_FOLLICLE_SIZE() : base("AKUZ.CDA_VRT_FOLLICLE_SIZE") { }

	/// <summary>
	/// Конструктор для иерархических табличных секций
	/// </summary>
	protected CDA_VRT_FOLLICLE_SIZE(string DataName) : base(DataName) {}

		protected CDA_VRT_FOLLICLE_SIZE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_FOLLICLE_SIZE(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_FOLLICLE_SIZE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_FOLLICLE_SIZE(this.DataName);
		}
		#endregion

		#region Properties
		public GuidField CdaVrtFollicleSizeID { get { return (GuidField)Fields[aCdaVrtFollicleSizeID]; } }
		/// <summary>
		/// FollicleSize holds an integer. No unit or range is checked here, so any limits rest with
		/// the field description or with callers.
		/// </summary>
		public IntField FollicleSize  { get { return (IntField)Fields["FollicleSize"]; } }
		public ChoiceField Side { get { return (ChoiceField)Fields["Side"]; } }
		/// <summary>
		/// Getting returns null when no record is linked, since a null Value casts to null without
		/// error.
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields["EhrRusS0JLHGTLBJ"].Value; } set { Fields["EhrRusS0JLHGTLBJ"].Value = value; } }
	/// <summary>
	/// Результат вмешательства
	/// </summary>
		public CDA_VRT_RESINFO CdaVrtResinfo { get { return (CDA_VRT_RESINFO)Fields["CdaVrtResinfo"].Value; } set { Fields["CdaVrtResinfo"].Value = value; } }

		#endregion

		#region Get instance members

			/// <summary>
			///  Получение экземпляра данного типа.
			/// </summary>
			/// <param name="isNew"> По умолчанию true. В случае false будет возвращен пустой экземпляр </param>
			public static CDA_VRT_FOLLICLE_SIZE GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_FOLLICLE_SIZE)GetInstance(CDA_VRT_FOLLICLE_SIZE._Entity, isNew);
				}
				else
				{
					return (CDA_VRT_FOLLICLE_SIZE)apartment.GetInstance(CDA_VRT_FOLLICLE_SIZE._Entity, isNew);
				}
			}
			/// <summary>
			///  Получение экземпляра данного типа на основе первичного ключа.
			/// </summary>
			/// <param name="primaryKey"> Первичный ключ загружаемой сущности </param>
			public static CDA_VRT_FOLLICLE_SIZE GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_FOLLICLE_SIZE)GetInstance(CDA_VRT_FOLLICLE_SIZE._Entity, primaryKey);
				}
				else
				{
					return (CDA_VRT_FOLLICLE_SIZE)apartment.GetInstance(CDA_VRT_FOLLICLE_SIZE._Entity, primaryKey);
				}
			}
		#endregion
	}
}
