/*
 * Stores a doctor's conclusion as an entity derived from MONITORING_PROGRAM_CONCLUSION. It keeps
 * all inherited fields and, like the diagnostician variant, only swaps in its own entity name,
 * description, factory overrides and typed GetInstance overloads.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using AKUZ.Entities;
	using EHR.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using SELSARIA.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	
	[Serializable]
	public class MONITORING_PROGRAM_DOCTOR_CONCLUSION : MONITORING_PROGRAM_CONCLUSION
    {
		#region Объекты метаданных
		
		public new const string ObjectDescription = "Заключение врача";
		/// <summary>
		/// Hides the base _Entity. GetInstance here resolves this name, so a doctor conclusion and
		/// a plain conclusion are looked up as separate entities.
		/// </summary>
		public new const string _Entity = "AKUZ.MONITORING_PROGRAM_DOCTOR_CONCLUSION";
		
		/// <summary>
		/// Overrides the inherited factory again so that objects built for this entity are
		/// MONITORING_PROGRAM_DOCTOR_CONCLUSION rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING_PROGRAM_DOCTOR_CONCLUSION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MONITORING_PROGRAM_DOCTOR_CONCLUSION(DataName);
		}		
		#endregion // Объекты метаданных
						
		#region Свойства для обеспечения сервисов GetInstance
		
		/// <summary>
		/// Hides the base overload; the cast assumes the lookup by this _Entity yields the doctor
		/// type.
		/// </summary>
		public new static MONITORING_PROGRAM_DOCTOR_CONCLUSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_DOCTOR_CONCLUSION)GetInstance(_Entity, isNew);
			return (MONITORING_PROGRAM_DOCTOR_CONCLUSION)apartment.GetInstance(_Entity, isNew);
		}
		
		public new static MONITORING_PROGRAM_DOCTOR_CONCLUSION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_DOCTOR_CONCLUSION)GetInstance(_Entity, primaryKey);
			return (MONITORING_PROGRAM_DOCTOR_CONCLUSION)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion // Свойства для обеспечения сервисов GetInstance
		#region Конструкторы
		
		/// <summary>
		/// Goes through the base's protected string constructor with this entity's name.
		/// </summary>
		public MONITORING_PROGRAM_DOCTOR_CONCLUSION() : base("AKUZ.MONITORING_PROGRAM_DOCTOR_CONCLUSION")
		{
		}
		
		protected MONITORING_PROGRAM_DOCTOR_CONCLUSION(string DataName) : base(DataName)
		{
		}
		
		protected MONITORING_PROGRAM_DOCTOR_CONCLUSION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected MONITORING_PROGRAM_DOCTOR_CONCLUSION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion // Конструкторы
	}
}
