/*
 * Declares a consultation diagnosis entity that extends CDA_DGN_KAS_RENMEZO with one reference to
 * a CDA_CONSULTATION_KAS_RENMEZO, read and written by key through the inherited Fields collection.
 * The static GetInstance methods hand _Entity to the given apartment or to the BaseObject factory.
 * The KernelGetObject overrides make that factory build this subclass.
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
	/// Diagnosis for a consultation. It adds to CDA_DGN_KAS_RENMEZO a reference to the consultation
	/// record it belongs to.
	/// </summary>
	[Serializable]
	public class CDA_DGN_CONSULTATION_KAS_RENMEZO : CDA_DGN_KAS_RENMEZO
	{
	#region Описание таблицы

	/// <summary>
	/// Same field name and target type as in CDA_CONSULTATION_SERVICE_KAS_RENMEZO. Both link to a
	/// CDA_CONSULTATION_KAS_RENMEZO.
	/// </summary>
	public const string pCdaConsultationNorviNex = "CdaConsultationNorviNex";

	/// <summary>
	/// This description text equals that of CDA_DGN_RENMEZO, so the two cannot be told apart by it.
	/// </summary>
	public const string ObjectDescription = "Диагноз";

	#endregion

	#region Описание класса

	/// <summary>
	/// GetInstance uses this constant, while the public constructor passes the same text as a
	/// literal, so the two have to stay equal.
	/// </summary>
	public const string _Entity = "AKUZ.CDA_DGN_CONSULTATION_KAS_RENMEZO";
	#endregion

	#region Конструктор

		public CDA_DGN_CONSULTATION_KAS_RENMEZO() :
			base("AKUZ.CDA_DGN_CONSULTATION_KAS_RENMEZO")
		{
		}
		
		protected CDA_DGN_CONSULTATION_KAS_RENMEZO(string DataName) : base(DataName) 
		{
		}
		
		protected CDA_DGN_CONSULTATION_KAS_RENMEZO(Description.IObjectDescription od, Apartment apartment, object pkValue) : 
			base(od, apartment, pkValue) 
		{
		}
		
				protected CDA_DGN_CONSULTATION_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : 
			base(info, context) 
		{
		}
		
		/// <summary>
		/// Each override passes its arguments to the matching protected constructor, so the new
		/// object is of this type.
		/// </summary>
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue) 
		{
			return new CDA_DGN_CONSULTATION_KAS_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_DGN_CONSULTATION_KAS_RENMEZO(DataName);
		}
		
		#endregion
		
		#region Логика
		
		public CDA_CONSULTATION_KAS_RENMEZO CdaConsultationNorviNex
		{
			// The cast returns null for an empty field and throws InvalidCastException for a value
			// of another type. The setter stores the value under the same key.
			get { return (CDA_CONSULTATION_KAS_RENMEZO)Fields[pCdaConsultationNorviNex].Value; }
			set { Fields[pCdaConsultationNorviNex].Value = value; }
		}

		#endregion

		#region Path
		
		/// <summary>
		/// Must keep the same text as pCdaConsultationNorviNex, since both name one field: one as a
		/// Fields key and one as a path step.
		/// </summary>
		public static readonly StepString sipCdaConsultationNorviNex = new StepString("CdaConsultationNorviNex");
		#endregion
		#region Generated
		/// <summary>
		/// Without an apartment the BaseObject factory is asked for _Entity, otherwise the
		/// apartment is. Because new hides the parent's method, calls through the parent type get
		/// the parent entity.
		/// </summary>
		public new static CDA_DGN_CONSULTATION_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_DGN_CONSULTATION_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_DGN_CONSULTATION_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		
		public new static CDA_DGN_CONSULTATION_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_DGN_CONSULTATION_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_DGN_CONSULTATION_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
