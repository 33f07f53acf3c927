/*
 * Defines the USERS entity as a subclass of BASE_USERS. It adds three pointer fields (Post,
 * Branch, Organization) and one child list (UserLpuLogins), each read through the inherited Fields
 * collection by its string name. The protected constructors and the KernelGetObject overrides let
 * the base layer build instances of this subclass. The static GetInstance overloads create or load
 * one under the _Entity name, either through the default path or through a given Apartment.
 * PostDisplayName resets FetchAttributes, calls Fetch and then reads the post's display name,
 * falling back to the user's own.
 */
using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Пользователи системы
    /// </summary>
	[Serializable]
    public partial class USERS : VCLib.Entities.BASE_USERS
	{
		#region Константы

        #region Имена атрибутов
		#endregion
		#region Имена псевдонимов для атрибутов
		#endregion
		#region Имена указателей
        /// <summary>
        /// These names are the keys used by the pointer properties below and repeat the literals in
        /// sipPost, sipBranch and sipOrganization, so renaming only one side makes them disagree.
        /// </summary>
        public const string pPost = "Post";
        public const string pBranch = "Branch";
        public const string pOrganization = "Organization";
		#endregion
		#region Имена обратных указателей
		#endregion
		#region Имена дочерних списков
        /// <summary>
        /// Key of the UserLpuLogins child list; its property returns the field object itself rather
        /// than its Value.
        /// </summary>
        public const string cUserLpuLogins = "UserLpuLogins";
		#endregion
		#region Локализованные имена

        #endregion
		#region Системные имена
		/// <summary>
		/// Имя класса
		/// </summary>
        public const string ObjectDescription = "Пользователи системы";
		/// <summary>
		/// Путь к классу
		/// </summary>
        public const string _Entity = "AKUZ.USERS";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Конструктор объекта "Пользователи системы"
        /// </summary>
        /// Используется для инициализации нового объекта. Присваивает имя объекта "AKUZ.USERS"
        public USERS() 
            : base(_Entity) 
		{ }

        /// <summary>
        /// Used by the parameterless KernelGetObject to build a new object with the same DataName
        /// as the current one.
        /// </summary>
        protected USERS(string DataName)
            : base(DataName)
        {

        }

		/// <summary>
		/// Конструктор
		/// </summary> 
		protected USERS(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) 
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary> 
		protected USERS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion
		
		#region методы

		/// <summary>
		/// Метод возвращает объект USERS
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new USERS(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод возвращает объект USERS
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            return new USERS(DataName);
		}

		#endregion

		#region Свойства
        
        		/// <summary>
		/// Должность сотрудника
		/// </summary>
        public POST Post {
			get 
			{
				// The stored Value is cast to POST; a null value stays null, and a value of
				// another type throws InvalidCastException.
				return (POST)Fields[pPost].Value;
			}
			set 
			{
				Fields[pPost].Value = value;
			}
		}
        /// <summary>
		/// Филиал организации
		/// </summary>
        public BRANCH Branch {
			get 
			{
				return (BRANCH)Fields[pBranch].Value;
			}
			set 
			{
				Fields[pBranch].Value = value;
			}
		}
        /// <summary>
		/// Организация
		/// </summary>
        public IPRA_ORGANIZATION Organization {
			get 
			{
				return (IPRA_ORGANIZATION)Fields[pOrganization].Value;
			}
			set 
			{
				Fields[pOrganization].Value = value;
			}
		}

		/// <summary>
		/// Логины пользователя в ЛПУ
		/// </summary>
		public ChildList UserLpuLogins 
		{
			get 
			{
				return (ChildList)Fields[cUserLpuLogins];
			}
		}

		#endregion
		#region Методы для работы с сущностью на уровне системы

		/// <summary>
		/// 	<para>Создает объект USERS.</para>
		/// </summary>
        public static new USERS GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With no apartment the inherited static GetInstance is used, otherwise the apartment
            // creates the object; in both cases the result is cast to USERS, which throws if
            // another type comes back.
            if (apartment == null)
            {
                return (USERS)GetInstance(_Entity, isNew);
            }
            return (USERS)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// 	<para>Загружает объект USERS c первичным ключем primaryKey.</para>
        /// </summary> 
        public static new USERS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Same routing as above, but loading by primaryKey instead of creating.
                return (USERS)GetInstance(_Entity, primaryKey);
            }
            return (USERS)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion	
		#region Пути к указателям

		// Указатель: Post
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString( "Post" );

		// Указатель: Branch
		public static readonly PriteTra.Expression.StepString sipBranch = new PriteTra.Expression.StepString( "Branch" );

		// Указатель: Organization
		public static readonly PriteTra.Expression.StepString sipOrganization = new PriteTra.Expression.StepString( "Organization" );
        #endregion	
		#region Пути к дочерним спискам
		
		// Дочерний список: UserLpuLogins
		public static readonly PriteTra.Expression.StepString sicUserLpuLogins = new PriteTra.Expression.StepString( "UserLpuLogins" );
		#endregion
        #region Функции
        /// <summary>
        /// Returns the display name of the user's post, or the user's own DisplayName when Post is
        /// null.
        /// </summary>
        public string PostDisplayName
        {
            get
            {
                // Overwrites FetchAttributes with the single path Post then SSDisplayName,
                // discarding any paths set earlier on this object.
                FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipPost, SSDisplayName }));
                // The user's own SSDisplayName is listed as well, for the fallback on the last
                // line.
                FetchAttributes.Add(SSDisplayName);
                // Runs on every read of this property, after FetchAttributes has been assigned.
                Fetch();
                if (Post != null)
                {
                    return Post.DisplayName;
                }
                return DisplayName;
            }
        }
        #endregion
    }
}
