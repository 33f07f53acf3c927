/*
 * Maps the entity AKUZ.CDA_VITALPARAM_NEWBORN_RENMEZO onto its Fields dictionary with a GUID key
 * field, a reference to a CDA_NEWBORN_RENMEZO and a child list. Instances come from the
 * GetInstance overloads through the global factory or an Apartment, and KernelGetObject lets the
 * framework construct this exact type.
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
	public class CDA_VITALPARAM_NEWBORN_RENMEZO: AKUZDataObject
	{
		#region CDA_VITALPARAM_NEWBORN_RENMEZO
		public CDA_VITALPARAM_NEWBORN_RENMEZO(): base("AKUZ.CDA_VITALPARAM_NEWBORN_RENMEZO") {}
		
		protected CDA_VITALPARAM_NEWBORN_RENMEZO(string DataName): base(DataName) {}
		
		protected CDA_VITALPARAM_NEWBORN_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		
		/// <summary>
		/// Used when a serialized object is restored. This class declares no instance fields, so it
		/// only forwards info and context to the base.
		/// </summary>
		protected CDA_VITALPARAM_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context): base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_VITALPARAM_NEWBORN_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITALPARAM_NEWBORN_RENMEZO(this.DataName);
		}
		#endregion
		
		#region Members
		public const string aCdaVitalparamNewbornRenmezoID = "CdaVitalparamNewbornRenmezoID";
		public static readonly StepString siaCdaVitalparamNewbornRenmezoID = new StepString(aCdaVitalparamNewbornRenmezoID);
		public GuidField CdaVitalparamNewbornRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaVitalparamNewbornRenmezoID];
			}
		}
	

		public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
		public static readonly StepString sipCdaNewbornRenmezo = new StepString(pCdaNewbornRenmezo);
		/// <summary>
		/// The getter returns null when the field's Value is null; the setter writes straight into
		/// Value.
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

		public const string cCdaVpInSectionAkeneos = "CdaVpInSectionAkeneos";
		public static readonly StepString sicCdaVpInSectionAkeneos = new StepString(cCdaVpInSectionAkeneos);
		/// <summary>
		/// Read-only list property; items are added to or removed from the returned ChildList.
		/// </summary>
		public ChildList CdaVpInSectionAkeneos
		{
			get
			{
				return (ChildList)this.Fields[cCdaVpInSectionAkeneos];
			}
		}
	

		#endregion
		#region Methods

		/// <summary>
		/// isNew defaults to true, so GetInstance() and GetInstance(apartment: a) both request a
		/// new object.
		/// </summary>
		public static CDA_VITALPARAM_NEWBORN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment==null)
				return (CDA_VITALPARAM_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITALPARAM_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
	
		
		public static CDA_VITALPARAM_NEWBORN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment==null)
return (CDA_VITALPARAM_NEWBORN_RENMEZO) BaseObject.GetInstance(_Entity, primaryKey);
			else
return (CDA_VITALPARAM_NEWBORN_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		public 		const string ObjectDescription = "Витальные параметры (новорожденный)";
		#region DataObject Members

		/// <summary>
		/// Names the entity for both GetInstance overloads and matches the string given to the
		/// public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VITALPARAM_NEWBORN_RENMEZO";


		#endregion
	}
}
