/*
 * Records one earlier blood or blood-component transfusion with its date, a link to an
 * EHR_RUS_39CQBH3PUL entity and its owning CDA_SECTION_TRANSFUSION_HISTORY section, the same
 * section type CDA_PREVIOUSLY_OCCURING_COMLICATIONS points to. The date is read as a
 * DateTimeField, and the two links through the Value of keyed base Fields entries. Objects are
 * made through GetInstance with or without an apartment, or by the base via KernelGetObject;
 * validation is left entirely to the base.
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
	/// Ранее проведенные переливания крови и ее компонентов
	/// </summary>
	[Serializable]
	public class CDA_PREVIOUS_BLOOD_TRANSFUSIONS : AKUZDataObject
	{
		#region [Константы]
		public const string aCdaPreviousBloodTransfusionsID = "CdaPreviousBloodTransfusionsID"; 
		/// <summary>
		/// Read through a DateTimeField; this class puts no range or required check on it.
		/// </summary>
		public const string aDateTransfusion = "DateTransfusion"; 
		public const string pCdaSectionTransfusionHistory = "CdaSectionTransfusionHistory"; 
		public const string pEhrRus39CQBH3PUL = "EhrRus39CQBH3PUL"; 
		public const string ObjectDescription = "Ранее проведенные переливания крови и ее компонентов"; 
		public const string _Entity = "AKUZ.CDA_PREVIOUS_BLOOD_TRANSFUSIONS"; 
		#endregion [Константы]

		#region Конструкторы
		/// <summary>
		/// Public constructor that hands the entity name to the base; the GetInstance overloads use
		/// the same name through the base or the apartment.
		/// </summary>
		public CDA_PREVIOUS_BLOOD_TRANSFUSIONS ()
			: base(_Entity)
		{
		}


		protected CDA_PREVIOUS_BLOOD_TRANSFUSIONS(string DataName) : base (DataName)
		{
		}


		protected CDA_PREVIOUS_BLOOD_TRANSFUSIONS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Serialization constructor; the base restores all state.
		/// </summary>
		protected CDA_PREVIOUS_BLOOD_TRANSFUSIONS(System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context):base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PREVIOUS_BLOOD_TRANSFUSIONS(od, apartment, pkValue);
		}


		/// <summary>
		/// Builds a new object of this type from the current DataName alone.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_PREVIOUS_BLOOD_TRANSFUSIONS(this.DataName);
		}


		#endregion Конструкторы

		#region [Поля и Объекты]
		public GuidField CdaPreviousBloodTransfusionsID
		{
			 get
			 {
				return ((GuidField)(Fields[aCdaPreviousBloodTransfusionsID]));
			 }
		}


		/// <summary>
		/// дата трансфузии
		/// </summary>
		public DateTimeField DateTransfusion
		{
			 get
			 {
				return ((DateTimeField)(Fields[aDateTransfusion]));
			 }
		}


		public CDA_SECTION_TRANSFUSION_HISTORY CdaSectionTransfusionHistory
		{
			 get
			 {
				return ((CDA_SECTION_TRANSFUSION_HISTORY)(Fields[pCdaSectionTransfusionHistory].Value));
			 }
			 set
			 {
				Fields[pCdaSectionTransfusionHistory].Value = value;
			 }
		}


		/// <summary>
		/// Returns null when unset; assigning stores the object in the field Value, and a value of
		/// another type later makes the getter's cast throw.
		/// </summary>
		public EHR_RUS_39CQBH3PUL EhrRus39CQBH3PUL
		{
			 get
			 {
				return ((EHR_RUS_39CQBH3PUL)(Fields[pEhrRus39CQBH3PUL].Value));
			 }
			 set
			 {
				Fields[pEhrRus39CQBH3PUL].Value = value;
			 }
		}
		#endregion [Поля и Объекты]

		#region [Отрасль]
		public static CDA_PREVIOUS_BLOOD_TRANSFUSIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PREVIOUS_BLOOD_TRANSFUSIONS)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PREVIOUS_BLOOD_TRANSFUSIONS)apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// A bool argument selects the isNew overload, not this one; otherwise the key is looked up
		/// via the apartment or, when it is null, via the static base lookup.
		/// </summary>
		public static CDA_PREVIOUS_BLOOD_TRANSFUSIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PREVIOUS_BLOOD_TRANSFUSIONS)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PREVIOUS_BLOOD_TRANSFUSIONS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion [Отрасль]

		#region Функционал объекта
		#endregion Функционал объекта

		#region [Константы и Шаги]
		public static readonly StepString 
			siaCdaPreviousBloodTransfusionsID = new StepString(aCdaPreviousBloodTransfusionsID), 
			siaDateTransfusion = new StepString(aDateTransfusion), 
			sipCdaSectionTransfusionHistory = new StepString(pCdaSectionTransfusionHistory), 
			sipEhrRus39CQBH3PUL = new StepString(pEhrRus39CQBH3PUL);
		#endregion [Константы и Шаги]
	}
}
