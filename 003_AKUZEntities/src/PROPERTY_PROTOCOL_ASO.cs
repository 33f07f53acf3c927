/*
 * Protocol settings variant for surgical operations that inherits every field and the preset
 * handling of PROPERTY_PROTOCOL_BASE and adds a MEDICAL_SERVICE reference. Its GetEntitiesName
 * override returns "AKUZ.AMBULANCE_SURGICAL_OPERATION" where the base class returns null. The
 * static GetInstance overloads hide the base ones, and the KernelGetObject overrides create this
 * subclass.
 */
using System;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class PROPERTY_PROTOCOL_ASO: PROPERTY_PROTOCOL_BASE
	{
		#region Константы
		
		/// <summary>
		/// Переменная для свойства MedicalService
		/// </summary>
		public const string pMedicalService = "MedicalService";
		/// <summary>
		/// MedicalService is a reference; its property casts the stored field Value to
		/// MEDICAL_SERVICE on read, so a stored object of another type fails there, and it assigns
		/// Value on write.
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Протокол хирургического вмешательства";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PROTOCOL_ASO";
		#endregion
		
		#region Конструкторы
		public PROPERTY_PROTOCOL_ASO():base("AKUZ.PROPERTY_PROTOCOL_ASO") {}
		protected PROPERTY_PROTOCOL_ASO(string DataName) : base(DataName) { }
		protected PROPERTY_PROTOCOL_ASO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PROTOCOL_ASO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PROTOCOL_ASO(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PROTOCOL_ASO(this.DataName);
		}
		#endregion
		
		#region Свойства доступа к полям
		/// <summary>
		///  переменная для свойства MedicalService
		/// </summary>
		public MEDICAL_SERVICE MedicalService {get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; } set {Fields[pMedicalService].Value = value; }}
		#endregion
		
		/// <summary>
		/// Without an apartment the static BaseObject factory serves the request, otherwise the
		/// given apartment does; the result is cast to this class.
		/// </summary>
		public static new PROPERTY_PROTOCOL_ASO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_ASO)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PROTOCOL_ASO)apartment.GetInstance(_Entity, isNew);
		}

		public static new PROPERTY_PROTOCOL_ASO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_ASO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PROTOCOL_ASO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Replaces the base null with a fixed entity name; the DR, EXAMINATION and ME variants do
		/// the same with their own names.
		/// </summary>
		public override string GetEntitiesName()
		{
		    return "AKUZ.AMBULANCE_SURGICAL_OPERATION";
		}
	}
}
