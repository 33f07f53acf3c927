namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;
	using System.Runtime.Serialization;


	/// <summary>
	/// Объект для работы с карточкой записи документов по инструментальным исследованиям ВИМИС.
	/// </summary>
	[Serializable()]
	public class CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT: CARD_NOTE
	{
		
		#region Поля

		#region Имена обратных ссылок

		/// <summary>
		/// Имя обратной ссылки VimisInstrumentalResearchDocument.
		/// </summary>
		public const string lVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";

		#endregion
		#endregion Поля

		#region Константы

		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Медицинская документация";
		/// <summary>
		/// Идентификация объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT";
		#endregion Константы

		#region Конструкторы
		
		/// <summary>
		/// Создание объекта,
		/// </summary>
		public CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT()
			: base("AKUZ.CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT"){ }

		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }
		/// <summary>
		/// Создание объекта.
		/// Вызов вспомогательного конструктора базового класса.
		/// </summary>
		protected CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Получение объекта по описанию.
		/// </summary>
		/// <param name="od">Описание сохраняемого объекта</param>
		/// <param name="apartment">Приложение</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,
		                                        PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Always builds this exact class, so a subclass that does not override this method
			// gets instances of this class back.
			return new CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получение объекта.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes the current DataName, not _Entity, so a copy of an object created under
			// another data name keeps that name.
			return new CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT(DataName);
		}

		#endregion Конструкторы
		
		#region Свойства дополнительные
		/// <summary>
		/// ВИМИС. Документ по исследованию.
		/// </summary>
		public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
		{
			get
			{
				// The cast throws InvalidCastException if the field holds another type. The
				// property and the expression step share the constant, so changing its value
				// renames both.
				return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[lVimisInstrumentalResearchDocument].Value; 
			}
			set
			{
				// Stores the value as given; no type or null check is made here.
				Fields[lVimisInstrumentalResearchDocument].Value = value; 
			}
		}
		#endregion Свойства

		#region Методы статические


		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="isNew">признак 'новый объект'</param>
		/// <param name="apartment">Приложение</param>
		public static CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // A null apartment falls back to the inherited static lookup. GetInstance() with no
		    // arguments binds to this overload with isNew true; a bool typed as object binds to
		    // the primary-key overload.
		    if (apartment == null)
		        return (CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)GetInstance(_Entity, isNew);
		    else
		        return (CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта. Глобальный статический метод для получения объекта из коллекции. 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Приложение</param>
		public static CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
		    // Keep _Entity equal to the literal in the public constructor; otherwise new and
		    // GetInstance produce objects under different names.
		    if (apartment == null)
		        return (CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)GetInstance(_Entity, primaryKey);
		    else
		        return (CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Методы
		
		#region Шаги
		/// <summary>
		/// Шаг выражения - ВИМИС. Документ по исследованию.
		/// </summary>
		public static readonly StepString silVimisInstrumentalResearchDocument = new StepString(lVimisInstrumentalResearchDocument);
		#endregion Шаги
	}
}
