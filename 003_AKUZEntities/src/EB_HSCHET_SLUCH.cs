using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Реестр сведений о мед.осмотре
	/// </summary>	
	[Serializable]
	public class EB_HSCHET_SLUCH : HSCHET_SLUCH
	{
		/// <summary>
		/// The attribute name must match the description, because Fields is indexed by it. This
		/// record links to an examination, whereas the DV records link to a visit.
		/// </summary>
		public const string aExaminationBase = "ExaminationBase";
		public const string ObjectDescription = "Реестр сведений о мед.осмотре";
		/// <summary>
		/// This entity name is used both by the constructor and by the GetInstance lookups, so
		/// changing it affects both.
		/// </summary>
		public const string _Entity = "AKUZ.EB_HSCHET_SLUCH";		

		public EB_HSCHET_SLUCH() : base(_Entity)
		{
		}

		protected EB_HSCHET_SLUCH(string DataName) : base(DataName)
		{
		}

		protected EB_HSCHET_SLUCH(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EB_HSCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This factory override makes the base layer create this type when loading by description
		/// and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EB_HSCHET_SLUCH(od, apartment, pkValue);
		}
		/// <summary>
		/// Получить экземпляр объекта
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EB_HSCHET_SLUCH(DataName);
		}

		/// <summary>
		/// Медицинский осмотр несовершеннолетнего
		/// </summary>
		public GuidField ExaminationBase
		{
			// The value is read as a Guid, so the cast throws if the description declares another
			// field type.
			get { return (GuidField)Fields[aExaminationBase]; }		
		}





		public static readonly StepString siaExaminationBase = new StepString(aExaminationBase);
	   
		/// <summary>
		/// Получить объект реестра сведений о мед.осмотре из пула
		/// </summary>
		/// <param name="isNew">Признак - новый объект</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект EB_HSCHET_SLUCH</returns>
		public static EB_HSCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static pool is used; otherwise the given apartment supplies
			// the object.
			if (apartment == null)
				return (EB_HSCHET_SLUCH)GetInstance(_Entity, isNew);
			else
				return (EB_HSCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект реестра сведений о мед.осмотре из пула
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		/// <returns>Объект EB_HSCHET_SLUCH</returns>
		public static EB_HSCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This lookup is by primary key, and the apartment rule is the same as in the overload
			// above.
			if (apartment == null)
				return (EB_HSCHET_SLUCH)GetInstance(_Entity, primaryKey);
			else
				return (EB_HSCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
		}


	}
}
