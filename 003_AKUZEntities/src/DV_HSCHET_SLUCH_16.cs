using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Реестр сведений о посещении 16
	/// </summary>	
	[Serializable]
	public class DV_HSCHET_SLUCH_16 : DV_HSCHET_SLUCH
	{
		/// <summary>
		/// CEL is a free string field in this type, whereas in the 73 variant the same name is a
		/// ChoiceField. Code shared between the variants must not assume one field type.
		/// </summary>
		public const string aNAMEOTD = "NAMEOTD";
		public const string aFIN = "FIN";
		public const string aCEL = "CEL";
		public const string aGDE = "GDE";
		
		/// <summary>
		/// Внесен обращением за медицинской помощью
		/// </summary>
		public static class _PERVP
		{
			/// <summary>
			/// Да
			/// </summary>
			public const int _1 = 1;
		
			/// <summary>
			/// Нет
			/// </summary>
			public const int _2 = 2;
		}
		public const string aHARAK = "HARAK";
		/// <summary>
		/// The prefix is ch, not a, because this attribute is read as a ChoiceField. Its values are
		/// defined in _PERVP.
		/// </summary>
		public const string chPERVP = "PERVP";
		/// <summary>
		/// This is a child collection, so it is read through ChildList and has no setter.
		/// </summary>
		public const string cSchetLss = "SchetLss";
		public const string ObjectDescription = "Реестр сведений о посещении 16";
		public const string _Entity = "AKUZ.DV_HSCHET_SLUCH_16";		

		/// <summary>
		/// The entity name given here replaces the parent's, so pooled objects of this type are
		/// kept separate.
		/// </summary>
		public DV_HSCHET_SLUCH_16() : base(_Entity)
		{
		}

		protected DV_HSCHET_SLUCH_16(string DataName) : base(DataName)
		{
		}

		protected DV_HSCHET_SLUCH_16(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DV_HSCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This factory override makes the base layer build this format variant instead of the
		/// parent visit record.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DV_HSCHET_SLUCH_16(od, apartment, pkValue);
		}
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DV_HSCHET_SLUCH_16(DataName);
		}

		/// <summary>
		/// Наименование отделения, в котором проводилось профилактическое мероприятие
		/// </summary>
		public StringField NAMEOTD
		{
			get { return (StringField)Fields[aNAMEOTD]; }		
		}

		public StringField FIN
		{
			get { return (StringField)Fields[aFIN]; }		
		}

		public StringField CEL
		{
			get { return (StringField)Fields[aCEL]; }		
		}

		public StringField GDE
		{
			get { return (StringField)Fields[aGDE]; }		
		}

		public StringField HARAK
		{
			get { return (StringField)Fields[aHARAK]; }		
		}

		/// <summary>
		/// Внесен обращением за медицинской помощью
		/// </summary>
		public ChoiceField PERVP
		{
			// Only values 1 (yes) and 2 (no) are defined in _PERVP.
			get { return (ChoiceField)Fields[chPERVP]; }
		}

		/// <summary>
		/// Реестр сведений об услугах
		/// </summary>
		public ChildList SchetLss
		{
			get { return (ChildList)Fields[cSchetLss]; }		
		}



		


		/// <summary>
		/// One StepString exists per attribute name above. Renaming an attribute requires renaming
		/// both.
		/// </summary>
		public static readonly StepString siaNAMEOTD = new StepString(aNAMEOTD);
		public static readonly StepString siaFIN = new StepString(aFIN);
		public static readonly StepString siaCEL = new StepString(aCEL);
		public static readonly StepString siaGDE = new StepString(aGDE);
		public static readonly StepString siaHARAK = new StepString(aHARAK);
		public static readonly StepString sichPERVP = new StepString(chPERVP);
		public static readonly StepString sicSchetLss = new StepString(cSchetLss);
	   
		/// <summary>
		/// Получить объект реестра сведений о посещении 16 из пула
		/// </summary>
		/// <param name="isNew">Признак - новый объект</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_HSCHET_SLUCH_16</returns>
		public static DV_HSCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static pool is used; otherwise the given apartment supplies
			// the object.
			if (apartment == null)
				return (DV_HSCHET_SLUCH_16)GetInstance(_Entity, isNew);
			else
				return (DV_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект реестра сведений о посещении 16 из пула
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект DV_HSCHET_SLUCH_16</returns>
		public static DV_HSCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DV_HSCHET_SLUCH_16)GetInstance(_Entity, primaryKey);
			else
				return (DV_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
		}


	}
}
