/*
 * Maps one record of the AKUZ.CDA_VRT_DGN_HTZ230 entity onto the framework's inherited Fields
 * store. Each record ties an EHR_RUS_HTZ230 diagnosis to a CDA_DGN_VRT_PROTOCOL. Every property
 * reads or writes Fields by name, so the constant names, the literal keys in the getters and the
 * entity name must agree. Instances come from the static GetInstance overloads, which go either
 * through the inherited static lookup or through a given Apartment. The base class calls the
 * KernelGetObject overrides to build objects of this exact type.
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
	/// Связка ВРТ. Диагноз
	///</summary>
	[Serializable]
	public class CDA_VRT_DGN_HTZ230 : AKUZDataObject
	{
		/// <summary>
		/// Field-name keys: the a prefix goes with the GUID identifier column and the p prefix with
		/// the two reference fields. The properties below index Fields with the same text, so
		/// renaming only one side breaks the lookup.
		/// </summary>
		public const string aCdaVrtDgnHtz230ID = "CdaVrtDgnHtz230ID";
		public const string pEhrRusHtz230 = "EhrRusHtz230";
		public const string pCdaDgnVrtProtocol = "CdaDgnVrtProtocol";
		public const string ObjectDescription = "Связка ВРТ. Диагноз";
		public const string _Entity = "AKUZ.CDA_VRT_DGN_HTZ230";
		/// <summary>
		/// StepString forms of the same three names, for code that needs that type rather than a
		/// plain string.
		/// </summary>
		public static readonly StepString siaCdaVrtDgnHtz230ID = new StepString("CdaVrtDgnHtz230ID");
		public static readonly StepString sipEhrRusHtz230 = new StepString("EhrRusHtz230");
		public static readonly StepString sipCdaDgnVrtProtocol = new StepString("CdaDgnVrtProtocol");
		#region SystemRegion
		/// <summary>
		/// Passes the same text as _Entity. The two literals must stay identical, because
		/// GetInstance requests objects by _Entity while this constructor names the object by its
		/// own string.
		/// </summary>
		public CDA_VRT_DGN_HTZ230() : base("AKUZ.CDA_VRT_DGN_HTZ230") { }

	/// <summary>
	/// Конструктор для иерархических табличных секций
	/// </summary>
	protected CDA_VRT_DGN_HTZ230(string DataName) : base(DataName) {}

		protected CDA_VRT_DGN_HTZ230(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_DGN_HTZ230(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook for the base class: it returns this subclass, so built objects keep the
			// typed properties and the casts in GetInstance succeed.
			return new CDA_VRT_DGN_HTZ230(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_DGN_HTZ230(this.DataName);
		}
		#endregion

		#region Properties
		public GuidField CdaVrtDgnHtz230ID { get { return (GuidField)Fields[aCdaVrtDgnHtz230ID]; } }
	/// <summary>
	/// Диагноз
	/// </summary>
		public EHR.Entities.EHR_RUS_HTZ230 EhrRusHtz230 { get { return (EHR.Entities.EHR_RUS_HTZ230)Fields["EhrRusHtz230"].Value; } set { Fields["EhrRusHtz230"].Value = value; } }
	/// <summary>
	/// Протокол пункции и переноса репродуктивного материала
	/// </summary>
		public CDA_DGN_VRT_PROTOCOL CdaDgnVrtProtocol { get { return (CDA_DGN_VRT_PROTOCOL)Fields["CdaDgnVrtProtocol"].Value; } set { Fields["CdaDgnVrtProtocol"].Value = value; } }

		#endregion

		#region Get instance members

			/// <summary>
			///  Получение экземпляра данного типа.
			/// </summary>
			/// <param name="isNew"> По умолчанию true. В случае false будет возвращен пустой экземпляр </param>
			public static CDA_VRT_DGN_HTZ230 GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_DGN_HTZ230)GetInstance(CDA_VRT_DGN_HTZ230._Entity, isNew);
				}
				else
				{
					return (CDA_VRT_DGN_HTZ230)apartment.GetInstance(CDA_VRT_DGN_HTZ230._Entity, isNew);
				}
			}
			/// <summary>
			///  Получение экземпляра данного типа на основе первичного ключа.
			/// </summary>
			/// <param name="primaryKey"> Первичный ключ загружаемой сущности </param>
			public static CDA_VRT_DGN_HTZ230 GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_DGN_HTZ230)GetInstance(CDA_VRT_DGN_HTZ230._Entity, primaryKey);
				}
				else
				{
					return (CDA_VRT_DGN_HTZ230)apartment.GetInstance(CDA_VRT_DGN_HTZ230._Entity, primaryKey);
				}
			}
		#endregion
	}
}
