/*
 * Defines the data object for a director of an entry channel. Its values live in the inherited
 * Fields collection and are read by name through typed properties. DirectorType is set to 0 when a
 * new object is initialised, and its value picks the one reference, out of RemoteUser, Post,
 * Division, LpuMain and Speciality, that InternalValidate requires. GetRequiredAttributes lists
 * the type and all five references as required during validation. The static GetInstance overloads
 * create or load instances through either an Apartment or BaseObject.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
/// <summary>
/// Направитель канала записи
/// </summary>
[Serializable]
public class ENTRY_CHANNEL_DIRECTOR : AKUZDataObject
{
	/// <summary>
	/// Keys into Fields used by the property getters. The StepString paths below repeat the same
	/// text as literals, so a rename has to change both or lookups and required-attribute paths
	/// stop matching.
	/// </summary>
	public const string aEntryChannelDirectorID = "EntryChannelDirectorID";//Идентификатор 
	public const string aDirector = "Director";//Новый направитель 
	public const string chDirectorType = "DirectorType";//Тип направителя 
	public const string pRemoteUser = "RemoteUser";// мед. сотрудник 
	public const string pPost = "Post";// должность 
	public const string pDivision = "Division";// подразделение 
	public const string pLpuMain = "LpuMain";// МО 
	public const string pSpeciality = "Speciality";// специальность 
	public const string pEntryChannelTime = "EntryChannelTime";// Время канала записи

	
	
	public const string ObjectDescription = "Направитель канала записи";
	/// <summary>
	/// Entity key that the default constructor hands to the base and that both GetInstance
	/// overloads use to create or load objects of this type.
	/// </summary>
	public const string _Entity = "AKUZ.ENTRY_CHANNEL_DIRECTOR";
	
	/// <summary>
	///  Конструктор по умолчанию
	/// </summary>
	public ENTRY_CHANNEL_DIRECTOR() : base(_Entity) { }
	
	protected ENTRY_CHANNEL_DIRECTOR(string DataName) : base(DataName) { }
	
	
	protected ENTRY_CHANNEL_DIRECTOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
	
	protected ENTRY_CHANNEL_DIRECTOR(SerializationInfo info, StreamingContext context) : base(info, context) { }

	#region GetObject
	/// <summary>
	/// Returns a new object of this concrete type from the description, apartment and key it is
	/// given, so the base gets an ENTRY_CHANNEL_DIRECTOR rather than a plain AKUZDataObject.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new ENTRY_CHANNEL_DIRECTOR(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new ENTRY_CHANNEL_DIRECTOR(this.DataName);
	}
	#endregion

#region Атрибуты

	public GuidField EntryChannelDirectorID	//Идентификатор 
	{	
		get
		{
			return (GuidField)Fields[ aEntryChannelDirectorID ];
		
		}
	}
	public static readonly StepString siaEntryChannelDirectorID = new StepString( "EntryChannelDirectorID" );	
	 

	public static readonly StepString siaDirector = new StepString( "Director" );	
	

	/// <summary>
	/// Casts the Fields entry directly, so a field whose metadata type is not a choice field raises
	/// InvalidCastException here.
	/// </summary>
	public ChoiceField DirectorType	//Тип направителя 
	{	
		get
		{
			return (ChoiceField)Fields[ chDirectorType ];
		
		}
	}
	public static readonly StepString sichDirectorType = new StepString( "DirectorType" );	
	 
	/// <summary>
	/// Allowed DirectorType values. InternalValidate switches on the same numbers as literals, so a
	/// change here must also change the cases there.
	/// </summary>
	public static class _DirectorType
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
	}

#endregion

#region Ссылки

	/// <summary>
	/// Reference getters cast Fields[...].Value. A null Value gives null, which InternalValidate
	/// treats as a missing reference.
	/// </summary>
	public REMOTE_USER RemoteUser	// мед. сотрудник 
	{
		get
		{
			return (REMOTE_USER)Fields[ pRemoteUser ].Value;
		}
		set 
		{ 
			Fields[ pRemoteUser ].Value = value;
		}
	}
	public static readonly StepString sipRemoteUser = new StepString( "RemoteUser" );	
	
	
	
	public POST Post	// должность 
	{
		get
		{
			return (POST)Fields[ pPost ].Value;
		}
		set 
		{ 
			Fields[ pPost ].Value = value;
		}
	}
	public static readonly StepString sipPost = new StepString( "Post" );	
	
	
	
	public DIVISION Division	// подразделение 
	{
		get
		{
			return (DIVISION)Fields[ pDivision ].Value;
		}
		set 
		{ 
			Fields[ pDivision ].Value = value;
		}
	}
	public static readonly StepString sipDivision = new StepString( "Division" );	
	
	
	
	public LPU_MAIN LpuMain	// МО 
	{
		get
		{
			return (LPU_MAIN)Fields[ pLpuMain ].Value;
		}
		set 
		{ 
			Fields[ pLpuMain ].Value = value;
		}
	}
	public static readonly StepString sipLpuMain = new StepString( "LpuMain" );	
	
	
	
	public SPECIALITY Speciality	// специальность 
	{
		get
		{
			return (SPECIALITY)Fields[ pSpeciality ].Value;
		}
		set 
		{ 
			Fields[ pSpeciality ].Value = value;
		}
	}
	public static readonly StepString sipSpeciality = new StepString( "Speciality" );	
	
	
	
	public ENTRY_CHANNEL_TIME EntryChannelTime	// Время канала записи
	{
		get
		{
			return (ENTRY_CHANNEL_TIME)Fields[ pEntryChannelTime ].Value;
		}
		set 
		{ 
			Fields[ pEntryChannelTime ].Value = value;
		}
	}
	public static readonly StepString sipEntryChannelTime = new StepString( "EntryChannelTime" );	
	
	
#endregion


    /// <summary>
    /// With no apartment, the object comes from the static BaseObject.GetInstance; otherwise it
    /// comes from the given apartment. The cast throws if the returned object is not this type.
    /// GetInstance(true) binds to this overload and not to the primary-key one.
    /// </summary>
    public static ENTRY_CHANNEL_DIRECTOR GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_CHANNEL_DIRECTOR)BaseObject.GetInstance(_Entity, isNew);
        else
            return (ENTRY_CHANNEL_DIRECTOR)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key using the same apartment-or-BaseObject routing as the overload above.
    /// </summary>
    public static ENTRY_CHANNEL_DIRECTOR GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_CHANNEL_DIRECTOR)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_CHANNEL_DIRECTOR)apartment.GetInstance(_Entity, primaryKey);
    }

    #region ApartmentServerObject
    #endregion
    #region INamedType
    #endregion
    #region ICodeNamed
    #endregion

	#region IEOLinkage
	#endregion

	#region AKUZDataObject
    #region обработка вычисляемых полей
    #endregion

    /// <summary>
    /// Base initialisation runs first, and DirectorType is then forced to 0. A new director
    /// therefore starts in the case where InternalValidate expects RemoteUser to be set.
    /// </summary>
    protected override void Initialize()
    {
       base.Initialize();

       DirectorType.Value = 0;

	   
    }

    #region Контроль
	#region Переопределение GetRequiredAttributes
	
	/// <summary>
	/// In a ValidationContext, adds DirectorType and all five references to whatever the base
	/// returns. In any other context the base collection comes back unchanged.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection atrCol = base.GetRequiredAttributes(context);
        if (context is ValidationContext)
        {
			atrCol.Add(sichDirectorType);
			atrCol.Add(sipRemoteUser);
			atrCol.Add(sipPost);
			atrCol.Add(sipDivision);
			atrCol.Add(sipLpuMain);
			atrCol.Add(sipSpeciality);
		}
		return atrCol;
	}
	#endregion

	#region Внутренняя валидация
	
	/// <summary>
	/// Adds the type-dependent check on top of the base validation. For example, if DirectorType is
	/// 2 and Division is null, the error "Обязательное поле" is stored under sipDivision. A value
	/// outside 0–4 matches no case and adds no error.
	/// </summary>
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
		ValidateErrorsCollection atrErCol = base.InternalValidate(context);
		// The type-specific check runs only when the base found no errors, so it never piles onto
		// an existing failure.
		if (atrErCol.Count == 0)
        {
			switch (DirectorType.Value)
			{
				case 0:
					if (RemoteUser == null)
						atrErCol[this, sipRemoteUser] = "Обязательное поле";
					break;
				case 1:
					if (Post == null)
						atrErCol[this, sipPost] = "Обязательное поле";
					break;
				case 2:
					if (Division == null)
						atrErCol[this, sipDivision] = "Обязательное поле";
					break;
				case 3:
					if (LpuMain == null)
						atrErCol[this, sipLpuMain] = "Обязательное поле";
					break;
				case 4:
					if (Speciality == null)
						atrErCol[this, sipSpeciality] = "Обязательное поле";
					break;
			}
		}
		return atrErCol;
    }
	#endregion

    #endregion
    #endregion
}
}
