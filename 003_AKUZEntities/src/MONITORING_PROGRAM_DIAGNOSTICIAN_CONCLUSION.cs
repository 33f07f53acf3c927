/*
 * Stores a diagnostician's conclusion as a distinct entity. It inherits every field of
 * MONITORING_PROGRAM_CONCLUSION and adds none, supplying only its own entity name and description,
 * its own KernelGetObject factories, and GetInstance overloads that return this type.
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
	public class MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION : MONITORING_PROGRAM_CONCLUSION
    {
		#region Объекты метаданных
		
		public new const string ObjectDescription = "Заключение врача-диагноста по результатам программы мониторинга";
		/// <summary>
		/// new hides the base constant, so inside this class _Entity means the diagnostician
		/// entity, while MONITORING_PROGRAM_CONCLUSION._Entity keeps the base name.
		/// </summary>
		public new const string _Entity = "AKUZ.MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION";
		
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION(DataName);
		}		
		#endregion // Объекты метаданных
						
		#region Свойства для обеспечения сервисов GetInstance
		
		/// <summary>
		/// new static hides the base overloads, so the result type depends on the class named in
		/// the call; MONITORING_PROGRAM_CONCLUSION.GetInstance still asks for the base entity.
		/// </summary>
		public new static MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION)GetInstance(_Entity, isNew);
			return (MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION)apartment.GetInstance(_Entity, isNew);
		}
		
		public new static MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION)GetInstance(_Entity, primaryKey);
			return (MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion // Свойства для обеспечения сервисов GetInstance
		#region Конструкторы
		
		/// <summary>
		/// Calls the protected string constructor of MONITORING_PROGRAM_CONCLUSION rather than its
		/// public one, so the base's own entity literal is bypassed and this name is used.
		/// </summary>
		public MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION() : base("AKUZ.MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION")
		{
		}
		
		protected MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION(string DataName) : base(DataName)
		{
		}
		
		protected MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion // Конструкторы
	}
}
