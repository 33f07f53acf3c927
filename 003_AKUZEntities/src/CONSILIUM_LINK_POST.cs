using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;

using Base = PriteTra.Common;
using Config = PriteTra.Common.LocalConfiguration;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	#region AKUZ.CONSILIUM_LINK_POST
	/// <summary>
	/// One consilium member. It links a POST to its CONSILIUM and holds that member's opinion.
	/// </summary>
	[Serializable]
	public class CONSILIUM_LINK_POST : AKUZDataObject 
	{
		//Имена атрибутов
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_LINK_POST
		/// </summary>
		public const string aConsiliumLinkPostID = "ConsiliumLinkPostID";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_LINK_POST
		/// </summary>
		public const string aSeparateOpinion = "SeparateOpinion";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_LINK_POST
		/// </summary>
		public const string aInvitedPost = "InvitedPost";
		/// <summary>
		/// Имя атрибута объекта класса CONSILIUM_LINK_POST
		/// </summary>
		public const string aSelectedPost = "SelectedPost";

		/// <summary>
		/// Имя параметра объекта класса CONSILIUM_LINK_POST
		/// </summary>
		public const string pPost = "Post";	
		/// <summary>
		/// Имя параметра объекта класса CONSILIUM_LINK_POST
		/// </summary>
		public const string pConsilium = "Consilium";	

		/// <summary>
		/// Описание объекта класса CONSILIUM_LINK_POST
		/// </summary>
		public const string ObjectDescription = "Член консилиума";

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_LINK_POST";	

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		public CONSILIUM_LINK_POST(): 
		   base(_Entity)
		{
   }

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		protected CONSILIUM_LINK_POST(string DataName): 
		   base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CONSILIUM_LINK_POST (Description.IObjectDescription od, Base.Apartment apartment, object pkValue) :
			base (od, apartment, pkValue)
		{
		}
    
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CONSILIUM_LINK_POST(SerializationInfo info, StreamingContext context)
      : base(info, context) {
		}
    /// <summary>
    /// Загрузить объект из БД
    /// </summary>
    protected override Base.BaseObject KernelGetObject (Description.IObjectDescription od, Base.Apartment apartment, object pkValue)
		{
			// Returns this class so that the GetInstance casts hold for loaded members.
			return new CONSILIUM_LINK_POST (od, apartment, pkValue);      
		}
   
    /// <summary>
    /// Создать объект
    /// </summary>
    protected override Base.BaseObject KernelGetObject()
    {
       // The new object keeps the DataName of this instance.
       return new CONSILIUM_LINK_POST(base.DataName);
		}

		//-----------------
		// поля данных
		//------------------
		/// <summary>
		/// Идентификатор CONSILIUM_LINK_POST
		/// </summary>
		public Base.Fields.GuidField ConsiliumLinkPostID
		{
			get
			{
				return (Base.Fields.GuidField) Fields[aConsiliumLinkPostID];
			}
		}

		/// <summary>
		/// Мнение специалиста
		/// </summary>
		public Base.Fields.StringField SeparateOpinion
		{
			get
			{
				return (Base.Fields.StringField) Fields[aSeparateOpinion];
			}
		}

		/// <summary>
		/// Приглашен вручную
		/// </summary>
		public Base.Fields.StringField InvitedPost
		{
			get
			{
				// A plain string field, separate from the Post link. Nothing in this class keeps
				// the two consistent.
				return (Base.Fields.StringField) Fields[aInvitedPost];
			}
		}

		/// <summary>
		/// Специалист
		/// </summary>
		public POST Post
		{
			get
			{
				// An unset link reads as null, and a value of another type throws on the cast.
				return (POST) Fields[pPost].Value;
			}
			set
			{
				Fields[pPost].Value = value;
			}
		}
		
		/// <summary>
		/// Консилиум
		/// </summary>
		public CONSILIUM Consilium
		{
			get
			{
				// The setter writes only this link. The consilium's ConsiliumLinkPosts is a
				// separate field that this setter does not itself touch.
				return (CONSILIUM) Fields[pConsilium].Value;
			}
			set
			{
				Fields[pConsilium].Value = value;
			}
		}
		

		#region Indexer

		/// <summary>
		/// Получить экземпляр объекта по идентификатору из БД
		/// </summary>
		/// <param name="primaryKey">Идентификатор объекта</param>
		/// <param name="apartment">В какой области создать. По умолчанию null</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CONSILIUM_LINK_POST GetInstance (object primaryKey, Base.Apartment apartment = null)
		{
			// A null apartment uses the global lookup; otherwise the given apartment resolves the
			// key.
			if (apartment == null)
				return (CONSILIUM_LINK_POST) Base.BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (CONSILIUM_LINK_POST) apartment.GetInstance (_Entity, primaryKey);
		}

    /// <summary>
    /// Получить экземпляр объекта по условию (в параметре или скраптом в бд)
    /// </summary>
    /// <param name="isNew">Требуется ли добавление объекта</param>
    /// <param name="apartment">В какой области создать. По умолчанию null</param>
    /// <returns>Экземпляр объекта</returns>
		public static new CONSILIUM_LINK_POST GetInstance (bool isNew = true, Base.Apartment apartment = null)
		{
			// isNew defaults to true, so a bare call asks for a new member row.
			if (apartment == null)
				return (CONSILIUM_LINK_POST) Base.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CONSILIUM_LINK_POST) apartment.GetInstance(_Entity, isNew);
		}
		#endregion

		#region Setters

    #endregion

    #region Setters

    /// <summary>
    /// Вызывается сразу после вставки объекта в базу данных
    /// </summary>
    protected override void Initialize()
    {
      // Base initialization runs first, so this default is applied after it.
      base.Initialize();
      // This is the same placeholder that CONSILIUM.Initialize puts in HeaderOpinion, so the
      // chairman and the members start with identical text. Change both together.
      SeparateOpinion.Value = "Мнение не высказал";
    }
    #endregion
	    	
    #region Вычисляемые / обратные параметры

    #endregion

		#region CGenerator

		#endregion		
	
		#region Actions

		#endregion	

		#region Static
		/// <summary>
		/// Атрибут STEP для ConsiliumLinkPostID
		/// </summary>
		public static readonly Expression.StepString siaConsiliumLinkPostID = new Expression.StepString ("ConsiliumLinkPostID");

		/// <summary>
		/// Атрибут STEP для SeparateOpinion
		/// </summary>
		public static readonly Expression.StepString siaSeparateOpinion = new Expression.StepString ("SeparateOpinion");

		/// <summary>
		/// Атрибут STEP для InvitedPost
		/// </summary>
		public static readonly Expression.StepString siaInvitedPost = new Expression.StepString ("InvitedPost");

		/// <summary>
		/// Атрибут STEP для SelectedPost
		/// </summary>
		public static readonly Expression.StepString siaSelectedPost = new Expression.StepString ("SelectedPost");


		/// <summary>
		/// Параметр STEP для Post
		/// </summary>
		public static readonly Expression.StepString sipPost = new Expression.StepString ("Post");
		/// <summary>
		/// Параметр STEP для Consilium
		/// </summary>
		public static readonly Expression.StepString sipConsilium = new Expression.StepString ("Consilium");
		#endregion
	}

	#endregion
}
