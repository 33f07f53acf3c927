/*
 * Maps the stored entity AKUZ.CDA_SUM_NEWBORN_RENMEZO onto typed properties over the base class's
 * Fields dictionary. Every property reads or writes an entry of Fields under a name constant, so
 * this class holds no value in a C# field of its own. Instances come from the static GetInstance
 * overloads, which pass the entity name either to the global BaseObject factory or to a given
 * Apartment. The framework then calls back into KernelGetObject to construct this type. The object
 * carries a GUID key field, two references to other entities and two child lists.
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
	public class CDA_SUM_NEWBORN_RENMEZO: AKUZDataObject
	{
		#region CDA_SUM_NEWBORN_RENMEZO
		/// <summary>
		/// The public constructor uses the same entity name as _Entity. If one is changed without
		/// the other, objects made with new and objects made by GetInstance would refer to
		/// different descriptions.
		/// </summary>
		public CDA_SUM_NEWBORN_RENMEZO(): base("AKUZ.CDA_SUM_NEWBORN_RENMEZO") {}
		
		protected CDA_SUM_NEWBORN_RENMEZO(string DataName): base(DataName) {}
		
		protected CDA_SUM_NEWBORN_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		
		protected CDA_SUM_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context): base(info, context) {}

		/// <summary>
		/// Framework callback: each KernelGetObject override returns a new instance of this exact
		/// type, which is why the factory result can be cast to CDA_SUM_NEWBORN_RENMEZO in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SUM_NEWBORN_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SUM_NEWBORN_RENMEZO(this.DataName);
		}
		#endregion
		
		#region Members
		public const string aCdaSumNewbornRenmezoID = "CdaSumNewbornRenmezoID";
		public static readonly StepString siaCdaSumNewbornRenmezoID = new StepString(aCdaSumNewbornRenmezoID);
		public GuidField CdaSumNewbornRenmezoID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSumNewbornRenmezoID];
			}
		}
	

		public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
		public static readonly StepString sipCdaNewbornRenmezo = new StepString(pCdaNewbornRenmezo);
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

		public const string pCdaNewborn = "CdaNewborn";
		public static readonly StepString sipCdaNewborn = new StepString(pCdaNewborn);
		public  CDA_NEWBORN CdaNewborn
		{
			get
			{
				return (CDA_NEWBORN)this.Fields[pCdaNewborn].Value;
			}
			set
			{
				this.Fields[pCdaNewborn].Value = value;
			}
		}

		public const string cCdaMedicaments = "CdaMedicaments";
		public static readonly StepString sicCdaMedicaments = new StepString(cCdaMedicaments);
		public ChildList CdaMedicaments
		{
			get
			{
				return (ChildList)this.Fields[cCdaMedicaments];
			}
		}
	

		public const string cCdaNonMedicaments = "CdaNonMedicaments";
		public static readonly StepString sicCdaNonMedicaments = new StepString(cCdaNonMedicaments);
		public ChildList CdaNonMedicaments
		{
			get
			{
				return (ChildList)this.Fields[cCdaNonMedicaments];
			}
		}
	

		#endregion
		#region Methods

		/// <summary>
		/// A call with no arguments resolves to this overload, because the other one requires a
		/// key. GetInstance() therefore asks the global factory for a new object with isNew = true.
		/// </summary>
		public static CDA_SUM_NEWBORN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment==null)
				return (CDA_SUM_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SUM_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
	
		
		/// <summary>
		/// A bool boxed as object, as in GetInstance((object)true), lands here rather than in the
		/// bool overload and is passed on as a primary key.
		/// </summary>
		public static CDA_SUM_NEWBORN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment==null)
return (CDA_SUM_NEWBORN_RENMEZO) BaseObject.GetInstance(_Entity, primaryKey);
			else
return (CDA_SUM_NEWBORN_RENMEZO) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		public 		const string ObjectDescription = "Проведенное лечение";
		#region DataObject Members

		public const string _Entity = "AKUZ.CDA_SUM_NEWBORN_RENMEZO";


		#endregion
	}
}
