/*
 * Defines USER_SEARCHES_WEB as a subclass of USER_SEARCHES with one string attribute, Context, and
 * one child list, UserSearchesWebAccesss, both read from the inherited Fields collection by name.
 * KernelGetObject overrides return this subclass, and the static GetInstance overloads create or
 * load one under _Entity, routed through an Apartment when one is passed. Initialize runs the base
 * initialization and then sets ShareFilter to 0.
 */
using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сохраненные фильтры пользователей 
    /// </summary>
	[Serializable]
    public partial class USER_SEARCHES_WEB : VCLib.Entities.USER_SEARCHES
	{
		#region Константы

        #region Имена атрибутов
        /// <summary>
        /// Field key for Context; the same literal appears in siaContext below.
        /// </summary>
        public const string aContext = "Context";
		#endregion
		#region Имена псевдонимов для атрибутов
		#endregion
		#region Имена указателей
		#endregion
		#region Имена обратных указателей
		#endregion
		#region Имена дочерних списков
        /// <summary>
        /// The triple s is part of the name and must match the field key exactly;
        /// sicUserSearchesWebAccesss repeats it.
        /// </summary>
        public const string cUserSearchesWebAccesss = "UserSearchesWebAccesss";
		#endregion
		#region Локализованные имена

        #endregion
		#region Системные имена
		/// <summary>
		/// Имя класса
		/// </summary>
        public const string ObjectDescription = "Сохраненные фильтры пользователей ";
		/// <summary>
		/// Путь к классу
		/// </summary>
        public const string _Entity = "AKUZ.USER_SEARCHES_WEB";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Конструктор объекта "Сохраненные фильтры пользователей "
        /// </summary>
        /// Используется для инициализации нового объекта. Присваивает имя объекта "AKUZ.USER_SEARCHES_WEB"
        public USER_SEARCHES_WEB() 
            : base(_Entity) 
		{ }

        /// <summary>
        /// Called by the parameterless KernelGetObject with the current object's DataName.
        /// </summary>
        protected USER_SEARCHES_WEB(string DataName)
            : base(DataName)
        {

        }

		/// <summary>
		/// Конструктор
		/// </summary> 
		protected USER_SEARCHES_WEB(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) 
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary> 
		protected USER_SEARCHES_WEB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion
		
		#region методы

		/// <summary>
		/// Метод возвращает объект USER_SEARCHES_WEB
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new USER_SEARCHES_WEB(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод возвращает объект USER_SEARCHES_WEB
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            return new USER_SEARCHES_WEB(DataName);
		}

		#endregion

		#region Свойства
		
		/// <summary>
		/// Параметры фильтра
		/// </summary>
		public StringField Context 
		{
			get 
			{
				// Returns the StringField object itself, not its value; a field of another type
				// makes the cast throw.
				return (StringField)Fields[aContext];
			}
		}

		/// <summary>
		/// Доступ к фильру пользователей
		/// </summary>
		public ChildList UserSearchesWebAccesss 
		{
			get 
			{
				// The list is reached through the field, with no separate storage in this class.
				return (ChildList)Fields[cUserSearchesWebAccesss];
			}
		}
		#endregion
		#region Методы для работы с сущностью на уровне системы

		/// <summary>
		/// 	<para>Создает объект USER_SEARCHES_WEB.</para>
		/// </summary>
        public static new USER_SEARCHES_WEB GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment selects the inherited static GetInstance; otherwise the Apartment
            // creates the object, and the result is cast to USER_SEARCHES_WEB.
            if (apartment == null)
            {
                return (USER_SEARCHES_WEB)GetInstance(_Entity, isNew);
            }
            return (USER_SEARCHES_WEB)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// 	<para>Загружает объект USER_SEARCHES_WEB c первичным ключем primaryKey.</para>
        /// </summary> 
        public static new USER_SEARCHES_WEB GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same choice as above, loading the object by primaryKey.
            if (apartment == null)
            {
                return (USER_SEARCHES_WEB)GetInstance(_Entity, primaryKey);
            }
            return (USER_SEARCHES_WEB)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion	
		#region Пути к атрибутам

        // Атрибут: Context
		public static readonly PriteTra.Expression.StepString siaContext = new PriteTra.Expression.StepString( "Context" );
        #endregion	
		#region Пути к дочерним спискам
		
		// Дочерний список: UserSearchesWebAccesss
		public static readonly PriteTra.Expression.StepString sicUserSearchesWebAccesss = new PriteTra.Expression.StepString( "UserSearchesWebAccesss" );
		#endregion
		#region Инициализация

		protected override void Initialize()
		{
			base.Initialize();
			// ShareFilter is inherited; setting it after base.Initialize makes 0 replace any value
			// the base assigned, so a newly initialized filter starts with it at 0.
			ShareFilter.Value = 0;
		}
		#endregion
	}
}
