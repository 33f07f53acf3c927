/*
 * Holds a surgical-operations section: a GUID key, the parent reference CdaNorviNex and one child
 * list of operations. Every property reads its field from the inherited Fields collection by name.
 * Objects come from GetInstance or from the kernel through KernelGetObject. GetRequiredAttributes
 * supplies per-item paths for the list, and InternalValidate runs item validation when the list is
 * not empty.
 */
using System; 
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Common; 
using PriteTra.Entities;
using PriteTra.Expression; 
using PriteTra.Description; 
using PriteTra.Common.Fields;
using PriteTra.Common.Collections; 
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	#region CDA_SECTION_SUR_KAS_RENMEZO

	/// <summary>
	/// Surgical-operations section tied to a CDA_KAS_RENMEZO record. Its only rule of its own is
	/// validating its operation list.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SUR_KAS_RENMEZO : AKUZDataObject 
	{
		#region Имена полей
		
		/// <summary>
		/// The key name reads NorviNex although the class name says SUR_KAS; the constant, property
		/// and step string must keep one spelling.
		/// </summary>
		public const string aCdaSectionSurNorviNexID="CdaSectionSurNorviNexID";
        /// <summary>
        /// Parent reference; neither GetRequiredAttributes nor InternalValidate in this class
        /// checks it.
        /// </summary>
        public const string pCdaNorviNex = "CdaNorviNex";
        public const string cCdaOperationNorviNexs = "CdaOperationNorviNexs";
		#endregion 
		#region Имена фабричных методов
		#endregion 
		#region Имена подчиненных объектов list-свойств
		#endregion 
		#region Имена смысловых сообщений

		#endregion
		#region Описание объекта

		public const string ObjectDescription =  "Хирургические операции";

		#endregion

		#region Private private_fields
		#endregion
		
		#region Construction and Initialization

		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUR_KAS_RENMEZO";
		public CDA_SECTION_SUR_KAS_RENMEZO() : base(_Entity) {}
		protected CDA_SECTION_SUR_KAS_RENMEZO(string DataName) : base(DataName) {}
		#region unknown constructors
		protected CDA_SECTION_SUR_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		protected CDA_SECTION_SUR_KAS_RENMEZO(SerializationInfo info,StreamingContext context) : base(info,context) 
		{			
		}
		#endregion

		#region unknown KernelGetObject functions
		/// <summary>
		/// Lets the kernel construct this concrete type when it builds objects from a description,
		/// apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SUR_KAS_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Rebuilds under the current DataName, so an instance created under another entity name
		/// keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SUR_KAS_RENMEZO(DataName);
		}
		#endregion
		#endregion

		#region Properties

		public PriteTra.Common.Fields.GuidField CdaSectionSurNorviNexID{get{return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionSurNorviNexID];}}
        public AKUZ.Entities.CDA_KAS_RENMEZO CdaNorviNex { get { return (AKUZ.Entities.CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; } set { Fields[pCdaNorviNex].Value = value; } }
        /// <summary>
        /// Returned as the stored field object; its Count decides whether InternalValidate descends
        /// into the items.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaOperationNorviNexs { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOperationNorviNexs]; } }
	
        /// <summary>
        /// Routed to the given Apartment when one is passed, else to the BaseObject factory; the
        /// result is cast to this class.
        /// </summary>
        static public CDA_SECTION_SUR_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_SUR_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SUR_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as above, but the lookup is by primary key.
        /// </summary>
        static public CDA_SECTION_SUR_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_SUR_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SUR_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion
		
		#region Поведение

		#region getting attribute Required and Hidden

		/// <summary>
		/// Under a ValidationContext, only the operation list contributes, with the required paths
		/// of AKUZ.CDA_OPERATION_KAS_RENMEZO for each item. Any other context gets the base set
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
			RequiredAttributes.GetCollection(sicCdaOperationNorviNexs).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_KAS_RENMEZO", context));
			}
			return RequiredAttributes;
		}
		#endregion 

		#region validation

		/// <summary>
		/// Base errors are kept, and item errors from the operation list are added to the same
		/// collection. An empty list skips Validate, so a section with no operations gets no item
		/// errors here.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result=base.InternalValidate(context);

			if(CdaOperationNorviNexs.Count>0)
				Validate(context, sicCdaOperationNorviNexs, result);
			return result;
		}
#endregion 
		
		#endregion Поведение

		#region strongly typed strings
		#region similar strongly typed strings

		/// <summary>
		/// Path objects spelling the same names as the constants; sicCdaOperationNorviNexs is the
		/// key used both in GetRequiredAttributes and in InternalValidate.
		/// </summary>
		public static readonly StepString siaCdaSectionSurNorviNexID = new StepString("CdaSectionSurNorviNexID");
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
        public static readonly StepString sicCdaOperationNorviNexs = new StepString("CdaOperationNorviNexs");
		#endregion similar strongly typed strings
		#endregion strongly typed strings

	}
	#endregion CDA_SECTION_SUR_KAS_RENMEZO
}
