/*
 * Represents a link record with one Guid identifier and two references, one to an
 * EHR_RUS_QBREEMVDRU entity and one to a CDA_ONKO_SECTION_EPICRISIS_DAILY record. Its description
 * calls it the link of a daily examination with an instrumental study. Each instance stands for
 * one pairing, so a daily section tied to three such entities needs three instances. Values live
 * only in the inherited Fields collection, read by name through typed properties. Static
 * GetInstance overloads obtain instances globally or through an Apartment, and KernelGetObject
 * returns this concrete type to the base class.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// No instance fields of its own; serialization relies on the base class via the protected
	/// SerializationInfo constructor.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK : AKUZDataObject
	{
		
		#region Имена полей в БД
		/// <summary>
		/// Keys into Fields; the a prefix marks the plain identifier and the p prefix marks the two
		/// references, whose getters unwrap Value.
		/// </summary>
		public const string aCdaOnkoEpicrisisDailyQbreemvdruLinkID = "CdaOnkoEpicrisisDailyQbreemvdruLinkID";
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		public const string pCdaOnkoSectionEpicrisisDaily = "CdaOnkoSectionEpicrisisDaily";
		#endregion
		
		public const string ObjectDescription = "Связка ежедневного осмотра с инструментальным исследованием";
		/// <summary>
		/// Entity name shared by the public constructor and both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK";
        #region Constructors
		
		public CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK() : base(_Entity) { }
		protected CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		            protected CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		/// <summary>
		/// Built once per type so expressions can name these fields without repeating the string
		/// literals.
		/// </summary>
		public static readonly StepString siaCdaOnkoEpicrisisDailyQbreemvdruLinkID = new StepString(aCdaOnkoEpicrisisDailyQbreemvdruLinkID);
		public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
		public static readonly StepString sipCdaOnkoSectionEpicrisisDaily = new StepString(pCdaOnkoSectionEpicrisisDaily);

		#region override KernelGetObject
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName, so the new object keeps whatever name this one was created
			// under.
			return new CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK(this.DataName);
		}
		#endregion
		#region Get Properties
		/// <summary>
		/// Returns the identifier field object itself; there is no setter because callers write
		/// through the field.
		/// </summary>
		public GuidField CdaOnkoEpicrisisDailyQbreemvdruLinkID
		{
			get { return  (GuidField)Fields[aCdaOnkoEpicrisisDailyQbreemvdruLinkID]; }
		}
		/// <summary>
		/// Setting null stores null; reading casts Value, throwing InvalidCastException if it holds
		/// another type.
		/// </summary>
		public EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
			get { return  (EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
			set { Fields[pEhrRusQbreemvdru].Value = value; }
		}
		public CDA_ONKO_SECTION_EPICRISIS_DAILY CdaOnkoSectionEpicrisisDaily
        {
			get { return  (CDA_ONKO_SECTION_EPICRISIS_DAILY)Fields[pCdaOnkoSectionEpicrisisDaily].Value; }
			set { Fields[pCdaOnkoSectionEpicrisisDaily].Value = value; }
		}
		
		#endregion
		#region Статические методы

		/// <summary>
		/// Chooses between the inherited static lookup and the apartment's own; GetInstance() alone
		/// asks for a new record.
		/// </summary>
		public static CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK)GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key; a null result stays null after the cast.
		/// </summary>
		public static CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK)apartment.GetInstance(_Entity, primaryKey);
		}




		#endregion

		
	}
}
