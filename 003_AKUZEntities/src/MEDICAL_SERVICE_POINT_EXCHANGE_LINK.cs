/*
 * Link record between one MEDICAL_SERVICE and one POINT_EXCHANGE_CLINICALDOCUMENT, carrying one
 * Boolean flag, AutoSendToLis, next to its Guid key. Instances are obtained through GetInstance,
 * which resolves _Entity via BaseObject or an Apartment and relies on the KernelGetObject
 * overrides to build this class. Initialize gives the flag a default of false.
 * POINT_EXCHANGE_CLINICALDOCUMENT holds these records in its MedicalServicePointExchangeLinks
 * child list.
 */
namespace AKUZ.Entities 
{
	using System;
	using PriteTra.Expression;
	using PriteTra.Common;
	using System.Runtime.Serialization;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;

	/// <summary> Связь между медуслугой и точкой обмена
	/// </summary>
	[Serializable]
	public class MEDICAL_SERVICE_POINT_EXCHANGE_LINK : AKUZDataObject 

	{
		public const string ObjectDescription = "Связь между медуслугой и точкой обмена";
		public const string _Entity = "AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK";
		public MEDICAL_SERVICE_POINT_EXCHANGE_LINK() : base(_Entity) {}
		protected MEDICAL_SERVICE_POINT_EXCHANGE_LINK(string DataName) : base(DataName) {}
		protected MEDICAL_SERVICE_POINT_EXCHANGE_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected MEDICAL_SERVICE_POINT_EXCHANGE_LINK(SerializationInfo info, StreamingContext context) : base (info, context) {}
		/// <summary>
		/// Builds this class so that the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_SERVICE_POINT_EXCHANGE_LINK( od, apartment, pkValue );
		}
		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_SERVICE_POINT_EXCHANGE_LINK(DataName);
		}

		/// <summary>
		/// Plain-valued field names: the Guid key and the Boolean flag.
		/// </summary>
		public const string aMedicalServicePointExchangeLinkID = "MedicalServicePointExchangeLinkID";
		public const string aAutoSendToLis = "AutoSendToLis";
		
		/// <summary>
		/// Reference field names; the matching properties read and write the referenced object
		/// through each field's Value.
		/// </summary>
		public const string pMedicalService = "MedicalService";
		
		public const string pPointExchangeClinicaldocument = "PointExchangeClinicaldocument";
		
	
		/// <summary>Связь между медицинской услугой и точкой обмена.</summary>
		public GuidField MedicalServicePointExchangeLinkID { get { return (GuidField)Fields[aMedicalServicePointExchangeLinkID]; } }
		/// <summary>Отправлять данные в ЛИС автоматически.</summary>
		public BoolField AutoSendToLis { get { return (BoolField)Fields[aAutoSendToLis]; } }
		/// <summary>Медицинская услуга.</summary>
		public MEDICAL_SERVICE MedicalService { get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; } set{ Fields[pMedicalService].Value = value; } }
		/// <summary>Точка обмена документами.</summary>
		public POINT_EXCHANGE_CLINICALDOCUMENT PointExchangeClinicaldocument { get { return (POINT_EXCHANGE_CLINICALDOCUMENT)Fields[pPointExchangeClinicaldocument].Value; } set{ Fields[pPointExchangeClinicaldocument].Value = value; } }
		

		/// <summary>
		/// StepString paths mirroring the four names above.
		/// </summary>
		public static readonly StepString siaMedicalServicePointExchangeLinkID = new StepString("MedicalServicePointExchangeLinkID");
		public static readonly StepString siaAutoSendToLis = new StepString("AutoSendToLis");
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		public static readonly StepString sipPointExchangeClinicaldocument = new StepString("PointExchangeClinicaldocument");
		



		/// <summary>
		/// No arguments means isNew = true and the BaseObject branch.
		/// </summary>
		public static MEDICAL_SERVICE_POINT_EXCHANGE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)BaseObject.GetInstance( _Entity, isNew );
			else
				return (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Chosen for any non-bool argument, including a null literal.
		/// </summary>
		public static MEDICAL_SERVICE_POINT_EXCHANGE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)BaseObject.GetInstance( _Entity, primaryKey );
			else
				return (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)apartment.GetInstance( _Entity, primaryKey );
		}
		
		/// <summary>
		/// Sets the default for the flag after the base initialization, so this assignment is the
		/// last one made here and a new link starts with AutoSendToLis false.
		/// </summary>
		protected override void Initialize() 
		{ 
			base.Initialize();
			AutoSendToLis.Value = false;
		}
    }
}
