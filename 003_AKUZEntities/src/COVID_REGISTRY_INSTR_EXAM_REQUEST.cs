/*
 * Entity class for the request described in its summary. It adds one reference field,
 * CovidRegistryStageInstrExam, and inherits everything else from COVID_REGISTRY_BASE_REQUEST.
 * Callers get instances from the static GetInstance overloads, which pass the entity name _Entity
 * either to BaseObject or to a given Apartment. The KernelGetObject overrides make the framework's
 * object-creation hooks hand back this concrete type. The field is read and written through the
 * Fields collection under the key pCovidRegistryStageInstrExam.
 */
#pragma warning disable 1591
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Запрос на удаление инструментального исследования в этапе лечения регистровой записи регистра COVID-19
	/// </summary>
	[Serializable]
	public class COVID_REGISTRY_INSTR_EXAM_REQUEST: COVID_REGISTRY_BASE_REQUEST
	{
		#region .ctors
		#region public
		/// <summary>
		/// Binds a new object to the fixed entity name _Entity; the other constructors take the
		/// name or description from the caller instead.
		/// </summary>
		public COVID_REGISTRY_INSTR_EXAM_REQUEST(): 
			base(_Entity)
		{
		}
		#endregion
		#region protected
		protected COVID_REGISTRY_INSTR_EXAM_REQUEST(string DataName): 
			base(DataName)
		{
		}
		
		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) to build an object for a given
		/// description, apartment and key value.
		/// </summary>
		protected COVID_REGISTRY_INSTR_EXAM_REQUEST(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor in the standard serialization pattern; all state is restored
		/// by the base.
		/// </summary>
		protected COVID_REGISTRY_INSTR_EXAM_REQUEST(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion
		#endregion
		#region Object interface implementation (with typecast)
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_INSTR_EXAM_REQUEST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName rather than _Entity, so the new object carries the
			// same name as the one it was created from.
			return new COVID_REGISTRY_INSTR_EXAM_REQUEST(DataName);
		}
		#endregion

		#region properties
		#region Fields
		#region CovidRegistryStageInstrExam
		public COVID_REGISTRY_STAGE_INSTR_EXAM CovidRegistryStageInstrExam
		{
			// The field's Value is cast to the entity type: a null value gives null, and a value
			// of another type throws InvalidCastException.
			get { return (COVID_REGISTRY_STAGE_INSTR_EXAM) Fields[pCovidRegistryStageInstrExam].Value;}
			set { Fields[pCovidRegistryStageInstrExam].Value = value; }
		}
		#endregion
		#endregion
		#endregion
		#region methods


		/// <summary>
		/// With apartment null the lookup goes through the static BaseObject.GetInstance; otherwise
		/// it goes through that apartment. In both cases the result is cast to this type.
		/// </summary>
		public static COVID_REGISTRY_INSTR_EXAM_REQUEST GetInstance (bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_INSTR_EXAM_REQUEST) BaseObject.GetInstance(_Entity, isNew);
			return (COVID_REGISTRY_INSTR_EXAM_REQUEST) apartment.GetInstance(_Entity, isNew);
		}

		public static COVID_REGISTRY_INSTR_EXAM_REQUEST GetInstance (Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (COVID_REGISTRY_INSTR_EXAM_REQUEST) BaseObject.GetInstance(_Entity, primaryKey);
			return (COVID_REGISTRY_INSTR_EXAM_REQUEST) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region constants
		public const string pCovidRegistryStageInstrExam = "CovidRegistryStageInstrExam";
		public const string ObjectDescription = "Запрос на удаление инструментального исследования в этапе лечения регистровой записи регистра COVID-19";
		public const string _Entity = "AKUZ.COVID_REGISTRY_INSTR_EXAM_REQUEST";
		#endregion
		#region FieldExps

		/// <summary>
		/// Built from the same literal as pCovidRegistryStageInstrExam but written separately, so
		/// renaming the field means changing both.
		/// </summary>
		public static readonly StepString sipCovidRegistryStageInstrExam = new StepString("CovidRegistryStageInstrExam");
		#endregion


	}
}

#pragma warning restore 1591
