/*
 * Binds the entity AKUZ.CDA_SUR_NEWBORN_RENMEZO to typed properties over its Fields dictionary: a
 * GUID key field, one entity reference read and written through the field's Value, and one child
 * list. Objects are obtained through the GetInstance overloads, which choose between the global
 * BaseObject factory and a supplied Apartment. The framework constructs them through the
 * KernelGetObject overrides.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SUR_NEWBORN_RENMEZO: AKUZDataObject
	{
		#region CDA_SUR_NEWBORN_RENMEZO
		public CDA_SUR_NEWBORN_RENMEZO(): base("AKUZ.CDA_SUR_NEWBORN_RENMEZO") {}
		
		protected CDA_SUR_NEWBORN_RENMEZO(string DataName): base(DataName) {}
		
		protected CDA_SUR_NEWBORN_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		
		/// <summary>
		/// Deserialization constructor. This class declares no instance fields, so it only forwards
		/// the stored info and context to the base.
		/// </summary>
		protected CDA_SUR_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context): base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SUR_NEWBORN_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUR_NEWBORN_RENMEZO(this.DataName);
		}
		#endregion
		
		#region Members
		public const string aCdaSurNewbornRenmezoID = "CdaSurNewbornRenmezoID";
		public static readonly StepString siaCdaSurNewbornRenmezoID = new StepString(aCdaSurNewbornRenmezoID);
		public GuidField CdaSurNewbornRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSurNewbornRenmezoID];
			}
		}
	

		public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
		public static readonly StepString sipCdaNewbornRenmezo = new StepString(pCdaNewbornRenmezo);
		/// <summary>
		/// The getter casts the stored Value. If Value holds null the result is null, while an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public  CDA_NEWBORN_RENMEZO CdaNewbornRenmezo
		{
			get
			{
				return (CDA_NEWBORN_RENMEZO)this.Fields[pCdaNewbornRenmezo].Value;
			}
			set
			{
				this.Fields[pCdaNewbornRenmezo].Value = value;
			}
		}

		public const string cCdaOperationAkeneos = "CdaOperationAkeneos";
		public static readonly StepString sicCdaOperationAkeneos = new StepString(cCdaOperationAkeneos);
		/// <summary>
		/// Getter only: callers change the list's contents, never the list instance itself.
		/// </summary>
		public ChildList CdaOperationAkeneos
		{
			get
			{
				return (ChildList)this.Fields[cCdaOperationAkeneos];
			}
		}
	

		#endregion
		#region Methods

		public static CDA_SUR_NEWBORN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment==null)
				return (CDA_SUR_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SUR_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
	
		
		/// <summary>
		/// Loads an existing object by key instead of creating one. The key is passed on as object,
		/// so its type is not checked here.
		/// </summary>
		public static CDA_SUR_NEWBORN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment==null)
return (CDA_SUR_NEWBORN_RENMEZO) BaseObject.GetInstance(_Entity, primaryKey);
			else
return (CDA_SUR_NEWBORN_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		public 		const string ObjectDescription = "Секция: Хирургические вмешательства (новорожденный)";
		#region DataObject Members

		public const string _Entity = "AKUZ.CDA_SUR_NEWBORN_RENMEZO";


		#endregion
	}
}
