/*
 * Extends the specialist-consultation section with identified-pathology code and description
 * fields, an EhrRusUfv619e3su link and a link to a CDA_CONSULTATION_PROTOCOL_V4. All base fields,
 * the Initialize override and the validation of CDA_SECTION_RESCONS_CONS_DISP are inherited. The
 * base validation accepts a set CdaConsultationProtocolV4 in place of the dispensary-protocol
 * link. The KernelGetObject overrides and the hiding GetInstance methods make the base and callers
 * produce this type for its own entity name.
 */
#region ¬ключени€

using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Expression;

using PriteTra.Common.Collections;


#endregion

namespace AKUZ.Entities
{
	/// <summary>
	/// Inherits from the dispensary section, so every field, step and validation rule of that class
	/// applies to this entity as well.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESCONS_CONS_PROT_V4 : CDA_SECTION_RESCONS_CONS_DISP
	{
		/// <summary>
		/// The a-prefixed names key StringField objects; the p-prefixed names key fields whose
		/// Value is a linked entity.
		/// </summary>
		public const string aIdentifiedPathologiesCode = "IdentifiedPathologiesCode";
		public const string aIdentifiedPathologiesDesc = "IdentifiedPathologiesDesc";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pCdaConsultationProtocolV4 = "CdaConsultationProtocolV4";


		/// <summary>
		/// Описание объекта данных.
		/// </summary>
		public new const string ObjectDescription = "Секция: Консультации врачей специалистов";

		/// <summary>
		/// Сущность объекта данных.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESCONS_CONS_PROT_V4";

		#region Конструктор

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_SECTION_RESCONS_CONS_PROT_V4() 
		: 	base( "AKUZ.CDA_SECTION_RESCONS_CONS_PROT_V4" )
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается в виде строки.
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_RESCONS_CONS_PROT_V4( string DataName)
		:	base( DataName)
		{}

		/// <summary>
		/// Конструктор, при котором имя объекта данных задается объектом IObjectDecsriptionString.
		/// </summary>
		protected CDA_SECTION_RESCONS_CONS_PROT_V4( IObjectDescription od, Apartment apartment, object pkValue )
			: base ( od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor that chains through the base class's serialization
		/// constructor.
		/// </summary>
		protected CDA_SECTION_RESCONS_CONS_PROT_V4( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{}

		#endregion

		#region KernelGetObject

		/// <summary>
		/// Overrides the base hook so the base creates this subtype rather than the dispensary
		/// section for this entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESCONS_CONS_PROT_V4( od, apartment, pkValue);
		}

		#endregion

		#region  KernelGetObject()

		protected override BaseObject KernelGetObject()
		{
			// Creates a new instance under this object's DataName.
			return new  CDA_SECTION_RESCONS_CONS_PROT_V4( DataName);
		}

		#endregion

		#region Доступ к полям

		public StringField IdentifiedPathologiesCode
		{
			// Returns the StringField object for the pathology code; the property has no setter.
			get { return (StringField)Fields[aIdentifiedPathologiesCode]; }
		}
		public StringField IdentifiedPathologiesDesc
		{
			get { return (StringField)Fields[aIdentifiedPathologiesDesc]; }
		}
	

		/// <summary>
		/// Код по справочнику «ФРМО. Справочник медицинских протоколов»
		/// </summary>
		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			// Link read from the field's Value as EHR.Entities.EHR_RUS_UFV619E3SU; the name is
			// fully qualified because this file does not import EHR.Entities.
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
			set { Fields[pEhrRusUfv619e3su].Value = value;}
		}

		/// <summary>
		/// Консультация 4
		/// </summary>
		public CDA_CONSULTATION_PROTOCOL_V4 CdaConsultationProtocolV4
		{
			// Link to the V4 protocol. When it is set, the base InternalValidate skips the
			// missing-document error even if CdaConsultationInDispensaryProtocol is null.
			get { return (CDA_CONSULTATION_PROTOCOL_V4)Fields[pCdaConsultationProtocolV4].Value; }
			set { Fields[pCdaConsultationProtocolV4].Value = value;}
		}

		#endregion Доступ к полям

		#region GetInstance

		/// <summary>
		/// new hides the base GetInstance, so a call written as
		/// CDA_SECTION_RESCONS_CONS_PROT_V4.GetInstance uses this entity, while
		/// CDA_SECTION_RESCONS_CONS_DISP.GetInstance still uses the base entity.
		/// </summary>
		public new static CDA_SECTION_RESCONS_CONS_PROT_V4 GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RESCONS_CONS_PROT_V4)BaseObject.GetInstance( CDA_SECTION_RESCONS_CONS_PROT_V4._Entity, isNew);
			return (CDA_SECTION_RESCONS_CONS_PROT_V4)apartment.GetInstance( CDA_SECTION_RESCONS_CONS_PROT_V4._Entity, isNew);
		}
		/// <summary>
		/// Same hiding for the primary-key overload; it dispatches to BaseObject or to the
		/// Apartment depending on whether an apartment is given.
		/// </summary>
		public new static CDA_SECTION_RESCONS_CONS_PROT_V4 GetInstance( object primaryKey, Apartment apartment = null)
		{
			if ( apartment == null) return (CDA_SECTION_RESCONS_CONS_PROT_V4)BaseObject.GetInstance( CDA_SECTION_RESCONS_CONS_PROT_V4._Entity, primaryKey);
			return (CDA_SECTION_RESCONS_CONS_PROT_V4)apartment.GetInstance( CDA_SECTION_RESCONS_CONS_PROT_V4._Entity, primaryKey);
		}

		#endregion GetInstance

		#region Шаги выражения

		/// <summary>
		/// Path steps for the new fields; the inherited base steps remain available as well.
		/// </summary>
		public static readonly StepString siaIdentifiedPathologiesCode = new StepString(aIdentifiedPathologiesCode);
		public static readonly StepString siaIdentifiedPathologiesDesc = new StepString(aIdentifiedPathologiesDesc);
		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
		public static readonly StepString sipCdaConsultationProtocolV4 = new StepString(pCdaConsultationProtocolV4);

		#endregion
	}
}
