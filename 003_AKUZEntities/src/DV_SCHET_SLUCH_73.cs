using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Реестр сведений о посещении 73
	/// </summary>	
	[Serializable]
	public class DV_SCHET_SLUCH_73 : DV_SCHET_SLUCH
	{
		/// <summary>
		/// Цель посещения
		/// </summary>
		public static class _CEL
		{
			/// <summary>
			/// Посещение в профилактических и иных целях
			/// </summary>
			public const int _1 = 1;
		
			/// <summary>
			/// Посещение при оказании медицинской помощи в неотложной форме
			/// </summary>
			public const int _2 = 2;
		
			/// <summary>
			/// Посещение в связи с заболеванием (обращение)
			/// </summary>
			public const int _3 = 3;
		
			/// <summary>
			/// Посещение на дому
			/// </summary>
			public const int _4 = 4;
		}
		/// <summary>
		/// Here CEL is a ChoiceField with values 1 to 4 from _CEL, while the 16 variant keeps CEL
		/// as a string.
		/// </summary>
		public const string chCEL = "CEL";
		public const string ObjectDescription = "Реестр сведений о посещении 73";
		public const string _Entity = "AKUZ.DV_SCHET_SLUCH_73";		

		/// <summary>
		/// The entity name is passed up so that this variant is pooled separately from the parent.
		/// </summary>
		public DV_SCHET_SLUCH_73() : base(_Entity)
		{
		}

		protected DV_SCHET_SLUCH_73(string DataName) : base(DataName)
		{
		}

		protected DV_SCHET_SLUCH_73(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DV_SCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This factory override makes the base layer create this variant and not the parent.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DV_SCHET_SLUCH_73(od, apartment, pkValue);
		}
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DV_SCHET_SLUCH_73(DataName);
		}

		/// <summary>
		/// Цель посещения
		/// </summary>
		public ChoiceField CEL
		{
			// The cast to ChoiceField throws if the description declares CEL with another field
			// type.
			get { return (ChoiceField)Fields[chCEL]; }
		}



		


		public static readonly StepString sichCEL = new StepString(chCEL);
	   
		/// <summary>
		/// Получить объект реестра сведений о посещении 73 из пула
		/// </summary>
		/// <param name="isNew">Признак - новый объект</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_SCHET_SLUCH_73</returns>
		public static DV_SCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static pool is used; otherwise the given apartment supplies
			// the object.
			if (apartment == null)
				return (DV_SCHET_SLUCH_73)GetInstance(_Entity, isNew);
			else
				return (DV_SCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект реестра сведений о посещении 73 из пула
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_SCHET_SLUCH_73</returns>
		public static DV_SCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DV_SCHET_SLUCH_73)GetInstance(_Entity, primaryKey);
			else
				return (DV_SCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
		}


	}
}
