/*
 * Holds one prescribed drug's details: start and end dates, a link to its prescribed-drugs
 * section, a link to an EHR_RUS_9A9G09E8KL entity and a child list of usage instructions. Each
 * property casts an entry of the base Fields collection found by its string key, and the
 * StepString fields repeat those keys as paths. There are no validation or required-attribute
 * overrides, so its checks are whatever the base class does, and an empty instruction list is not
 * rejected here.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Common.Collections;
using PriteTra.Description;
using EHR.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о назначенном препарате
	/// </summary>
	[Serializable]
	public class CDA_PRESCRIBED_DRUG_INFO : AKUZDataObject
	{
		#region [Константы]
		public const string aCdaPrescribedDrugInfoID = "CdaPrescribedDrugInfoID"; 
		/// <summary>
		/// Both date keys map to DateTimeField entries; the code sets no order between start and
		/// end.
		/// </summary>
		public const string aDateStartDrug = "DateStartDrug"; 
		public const string aDateEndDrug = "DateEndDrug"; 
		public const string pCdaSectionPrescribedDrugs = "CdaSectionPrescribedDrugs"; 
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl"; 
		public const string cCdaInstructionsUseDrugs = "CdaInstructionsUseDrugs"; 
		public const string ObjectDescription = "Сведения о назначенном препарате"; 
		public const string _Entity = "AKUZ.CDA_PRESCRIBED_DRUG_INFO"; 
		#endregion [Константы]

		#region Конструкторы
		public CDA_PRESCRIBED_DRUG_INFO ()
			: base(_Entity)
		{
		}


		protected CDA_PRESCRIBED_DRUG_INFO(string DataName) : base (DataName)
		{
		}


		/// <summary>
		/// Used by KernelGetObject so objects the base class builds through that hook carry this
		/// concrete type with the given description, apartment and key.
		/// </summary>
		protected CDA_PRESCRIBED_DRUG_INFO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Lets the base restore the object from serialized data; this class adds no state of its
		/// own.
		/// </summary>
		protected CDA_PRESCRIBED_DRUG_INFO(System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context):base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PRESCRIBED_DRUG_INFO(od, apartment, pkValue);
		}


		protected override BaseObject KernelGetObject()
		{
			return new CDA_PRESCRIBED_DRUG_INFO(this.DataName);
		}


		#endregion Конструкторы

		#region [Поля и Объекты]
		public GuidField CdaPrescribedDrugInfoID
		{
			 get
			 {
				return ((GuidField)(Fields[aCdaPrescribedDrugInfoID]));
			 }
		}


		public DateTimeField DateStartDrug
		{
			 get
			 {
				return ((DateTimeField)(Fields[aDateStartDrug]));
			 }
		}


		public DateTimeField DateEndDrug
		{
			 get
			 {
				return ((DateTimeField)(Fields[aDateEndDrug]));
			 }
		}


		/// <summary>
		/// Раздел Назначенные препараты
		/// </summary>
		public CDA_SECTION_PRESCRIBED_DRUGS CdaSectionPrescribedDrugs
		{
			 get
			 {
				// The getter yields null when no section is set; a value of another type makes the
				// cast throw InvalidCastException.
				return ((CDA_SECTION_PRESCRIBED_DRUGS)(Fields[pCdaSectionPrescribedDrugs].Value));
			 }
			 set
			 {
				Fields[pCdaSectionPrescribedDrugs].Value = value;
			 }
		}


		public EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
		{
			 get
			 {
				return ((EHR_RUS_9A9G09E8KL)(Fields[pEhrRus9a9g09e8kl].Value));
			 }
			 set
			 {
				Fields[pEhrRus9a9g09e8kl].Value = value;
			 }
		}


		/// <summary>
		/// Инструкции по приему препарата
		/// </summary>
		public ChildList CdaInstructionsUseDrugs
		{
			 get
			 {
				return ((ChildList)(Fields[cCdaInstructionsUseDrugs]));
			 }
		}
		#endregion [Поля и Объекты]

		#region [Отрасль]
		public static CDA_PRESCRIBED_DRUG_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRESCRIBED_DRUG_INFO)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PRESCRIBED_DRUG_INFO)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Loads by primary key through the given apartment, or through the static base lookup when
		/// apartment is null; passing a bool here instead selects the isNew overload.
		/// </summary>
		public static CDA_PRESCRIBED_DRUG_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRESCRIBED_DRUG_INFO)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PRESCRIBED_DRUG_INFO)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion [Отрасль]

		#region Функционал объекта
		#endregion Функционал объекта

		#region [Константы и Шаги]
		/// <summary>
		/// Path versions of the field keys, for framework calls that take StepString paths, such as
		/// validation and required-attribute lists.
		/// </summary>
		public static readonly StepString 
			siaCdaPrescribedDrugInfoID = new StepString(aCdaPrescribedDrugInfoID), 
			siaDateStartDrug = new StepString(aDateStartDrug), 
			siaDateEndDrug = new StepString(aDateEndDrug), 
			sipCdaSectionPrescribedDrugs = new StepString(pCdaSectionPrescribedDrugs), 
			sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl), 
			sicCdaInstructionsUseDrugs = new StepString(cCdaInstructionsUseDrugs);
		#endregion [Константы и Шаги]
	}
}
