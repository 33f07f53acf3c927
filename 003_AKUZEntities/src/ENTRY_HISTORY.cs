/*
 * Defines the object for a journal record of entries. It stores timestamps, numeric and GUID
 * identifiers of the entry, ticket, card and resource, the patient and owner as text, a delete
 * reason, six choice fields and references to the creating user and the resource. Every value is
 * read by name from the inherited Fields collection. DefineCommands is overridden with an empty
 * body, so this type adds no commands.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
/// <summary>
/// Журнал записей в МО
/// </summary>
[Serializable]
public partial class ENTRY_HISTORY : AKUZDataObject
{
	/// <summary>
	/// Keys into Fields. The prefix follows the field kind: a for plain attributes, ch for choice
	/// fields and p for references. The StepString paths repeat each name as a literal.
	/// </summary>
	public const string aEntryHistoryID = "EntryHistoryID";//Идентификатор записи в журнале 
	public const string aEntryDateTime = "EntryDateTime";//Дата и время записи 
	public const string aCreationDateTime = "CreationDateTime";//Дата и время создания записи 
	public const string aEntryEntity = "EntryEntity";//Идентификатор сущности записи 
	public const string aTicketEntity = "TicketEntity";//Идентификатор сущности талона 
	public const string aTicketNumber = "TicketNumber";//Номер талона записи 
	public const string aPatient = "Patient";//Пациент 
	public const string aEntryID = "EntryID";//Идентификатор записи 
	public const string aTicketID = "TicketID";//Идентификатор талона 
	public const string aAmbulanceCardID = "AmbulanceCardID";//Идентификатор амбулаторной карты 
	public const string aOwnerID = "OwnerID";//Идентификатор сущности персоны 
	public const string aDeleteReason = "DeleteReason";//Причина удаления 
	public const string aResourceID = "ResourceID";//Идентификатор сущности ресурса службы 
	/// <summary>
	/// Choice-field keys. The nested classes below list the integer values each choice field takes.
	/// </summary>
	public const string chEntryPlace = "EntryPlace";//Место записи 
	public const string chTicketType = "TicketType";//Тип талона 
	public const string chTicketCategory = "TicketCategory";//Категория талона 
	public const string chEntryAction = "EntryAction";//Действие 
	public const string chDeletePlace = "DeletePlace";//Место удаления записи 
	public const string chTypeDeleteReason = "TypeDeleteReason";//Тип причины удаления 
	public const string pCreateUser = "CreateUser";//Пользователь, создавший запись 
	public const string pResource = "Resource";//Ресурс службы 
	public const string ObjectDescription = "Журнал записей в МО";
	/// <summary>
	/// Entity key used by the default constructor and both GetInstance overloads.
	/// </summary>
	public const string _Entity = "AKUZ.ENTRY_HISTORY";
	
	/// <summary>
	///  Конструктор по умолчанию
	/// </summary>
	public ENTRY_HISTORY() : base(_Entity) { }
	
	protected ENTRY_HISTORY(string DataName) : base(DataName) { }
	
	
	protected ENTRY_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
	
	protected ENTRY_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context) { }

	#region GetObject
	/// <summary>
	/// Returns this concrete type from the given description, apartment and key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new ENTRY_HISTORY(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new ENTRY_HISTORY(this.DataName);
	}
	#endregion

#region Атрибуты

	/// <summary>
	/// The journal's own identifier is an IntField, while the entry and ticket identifiers further
	/// down are GuidFields.
	/// </summary>
	public IntField EntryHistoryID	//Идентификатор записи в журнале 
	{	
		get
		{
			return (IntField)Fields[ aEntryHistoryID ];
		
		}
	}
	public static readonly StepString siaEntryHistoryID = new StepString( "EntryHistoryID" );	
	 

	

	public DateTimeField EntryDateTime	//Дата и время записи 
	{	
		get
		{
			return (DateTimeField)Fields[ aEntryDateTime ];
		
		}
	}
	public static readonly StepString siaEntryDateTime = new StepString( "EntryDateTime" );	
	 

	

	public DateTimeField CreationDateTime	//Дата и время создания записи 
	{	
		get
		{
			return (DateTimeField)Fields[ aCreationDateTime ];
		
		}
	}
	public static readonly StepString siaCreationDateTime = new StepString( "CreationDateTime" );	
	 

	

	/// <summary>
	/// EntryEntity and TicketEntity are integers stored next to the GUID fields EntryID and
	/// TicketID. Nothing in this class keeps the integer and GUID values consistent with each
	/// other.
	/// </summary>
	public IntField EntryEntity	//Идентификатор сущности записи 
	{	
		get
		{
			return (IntField)Fields[ aEntryEntity ];
		
		}
	}
	public static readonly StepString siaEntryEntity = new StepString( "EntryEntity" );	
	 

	

	public IntField TicketEntity	//Идентификатор сущности талона 
	{	
		get
		{
			return (IntField)Fields[ aTicketEntity ];
		
		}
	}
	public static readonly StepString siaTicketEntity = new StepString( "TicketEntity" );	
	 

	

	public IntField TicketNumber	//Номер талона записи 
	{	
		get
		{
			return (IntField)Fields[ aTicketNumber ];
		
		}
	}
	public static readonly StepString siaTicketNumber = new StepString( "TicketNumber" );	
	 

	

	/// <summary>
	/// Patient is held as a StringField, not as a reference.
	/// </summary>
	public StringField Patient	//Пациент 
	{	
		get
		{
			return (StringField)Fields[ aPatient ];
		
		}
	}
	public static readonly StepString siaPatient = new StepString( "Patient" );	
	 

	

	public GuidField EntryID	//Идентификатор записи 
	{	
		get
		{
			return (GuidField)Fields[ aEntryID ];
		
		}
	}
	public static readonly StepString siaEntryID = new StepString( "EntryID" );	
	 

	

	public GuidField TicketID	//Идентификатор талона 
	{	
		get
		{
			return (GuidField)Fields[ aTicketID ];
		
		}
	}
	public static readonly StepString siaTicketID = new StepString( "TicketID" );	
	 

	

	public GuidField AmbulanceCardID	//Идентификатор амбулаторной карты 
	{	
		get
		{
			return (GuidField)Fields[ aAmbulanceCardID ];
		
		}
	}
	public static readonly StepString siaAmbulanceCardID = new StepString( "AmbulanceCardID" );	
	 

	

	/// <summary>
	/// OwnerID is a StringField here, whereas ENTRY_LOG declares an OwnerID key with the same name
	/// as a GuidField. Copying between them therefore needs a conversion.
	/// </summary>
	public StringField OwnerID	//Идентификатор сущности персоны 
	{	
		get
		{
			return (StringField)Fields[ aOwnerID ];
		
		}
	}
	public static readonly StepString siaOwnerID = new StepString( "OwnerID" );	
	 

	

	public StringField DeleteReason	//Причина удаления 
	{	
		get
		{
			return (StringField)Fields[ aDeleteReason ];
		
		}
	}
	public static readonly StepString siaDeleteReason = new StepString( "DeleteReason" );	
	 

	

	/// <summary>
	/// ResourceID is an integer kept next to the Resource reference. This class does not update one
	/// when the other changes.
	/// </summary>
	public IntField ResourceID	//Идентификатор сущности ресурса службы 
	{	
		get
		{
			return (IntField)Fields[ aResourceID ];
		
		}
	}
	public static readonly StepString siaResourceID = new StepString( "ResourceID" );	
	 

	

	public ChoiceField EntryPlace	//Место записи 
	{	
		get
		{
			return (ChoiceField)Fields[ chEntryPlace ];
		
		}
	}
	public static readonly StepString sichEntryPlace = new StepString( "EntryPlace" );	
	 
	/// <summary>
	/// Values 0–9, including 0.
	/// </summary>
	public static class _EntryPlace
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
		public const int _6 = 6;
		public const int _7 = 7;
		public const int _8 = 8;
		public const int _9 = 9;
	}
	

	public ChoiceField TicketType	//Тип талона 
	{	
		get
		{
			return (ChoiceField)Fields[ chTicketType ];
		
		}
	}
	public static readonly StepString sichTicketType = new StepString( "TicketType" );	
	 
	/// <summary>
	/// Values start at 1. A TicketType of 0 matches none of these constants.
	/// </summary>
	public static class _TicketType
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
		public const int _6 = 6;
		public const int _7 = 7;
		public const int _8 = 8;
		public const int _9 = 9;
	}
	

	public ChoiceField TicketCategory	//Категория талона 
	{	
		get
		{
			return (ChoiceField)Fields[ chTicketCategory ];
		
		}
	}
	public static readonly StepString sichTicketCategory = new StepString( "TicketCategory" );	
	 
	/// <summary>
	/// Values 1–4, with no 0.
	/// </summary>
	public static class _TicketCategory
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
	}
	

	public ChoiceField EntryAction	//Действие 
	{	
		get
		{
			return (ChoiceField)Fields[ chEntryAction ];
		
		}
	}
	public static readonly StepString sichEntryAction = new StepString( "EntryAction" );	
	 
	/// <summary>
	/// Values 1–4, with no 0.
	/// </summary>
	public static class _EntryAction
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
	}
	

	public ChoiceField DeletePlace	//Место удаления записи 
	{	
		get
		{
			return (ChoiceField)Fields[ chDeletePlace ];
		
		}
	}
	public static readonly StepString sichDeletePlace = new StepString( "DeletePlace" );	
	 
	/// <summary>
	/// Values 0–9, the same range as _EntryPlace.
	/// </summary>
	public static class _DeletePlace
	{
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
		public const int _6 = 6;
		public const int _7 = 7;
		public const int _8 = 8;
		public const int _9 = 9;
	}
	

	public ChoiceField TypeDeleteReason	//Тип причины удаления 
	{	
		get
		{
			return (ChoiceField)Fields[ chTypeDeleteReason ];
		
		}
	}
	public static readonly StepString sichTypeDeleteReason = new StepString( "TypeDeleteReason" );	
	 
	/// <summary>
	/// Values 0–4.
	/// </summary>
	public static class _TypeDeleteReason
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
	/// The getter casts the field's Value, which is null if no user is set. The setter writes into
	/// the same field.
	/// </summary>
	public USERS CreateUser	//Пользователь, создавший запись 
	{
		get
		{
			return (USERS)Fields[ pCreateUser ].Value;
		}
		set 
		{ 
			Fields[ pCreateUser ].Value = value;
		}
	}
	public static readonly StepString sipCreateUser = new StepString( "CreateUser" );	
	
	
	
	public RESOURCE Resource	//Ресурс службы 
	{
		get
		{
			return (RESOURCE)Fields[ pResource ].Value;
		}
		set 
		{ 
			Fields[ pResource ].Value = value;
		}
	}
	public static readonly StepString sipResource = new StepString( "Resource" );	
	
	
#endregion


    /// <summary>
    /// Without an apartment, this goes through the static BaseObject.GetInstance; otherwise through
    /// the apartment. The cast throws on a mismatched type.
    /// </summary>
    public static ENTRY_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_HISTORY)BaseObject.GetInstance(_Entity, isNew);
        else
            return (ENTRY_HISTORY)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key, routed the same way as the overload above.
    /// </summary>
    public static ENTRY_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_HISTORY)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_HISTORY)apartment.GetInstance(_Entity, primaryKey);
    }

    #region ApartmentServerObject
    #endregion
    #region INamedType
    #endregion
    #region ICodeNamed
    #endregion

	#region IEOLinkage
	#endregion

    #region обработка вычисляемых полей

    #endregion

    #region Генерация команд
    /// <summary>
    /// The body is empty and base.DefineCommands is not called, so the collection comes back
    /// exactly as passed in, whatever the context or request type.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {

    }
    #endregion
}
}
