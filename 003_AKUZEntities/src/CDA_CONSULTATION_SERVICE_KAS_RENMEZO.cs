/*
 * Declares a stored entity that extends CDA_SERVICE_KAS_RENMEZO with one reference field, read and
 * written by key through the inherited Fields collection. Instances come from the static
 * GetInstance methods, which pass _Entity either to a given apartment or to the BaseObject factory
 * and cast the result. The KernelGetObject overrides build this subclass, not the parent, through
 * the protected constructors.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Consultation service. It adds one thing to CDA_SERVICE_KAS_RENMEZO: a reference to the
	/// consultation record it belongs to.
	/// </summary>
	[Serializable]
	public class CDA_CONSULTATION_SERVICE_KAS_RENMEZO : CDA_SERVICE_KAS_RENMEZO
	{
	#region Описание таблицы

	/// <summary>
	/// This is the key into Fields and the name used by sipCdaConsultationNorviNex. The two
	/// strings must stay equal.
	/// </summary>
	public const string pCdaConsultationNorviNex = "CdaConsultationNorviNex";

	public const string ObjectDescription = "Медицинская услуга";

	#endregion

	#region Описание класса

	/// <summary>
	/// Holds the same text as the literal the public constructor passes to the base. GetInstance
	/// uses this constant and the constructor uses the literal, so renaming the entity means
	/// changing both.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_CONSULTATION_SERVICE_KAS_RENMEZO";
	#endregion

	#region Конструктор

		public CDA_CONSULTATION_SERVICE_KAS_RENMEZO() :
			base("AKUZ.CDA_CONSULTATION_SERVICE_KAS_RENMEZO")
		{
		}
		
		protected CDA_CONSULTATION_SERVICE_KAS_RENMEZO(string DataName) : base(DataName) 
		{
		}
		
		protected CDA_CONSULTATION_SERVICE_KAS_RENMEZO(Description.IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue) 
		{
		}
		
				protected CDA_CONSULTATION_SERVICE_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) 
		{
		}
		
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue) 
		{
			return new CDA_CONSULTATION_SERVICE_KAS_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_CONSULTATION_SERVICE_KAS_RENMEZO(DataName);
		}
		
		#endregion
		
		#region Логика
		
		public CDA_CONSULTATION_KAS_RENMEZO CdaConsultationNorviNex
		{
			// A null field value gives null, and a value of any other type makes the cast throw
			// InvalidCastException.
			get { return (CDA_CONSULTATION_KAS_RENMEZO)Fields[pCdaConsultationNorviNex].Value; }
			set { Fields[pCdaConsultationNorviNex].Value = value; }
		}
		
		#endregion

		#region Path
		
		public static readonly StepString sipCdaConsultationNorviNex = new StepString("CdaConsultationNorviNex");

		#endregion
		/// <summary>
		/// With no apartment the BaseObject factory is used, otherwise the apartment's own. Because
		/// new hides the parent's method, a call written through the parent type still returns the
		/// parent type.
		/// </summary>
		public new static CDA_CONSULTATION_SERVICE_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_CONSULTATION_SERVICE_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_CONSULTATION_SERVICE_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		
		public new static CDA_CONSULTATION_SERVICE_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_CONSULTATION_SERVICE_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_CONSULTATION_SERVICE_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

	}
}
