using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Реестр сведений о посещении
	/// </summary>	
	[Serializable]
	public class DV_HSCHET_SLUCH : HSCHET_SLUCH
	{
		/// <summary>
		/// The attribute name must match the description, because Fields is indexed by it. The 16,
		/// 56 and 73 subclasses inherit this field.
		/// </summary>
		public const string aDoctorVisit = "DoctorVisit";
		public const string ObjectDescription = "Реестр сведений о посещении";
		/// <summary>
		/// Subclasses pass their own entity name through the protected constructor, so this value
		/// applies only to this exact type.
		/// </summary>
		public const string _Entity = "AKUZ.DV_HSCHET_SLUCH";		

		public DV_HSCHET_SLUCH() : base(_Entity)
		{
		}

		protected DV_HSCHET_SLUCH(string DataName) : base(DataName)
		{
		}

		protected DV_HSCHET_SLUCH(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DV_HSCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This factory override makes the base layer create this type when loading by description
		/// and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DV_HSCHET_SLUCH(od, apartment, pkValue);
		}
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DV_HSCHET_SLUCH(DataName);
		}

		/// <summary>
		/// Посещение с профилактической целью
		/// </summary>
		public GuidField DoctorVisit
		{
			get { return (GuidField)Fields[aDoctorVisit]; }		
		}





		public static readonly StepString siaDoctorVisit = new StepString(aDoctorVisit);
	   
		/// <summary>
		/// Получить объект реестра сведений о посещении из пула
		/// </summary>
		/// <param name="isNew">Признак - новый объект</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_HSCHET_SLUCH</returns>
		public static DV_HSCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static pool is used; otherwise the given apartment supplies
			// the object.
			if (apartment == null)
				return (DV_HSCHET_SLUCH)GetInstance(_Entity, isNew);
			else
				return (DV_HSCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект реестра сведений о посещении из пула
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_HSCHET_SLUCH</returns>
		public static DV_HSCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DV_HSCHET_SLUCH)GetInstance(_Entity, primaryKey);
			else
				return (DV_HSCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}


	}
}
