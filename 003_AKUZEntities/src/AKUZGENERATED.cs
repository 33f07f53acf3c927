/*
 * Declares two entity classes that extend VCLib.Entities.FILE, and each adds one EventMemoRecord
 * field stored in the inherited Fields collection. Both classes have the same layout. The
 * constructors pass the entity name or description to the base. The KernelGetObject overrides
 * create instances of the concrete type. The static GetInstance overloads send each request to an
 * Apartment when one is given and to BaseObject otherwise, then cast the result.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Common;
using System.Xml.Serialization;
using VCLib.Entities;
namespace AKUZ.Entities {
	#region MEMO_AUDIO_CONTENT
	[Serializable()]
	public class MEMO_AUDIO_CONTENT : VCLib.Entities.FILE {
		/// <summary>
		/// Builds an instance from an object description, an apartment and a primary key value, all
		/// passed unchanged to FILE.
		/// </summary>
		protected MEMO_AUDIO_CONTENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected MEMO_AUDIO_CONTENT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a new MEMO_AUDIO_CONTENT so that objects produced through this override keep
		/// this concrete type rather than plain FILE.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MEMO_AUDIO_CONTENT(od,apartment,pkValue); }
		protected override BaseObject KernelGetObject() { return new MEMO_AUDIO_CONTENT(this.DataName); }
		/// <summary>
		/// The public constructor passes _Entity, so an instance made with new carries the same
		/// entity name that GetInstance uses for lookups.
		/// </summary>
		public MEMO_AUDIO_CONTENT() : base(_Entity) { }
		protected MEMO_AUDIO_CONTENT(string DataName) : base(DataName) { }
		// Property names access
		public const string pEventMemoRecord = "EventMemoRecord";
		// Public section
		public EVENT_MEMO_RECORD EventMemoRecord { get { return (EVENT_MEMO_RECORD)this.Fields[pEventMemoRecord].Value; }	set { this.Fields[pEventMemoRecord].Value = value; } }
		public const string ObjectDescription = "Аудио контент";
		/// <summary>
		/// The entity name used by the parameterless constructor and by both GetInstance overloads,
		/// so changing it changes every one of those lookups.
		/// </summary>
		public const string _Entity = "AKUZ.MEMO_AUDIO_CONTENT";
		// GetInstance section
		public static MEMO_AUDIO_CONTENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends the request to the static BaseObject.GetInstance. The cast
            // throws InvalidCastException if the returned object is not a MEMO_AUDIO_CONTENT.
            if (apartment == null)
                return (MEMO_AUDIO_CONTENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEMO_AUDIO_CONTENT)apartment.GetInstance(_Entity, isNew);
        }
         /// <summary>
         /// A bool argument binds to the isNew overload above, and any other key type binds here. A
         /// call with no arguments uses the isNew overload with true.
         /// </summary>
         public static MEMO_AUDIO_CONTENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
                return (MEMO_AUDIO_CONTENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEMO_AUDIO_CONTENT)apartment.GetInstance(_Entity, primaryKey);
		}
    /// <summary>
    /// A shared static StepString built from the EventMemoRecord property name.
    /// </summary>
    public static readonly StepString sipEventMemoRecord = new StepString(pEventMemoRecord); }
	#endregion
	#region MEMO_LINK_FILE
	[Serializable()]
	public class MEMO_LINK_FILE : VCLib.Entities.FILE {
		protected MEMO_LINK_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected MEMO_LINK_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Same pattern as the audio class: the override creates a MEMO_LINK_FILE so the concrete
		/// type is kept.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MEMO_LINK_FILE(od,apartment,pkValue); }
		protected override BaseObject KernelGetObject() { return new MEMO_LINK_FILE(this.DataName); }
		public MEMO_LINK_FILE() : base(_Entity) { }
		protected MEMO_LINK_FILE(string DataName) : base(DataName) { }
		// Property names access
		public const string pEventMemoRecord = "EventMemoRecord";
		// Public section
		public EVENT_MEMO_RECORD EventMemoRecord { get { return (EVENT_MEMO_RECORD)this.Fields[pEventMemoRecord].Value; }	set { this.Fields[pEventMemoRecord].Value = value; } }
		public const string ObjectDescription = "Документ заметки";
		public const string _Entity = "AKUZ.MEMO_LINK_FILE";
		// GetInstance section
		public static MEMO_LINK_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Uses the apartment when one is given and the BaseObject registry otherwise. The
            // result is cast to MEMO_LINK_FILE.
            if (apartment == null)
                return (MEMO_LINK_FILE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEMO_LINK_FILE)apartment.GetInstance(_Entity, isNew);
        }
         public static MEMO_LINK_FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an instance by primary key through the same two paths.
			if (apartment == null)
                return (MEMO_LINK_FILE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEMO_LINK_FILE)apartment.GetInstance(_Entity, primaryKey);
		}
    public static readonly StepString sipEventMemoRecord = new StepString(pEventMemoRecord); }
	#endregion
}
