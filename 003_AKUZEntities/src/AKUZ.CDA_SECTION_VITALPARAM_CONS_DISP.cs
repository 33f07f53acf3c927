/*
 * Maps one vital-parameters section record onto the Fields store inherited from AKUZDataObject.
 * The record links to one of two consultation protocol parents and holds a child list. Every
 * property reads or writes Fields through the name constants declared at the top, and their
 * StepString copies serve as paths when required attributes are gathered and as keys when errors
 * are recorded. Validation runs the base checks first. It then demands that at least one parent
 * protocol is set, and it checks the children only when there are any.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	[Serializable]
	public class CDA_SECTION_VITALPARAM_CONS_DISP : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Keys used to index Fields in the properties below; renaming one changes which field
		/// every accessor and check refers to.
		/// </summary>
		public const string aCdaSectionVitalparamConsDispID = "CdaSectionVitalparamConsDispID";
		public const string pCdaConsultationProtocolV4 = "CdaConsultationProtocolV4";
		public const string pCdaConsultationInDispensaryProtocol = "CdaConsultationInDispensaryProtocol";
		public const string cCdaVitalparamss = "CdaVitalparamss";

		/// <summary>
		/// Path forms of the keys above, built once; the parent and child paths are used by
		/// GetRequiredAttributes and as error keys in InternalValidate.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalparamConsDispID = new StepString(aCdaSectionVitalparamConsDispID);
		public static readonly StepString sipCdaConsultationProtocolV4 = new StepString(pCdaConsultationProtocolV4);
		public static readonly StepString sipCdaConsultationInDispensaryProtocol = new StepString(pCdaConsultationInDispensaryProtocol);
		public static readonly StepString sicCdaVitalparamss = new StepString(cCdaVitalparamss);

		#region Сущность

		public const string ObjectDescription = "Витальные параметры";
        /// <summary>
        /// Same text the public constructor passes to the base; both GetInstance overloads look the
        /// entity up by it.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_CONS_DISP";

		#endregion
		#endregion

		#region Конструкторы

		public CDA_SECTION_VITALPARAM_CONS_DISP() : base("AKUZ.CDA_SECTION_VITALPARAM_CONS_DISP")
		{
		}

		/// <summary>
		/// Используется для создания производного объекта
		/// </summary>
		protected CDA_SECTION_VITALPARAM_CONS_DISP(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the first KernelGetObject override to build an instance tied to an apartment and
		/// primary key.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_CONS_DISP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; it only forwards the stored state to the base.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_CONS_DISP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITALPARAM_CONS_DISP(od, apartment, pkValue);
		}

		/// <summary>
		/// Gives the new object this object's DataName, so a derived entity name carries over to
		/// it.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITALPARAM_CONS_DISP(DataName);
		}

		#endregion

		#region Атрибуты

		
		/// <summary>
		/// Exposes the identifier as the GuidField itself, not its value; the cast throws if the
		/// stored field is of another type.
		/// </summary>
		public GuidField CdaSectionVitalparamConsDispID
		{
			get { return (GuidField)Fields[aCdaSectionVitalparamConsDispID]; }
		}
		
		#endregion

		#region Связи

		/// <summary>
		/// The getter casts Value: an unset link comes back as null, and an object of another type
		/// throws InvalidCastException.
		/// </summary>
		public CDA_CONSULTATION_PROTOCOL_V4 CdaConsultationProtocolV4
		{
			get	{ return (CDA_CONSULTATION_PROTOCOL_V4)Fields[pCdaConsultationProtocolV4].Value; }
			set { Fields[pCdaConsultationProtocolV4].Value = value; }
		}

		public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CdaConsultationInDispensaryProtocol
		{
			get	{ return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)Fields[pCdaConsultationInDispensaryProtocol].Value; }
			set { Fields[pCdaConsultationInDispensaryProtocol].Value = value; }
		}

		/// <summary>
		/// InternalValidate checks this list only when it is not empty.
		/// </summary>
		public ChildList CdaVitalparamss { get { return (ChildList) Fields[cCdaVitalparamss]; } }
		
		#endregion

		#region Методы

		/// <summary>
		/// With no apartment the static base lookup is used, otherwise the apartment's own
		/// GetInstance; isNew is passed on unchanged and the result is cast to this class.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_CONS_DISP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_CONS_DISP)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITALPARAM_CONS_DISP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as the overload above, but it fetches by primary key.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_CONS_DISP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_CONS_DISP)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITALPARAM_CONS_DISP)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Extends the base list only for a ValidationContext; any other context gets the base list
		/// back unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Nests the required paths of the AKUZ.CDA_VITALPARAMS entity under the child
				// collection's path.
				rc.GetCollection(sicCdaVitalparamss).Add(GetRequiredAttributes("AKUZ.CDA_VITALPARAMS", context));

				// Both parent link paths are added to the list.
				rc.Add(sipCdaConsultationInDispensaryProtocol);
				rc.Add(sipCdaConsultationProtocolV4);
			}

			return rc;
		}
	
		#endregion

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ve = base.InternalValidate(context);

			// At least one parent must be set. If the V4 link is set and the dispensary link is
			// null, the check passes. If both are null, one missing-document-link error is
			// recorded, keyed on the dispensary link path only.
			if (CdaConsultationInDispensaryProtocol == null && CdaConsultationProtocolV4 == null)
			{
				ve[this, sipCdaConsultationInDispensaryProtocol] = "Отсутствует привязка к документу";
			}

			// An empty child list is accepted; otherwise the children are validated through the
			// base Validate under the child path, adding to ve.
			if (CdaVitalparamss.Count > 0) { Validate(context, sicCdaVitalparamss, ve); }
			
			return ve;
		}
	}
}
//==============================
// aCdaSectionVitalparamConsDispID   CdaSectionVitalparamConsDispID
// pCdaConsultationProtocolV4        CdaConsultationProtocolV4
// pCdaConsultationInDispensaryProtocol CdaConsultationInDispensaryProtocol
// cCdaVitalparamss                  CdaVitalparamss
