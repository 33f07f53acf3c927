/*
 * Holds one cause of death found at autopsy: two string fields, MkbCode and MkbDesc, a link to an
 * EHR_RUS_E41M7DRDQJ entity exposed as PrichinSmerti, and a link to its
 * CDA_SECTION_AUTOPSYRESINFO_AUTOPSY section. All values come from the base Fields collection by
 * key, with links kept in the entries' Value. No validation overrides are defined, so nothing here
 * ties the string fields to the linked entity.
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
	/// Причина смерти
	/// </summary>
	[Serializable]
	public class CDA_PRICHIN_SM_AUTOPSY : AKUZDataObject
	{
		#region [Константы]
		public const string aCdaPrichinSmAutopsyID = "CdaPrichinSmAutopsyID"; 
		/// <summary>
		/// Plain StringField entries, with no length or format check in this class.
		/// </summary>
		public const string aMkbCode = "MkbCode"; 
		public const string aMkbDesc = "MkbDesc"; 
		/// <summary>
		/// The key, property name and StepString use PrichinSmerti, while the stored type is
		/// EHR_RUS_E41M7DRDQJ.
		/// </summary>
		public const string pPrichinSmerti = "PrichinSmerti"; 
		public const string pCdaSectionAutopsyresinfoAutopsy = "CdaSectionAutopsyresinfoAutopsy"; 
		public const string ObjectDescription = "Причина смерти"; 
		public const string _Entity = "AKUZ.CDA_PRICHIN_SM_AUTOPSY"; 
		#endregion [Константы]

		#region Конструкторы
		public CDA_PRICHIN_SM_AUTOPSY ()
			: base(_Entity)
		{
		}


		protected CDA_PRICHIN_SM_AUTOPSY(string DataName) : base (DataName)
		{
		}


		/// <summary>
		/// Called by KernelGetObject with a description, apartment and key so the base obtains this
		/// concrete type.
		/// </summary>
		protected CDA_PRICHIN_SM_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_PRICHIN_SM_AUTOPSY(System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context):base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PRICHIN_SM_AUTOPSY(od, apartment, pkValue);
		}


		protected override BaseObject KernelGetObject()
		{
			return new CDA_PRICHIN_SM_AUTOPSY(this.DataName);
		}


		#endregion Конструкторы

		#region [Поля и Объекты]
		public GuidField CdaPrichinSmAutopsyID
		{
			 get
			 {
				return ((GuidField)(Fields[aCdaPrichinSmAutopsyID]));
			 }
		}


		public StringField MkbCode
		{
			 get
			 {
				return ((StringField)(Fields[aMkbCode]));
			 }
		}


		public StringField MkbDesc
		{
			 get
			 {
				return ((StringField)(Fields[aMkbDesc]));
			 }
		}


		/// <summary>
		/// Причина смерти
		/// </summary>
		public EHR_RUS_E41M7DRDQJ PrichinSmerti
		{
			 get
			 {
				// Null when unset; a stored value of another type makes the cast throw
				// InvalidCastException.
				return ((EHR_RUS_E41M7DRDQJ)(Fields[pPrichinSmerti].Value));
			 }
			 set
			 {
				Fields[pPrichinSmerti].Value = value;
			 }
		}


		/// <summary>
		/// Аутопсия. Диагноз, подтвержденный вскрытием
		/// </summary>
		public CDA_SECTION_AUTOPSYRESINFO_AUTOPSY CdaSectionAutopsyresinfoAutopsy
		{
			 get
			 {
				return ((CDA_SECTION_AUTOPSYRESINFO_AUTOPSY)(Fields[pCdaSectionAutopsyresinfoAutopsy].Value));
			 }
			 set
			 {
				Fields[pCdaSectionAutopsyresinfoAutopsy].Value = value;
			 }
		}
		#endregion [Поля и Объекты]

		#region [Отрасль]
		/// <summary>
		/// Falls back to the static base lookup when apartment is null; a call with no arguments
		/// lands here with isNew true.
		/// </summary>
		public static CDA_PRICHIN_SM_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRICHIN_SM_AUTOPSY)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PRICHIN_SM_AUTOPSY)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Loads by key via the apartment or the base lookup; passing a bool would select the isNew
		/// overload instead.
		/// </summary>
		public static CDA_PRICHIN_SM_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PRICHIN_SM_AUTOPSY)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PRICHIN_SM_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion [Отрасль]

		#region Функционал объекта
		#endregion Функционал объекта

		#region [Константы и Шаги]
		/// <summary>
		/// Path forms of all five keys, built once when the class initialises.
		/// </summary>
		public static readonly StepString 
			siaCdaPrichinSmAutopsyID = new StepString(aCdaPrichinSmAutopsyID), 
			siaMkbCode = new StepString(aMkbCode), 
			siaMkbDesc = new StepString(aMkbDesc), 
			sipPrichinSmerti = new StepString(pPrichinSmerti), 
			sipCdaSectionAutopsyresinfoAutopsy = new StepString(pCdaSectionAutopsyresinfoAutopsy);
		#endregion [Константы и Шаги]
	}
}
