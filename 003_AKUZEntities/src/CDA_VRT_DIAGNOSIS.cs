/*
 * Maps one record of AKUZ.CDA_VRT_DIAGNOSIS onto the inherited Fields store. A record holds a
 * free-text description, an MKB code and its name, plus a link to a CDA_SECTION_VRT_DGN. The three
 * text values are exposed as StringField objects, so callers read and write through the field, not
 * the property. The section link is a reference property that casts Fields[...].Value. GetInstance
 * creates or loads records under the _Entity name, and the KernelGetObject overrides let the base
 * class produce instances of this class.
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
	/// Диагноз заболевания
	///</summary>
	[Serializable]
	public class CDA_VRT_DIAGNOSIS : AKUZDataObject
	{
		public const string aCdaVrtDiagnosisID = "CdaVrtDiagnosisID";
		public const string aMedDesc = "MedDesc";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		/// <summary>
		/// The key and property are named CdaSectionVrtPurpose but hold a CDA_SECTION_VRT_DGN, as
		/// the cast in the property shows. Fields is indexed by this key text, not by the type
		/// name.
		/// </summary>
		public const string pCdaSectionVrtPurpose = "CdaSectionVrtPurpose";
		public const string ObjectDescription = "Диагноз заболевания";
		public const string _Entity = "AKUZ.CDA_VRT_DIAGNOSIS";
		public static readonly StepString siaCdaVrtDiagnosisID = new StepString("CdaVrtDiagnosisID");
		public static readonly StepString siaMedDesc = new StepString("MedDesc");
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
		public static readonly StepString sipCdaSectionVrtPurpose = new StepString("CdaSectionVrtPurpose");
		#region SystemRegion
		public CDA_VRT_DIAGNOSIS() : base("AKUZ.CDA_VRT_DIAGNOSIS") { }

	/// <summary>
	/// Конструктор для иерархических табличных секций
	/// </summary>
	protected CDA_VRT_DIAGNOSIS(string DataName) : base(DataName) {}

		protected CDA_VRT_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_DIAGNOSIS(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_DIAGNOSIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_DIAGNOSIS(this.DataName);
		}
		#endregion

		#region Properties
		public GuidField CdaVrtDiagnosisID { get { return (GuidField)Fields[aCdaVrtDiagnosisID]; } }
	/// <summary>
	/// Диагноз
	/// </summary>
		public StringField MedDesc  { get { return (StringField)Fields["MedDesc"]; } }
	/// <summary>
	/// Код диагноза
	/// </summary>
		public StringField MkbCode  { get { return (StringField)Fields["MkbCode"]; } }
	/// <summary>
	/// Наименование диагноза
	/// </summary>
		public StringField MkbDesc  { get { return (StringField)Fields["MkbDesc"]; } }
		/// <summary>
		/// Reading returns null when no section is linked, since casting a null Value to a class
		/// yields null. A Value of another type throws InvalidCastException.
		/// </summary>
		public CDA_SECTION_VRT_DGN CdaSectionVrtPurpose { get { return (CDA_SECTION_VRT_DGN)Fields["CdaSectionVrtPurpose"].Value; } set { Fields["CdaSectionVrtPurpose"].Value = value; } }

		#endregion

		#region Get instance members

			/// <summary>
			///  Получение экземпляра данного типа.
			/// </summary>
			/// <param name="isNew"> По умолчанию true. В случае false будет возвращен пустой экземпляр </param>
			public static CDA_VRT_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
			{
				// With no apartment the inherited static lookup is used; otherwise the request
				// goes to that Apartment. Either result is cast to this class, so an object of
				// another type throws.
				if (apartment == null)
				{
					return (CDA_VRT_DIAGNOSIS)GetInstance(CDA_VRT_DIAGNOSIS._Entity, isNew);
				}
				else
				{
					return (CDA_VRT_DIAGNOSIS)apartment.GetInstance(CDA_VRT_DIAGNOSIS._Entity, isNew);
				}
			}
			/// <summary>
			///  Получение экземпляра данного типа на основе первичного ключа.
			/// </summary>
			/// <param name="primaryKey"> Первичный ключ загружаемой сущности </param>
			public static CDA_VRT_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_VRT_DIAGNOSIS)GetInstance(CDA_VRT_DIAGNOSIS._Entity, primaryKey);
				}
				else
				{
					return (CDA_VRT_DIAGNOSIS)apartment.GetInstance(CDA_VRT_DIAGNOSIS._Entity, primaryKey);
				}
			}
		#endregion
	}
}
