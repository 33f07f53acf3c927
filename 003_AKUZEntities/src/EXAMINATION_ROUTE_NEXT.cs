/*
 * Defines a record that ties one examination, typed as EXAMINATION_BASE so subclasses such as
 * EXAMINATION_PRO fit, to one MEDICAL_SERVICE and one SPECIALITY through three lookups, plus a
 * Guid identity. Values sit in the inherited Fields collection under the string constants;
 * properties read and write them, GetInstance creates or loads records through the platform or an
 * Apartment, and the KernelGetObject overrides give the base class instances of this type. This
 * class adds no validation, so any of the three lookups may be left null as far as this code goes.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	
	/// <summary>
	/// Class EXAMINATION_ROUTE_NEXT.
	/// </summary>
	[Serializable]
	public class EXAMINATION_ROUTE_NEXT: AKUZDataObject
	{
		#region Public constants

		/// <summary>
		/// Keys the properties below pass to the Fields indexer.
		/// </summary>
		public const string aExaminationRouteNextID = "ExaminationRouteNextID", //IdentityColumn
			pExaminationBase = "ExaminationBase", //Lookup
			pMedicalService = "MedicalService", //Lookup
			pSpeciality = "Speciality"; //Lookup
		#region Entities

		public const string ObjectDescription = "Направление на следующий этап медосмотра";
		public const string _Entity = "AKUZ.EXAMINATION_ROUTE_NEXT";

		#endregion

		#endregion

		#region Static readonly

		/// <summary>
		/// StepString forms of the same names, for code that works with attribute paths.
		/// </summary>
		public static readonly StepString siaExaminationRouteNextID = new StepString(aExaminationRouteNextID),
			sipExaminationBase = new StepString(pExaminationBase),
			sipMedicalService = new StepString(pMedicalService),
			sipSpeciality = new StepString(pSpeciality);

		#endregion

		public EXAMINATION_ROUTE_NEXT(): base("AKUZ.EXAMINATION_ROUTE_NEXT")
		{
		}

		protected EXAMINATION_ROUTE_NEXT(string DataName): base(DataName)
		{
		}
 
		protected EXAMINATION_ROUTE_NEXT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_ROUTE_NEXT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factories the base class calls; the parameterless one keeps this object's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXAMINATION_ROUTE_NEXT(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXAMINATION_ROUTE_NEXT(DataName);
		}

		#region public properties

		public GuidField ExaminationRouteNextID
		{
			get => (GuidField) this.Fields[aExaminationRouteNextID];
		}

		/// <summary>
		/// Each lookup returns its referenced object from the field's Value, or null when unset,
		/// and the setter stores the object there.
		/// </summary>
		public EXAMINATION_BASE ExaminationBase
		{
			get => (EXAMINATION_BASE) this.Fields[pExaminationBase].Value;
			set => this.Fields[pExaminationBase].Value = value;
		}
		public MEDICAL_SERVICE MedicalService
		{
			get => (MEDICAL_SERVICE) this.Fields[pMedicalService].Value;
			set => this.Fields[pMedicalService].Value = value;
		}
		public SPECIALITY Speciality
		{
			get => (SPECIALITY) this.Fields[pSpeciality].Value;
			set => this.Fields[pSpeciality].Value = value;
		}


		#endregion

		#region Static methods

		/// <summary>
		/// Without an Apartment the static BaseObject.GetInstance is used, otherwise the
		/// Apartment's; a bool argument binds here, anything else to the key overload.
		/// </summary>
		public static EXAMINATION_ROUTE_NEXT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_ROUTE_NEXT) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_ROUTE_NEXT) apartment.GetInstance(_Entity, isNew);
		}
  
		/// <summary>
		/// Loads an existing record by primary key instead of passing isNew.
		/// </summary>
		public static EXAMINATION_ROUTE_NEXT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_ROUTE_NEXT) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_ROUTE_NEXT) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
