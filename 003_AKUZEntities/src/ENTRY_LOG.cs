/*
 * Defines the object for an entry log record. It holds a work date, an owner GUID, choice fields
 * for entry kind, channel and pay type, and a reference to a resource, all read by name from
 * Fields. The nested Action class gives a value set that no field in this class uses.
 * DefineCommands is overridden with an empty body, so no commands are added.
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
/// Журнал записи
/// </summary>
[Serializable]
public class ENTRY_LOG : AKUZDataObject
{
	public const string aEntryLogID = "EntryLogID";//Идентификатор 
	public const string aWorkDate = "WorkDate";//Дата обращения 
	/// <summary>
	/// A GuidField here, although ENTRY_HISTORY declares a key of the same name as a StringField.
	/// </summary>
	public const string aOwnerID = "OwnerID";//Идентификатор 
	public const string chEntryKind = "EntryKind";//Вид записи 
	public const string chChannel = "Channel";//Канал записи 
	public const string chPayType = "PayType";//Вид финансирования 
	public const string pResource = "Resource";//Ресурс службы 
	public const string ObjectDescription = "Журнал записи";
	/// <summary>
	/// Entity key used by the default constructor and both GetInstance overloads.
	/// </summary>
	public const string _Entity = "AKUZ.ENTRY_LOG";
	
	/// <summary>
	///  Конструктор по умолчанию
	/// </summary>
	public ENTRY_LOG() : base(_Entity) { }
	
	protected ENTRY_LOG(string DataName) : base(DataName) { }
	
	
	protected ENTRY_LOG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
	
	protected ENTRY_LOG(SerializationInfo info, StreamingContext context) : base(info, context) { }

	#region GetObject
	/// <summary>
	/// Returns this concrete type from the given description, apartment and key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new ENTRY_LOG(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new ENTRY_LOG(this.DataName);
	}
	#endregion

#region Атрибуты

	public GuidField EntryLogID	//Идентификатор 
	{	
		get
		{
			return (GuidField)Fields[ aEntryLogID ];
		
		}
	}
	public static readonly StepString siaEntryLogID = new StepString( "EntryLogID" );	
	 

	

	public DateTimeField WorkDate	//Дата обращения 
	{	
		get
		{
			return (DateTimeField)Fields[ aWorkDate ];
		
		}
	}
	public static readonly StepString siaWorkDate = new StepString( "WorkDate" );	
	 

	

	public GuidField OwnerID	//Идентификатор 
	{	
		get
		{
			return (GuidField)Fields[ aOwnerID ];
		
		}
	}
	public static readonly StepString siaOwnerID = new StepString( "OwnerID" );	
	 

	

	public ChoiceField EntryKind	//Вид записи 
	{	
		get
		{
			return (ChoiceField)Fields[ chEntryKind ];
		
		}
	}
	public static readonly StepString sichEntryKind = new StepString( "EntryKind" );	
	 
	/// <summary>
	/// Values 1–3.
	/// </summary>
	public static class _EntryKind
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
	}
	

	public ChoiceField Channel	//Канал записи 
	{	
		get
		{
			return (ChoiceField)Fields[ chChannel ];
		
		}
	}
	public static readonly StepString sichChannel = new StepString( "Channel" );	
	 
	/// <summary>
	/// Values 1–5.
	/// </summary>
	public static class _Channel
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
	}
	

	public ChoiceField PayType	//Вид финансирования 
	{	
		get
		{
			return (ChoiceField)Fields[ chPayType ];
		
		}
	}
	public static readonly StepString sichPayType = new StepString( "PayType" );	
	 
	/// <summary>
	/// Two values, 0 and 1.
	/// </summary>
	public static class _PayType
	{
		public const int _0 = 0;
		public const int _1 = 1;
	}
	

	/// <summary>
	/// This is not tied to any field key or StepString in the class. Inside ENTRY_LOG, the simple
	/// name Action resolves to this nested class and not to System.Action.
	/// </summary>
	public static class Action
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
	}
	

#endregion

#region Ссылки

	/// <summary>
	/// The getter casts the field's Value, giving null when unset. The setter writes into the same
	/// field.
	/// </summary>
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
    public static ENTRY_LOG GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_LOG)BaseObject.GetInstance(_Entity, isNew);
        else
            return (ENTRY_LOG)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key, routed the same way as the overload above.
    /// </summary>
    public static ENTRY_LOG GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_LOG)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_LOG)apartment.GetInstance(_Entity, primaryKey);
    }

    #region ApartmentServerObject
    #endregion
    #region INamedType
    #endregion
    #region ICommonEntry
    #endregion
    #region ICodeNamed
    #endregion

	#region IEOLinkage
	#endregion

    #region обработка вычисляемых полей

    #endregion

    #region Генерация команд
    /// <summary>
    /// The body is empty and does not call base.DefineCommands, so the collection is left as passed
    /// in.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {

    }
    #endregion
}
}
