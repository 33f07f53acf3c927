/*
 * Records one earlier complication of a blood or blood-component transfusion as a link to an
 * EHR_RUS_T223619B9Q entity, owned by a CDA_SECTION_TRANSFUSION_HISTORY section that
 * CDA_PREVIOUS_BLOOD_TRANSFUSIONS also references. Both links are stored in the Value of base
 * Fields entries found by key, the ID is exposed as a GuidField, and instances come from the
 * static GetInstance overloads or the KernelGetObject hooks. The class adds no validation of its
 * own.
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
	/// Ранее возникавшие осложнения при переливании крови и ее компонентов
	/// </summary>
	[Serializable]
	public class CDA_PREVIOUSLY_OCCURING_COMLICATIONS : AKUZDataObject
	{
		#region [Константы]
		/// <summary>
		/// Properties and the StepStrings below both use these keys, so changing a value affects
		/// lookups and paths together.
		/// </summary>
		public const string aCdaPreviouslyOccuringComlicationsID = "CdaPreviouslyOccuringComlicationsID"; 
		public const string pCdaSectionTransfusionHistory = "CdaSectionTransfusionHistory"; 
		public const string pEhrRusT223619B9Q = "EhrRusT223619B9Q"; 
		public const string ObjectDescription = "Ранее возникавшие осложнения при переливании крови и ее компонентов"; 
		public const string _Entity = "AKUZ.CDA_PREVIOUSLY_OCCURING_COMLICATIONS"; 
		#endregion [Константы]

		#region Конструкторы
		public CDA_PREVIOUSLY_OCCURING_COMLICATIONS ()
			: base(_Entity)
		{
		}


		protected CDA_PREVIOUSLY_OCCURING_COMLICATIONS(string DataName) : base (DataName)
		{
		}


		/// <summary>
		/// Constructor used by the KernelGetObject overload that receives a description, apartment
		/// and key.
		/// </summary>
		protected CDA_PREVIOUSLY_OCCURING_COMLICATIONS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		protected CDA_PREVIOUSLY_OCCURING_COMLICATIONS(System.Runtime.Serialization.SerializationInfo info,
		System.Runtime.Serialization.StreamingContext context):base(info, context)
		{

		}

		/// <summary>
		/// Lets the base class produce objects of this concrete type; the second hook carries over
		/// only DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_PREVIOUSLY_OCCURING_COMLICATIONS(od, apartment, pkValue);
		}


		protected override BaseObject KernelGetObject()
		{
			return new CDA_PREVIOUSLY_OCCURING_COMLICATIONS(this.DataName);
		}


		#endregion Конструкторы

		#region [Поля и Объекты]
		public GuidField CdaPreviouslyOccuringComlicationsID
		{
			 get
			 {
				return ((GuidField)(Fields[aCdaPreviouslyOccuringComlicationsID]));
			 }
		}


		public CDA_SECTION_TRANSFUSION_HISTORY CdaSectionTransfusionHistory
		{
			 get
			 {
				// Null when unset; a stored value of another type makes the cast throw
				// InvalidCastException.
				return ((CDA_SECTION_TRANSFUSION_HISTORY)(Fields[pCdaSectionTransfusionHistory].Value));
			 }
			 set
			 {
				Fields[pCdaSectionTransfusionHistory].Value = value;
			 }
		}


		public EHR_RUS_T223619B9Q EhrRusT223619B9Q
		{
			 get
			 {
				return ((EHR_RUS_T223619B9Q)(Fields[pEhrRusT223619B9Q].Value));
			 }
			 set
			 {
				Fields[pEhrRusT223619B9Q].Value = value;
			 }
		}
		#endregion [Поля и Объекты]

		#region [Отрасль]
		/// <summary>
		/// Creates or fetches by entity name through the apartment when one is given, else through
		/// the static base lookup; isNew defaults to true.
		/// </summary>
		public static CDA_PREVIOUSLY_OCCURING_COMLICATIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PREVIOUSLY_OCCURING_COMLICATIONS)GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PREVIOUSLY_OCCURING_COMLICATIONS)apartment.GetInstance(_Entity, isNew);
			}
		}


		public static CDA_PREVIOUSLY_OCCURING_COMLICATIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PREVIOUSLY_OCCURING_COMLICATIONS)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PREVIOUSLY_OCCURING_COMLICATIONS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion [Отрасль]

		#region Функционал объекта
		#endregion Функционал объекта

		#region [Константы и Шаги]
		/// <summary>
		/// Path forms of the keys for framework calls that take StepString.
		/// </summary>
		public static readonly StepString 
			siaCdaPreviouslyOccuringComlicationsID = new StepString(aCdaPreviouslyOccuringComlicationsID), 
			sipCdaSectionTransfusionHistory = new StepString(pCdaSectionTransfusionHistory), 
			sipEhrRusT223619B9Q = new StepString(pEhrRusT223619B9Q);
		#endregion [Константы и Шаги]
	}
}
