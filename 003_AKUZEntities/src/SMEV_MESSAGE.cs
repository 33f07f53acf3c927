/*
 * Defines the entity for an outgoing SMEV message: a date, the XML content, two GUIDs, a status
 * choice and a link to a user. Instances come from GetInstance, through BaseObject or a given
 * Apartment, with the _Entity key. The framework recreates them through the KernelGetObject
 * overrides. Properties resolve their fields in Fields by the name constants at the end, and
 * _Status gives named int constants for the status choice.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	#region class SMEV_MESSAGE
	/// <summary>
	/// SMEV_MESSAGE - Сообщение в СМЭВ
	/// </summary>
	[Serializable]
	public partial class SMEV_MESSAGE : AKUZDataObject
	{		
		#region Static
		/// <summary>
		/// Named int constants for the Status choice field; this class declares them but does not
		/// read them.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0;			
			public const int _1 = 1;			
			public const int _2 = 2;			
			public const int _3 = 3;			
			public const int _4 = 4;			
			public const int _5 = 5;			
		}
		
		#endregion
		
		
		#region SMEV_MESSAGE static
		
		/// <summary>
		/// Factory used by the framework; it forwards description, apartment and key to the
		/// protected constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SMEV_MESSAGE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Passes this.DataName, so the new object keeps the data name of its source instead of
		/// _Entity.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SMEV_MESSAGE(this.DataName);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The public constructor always binds to _Entity.
		/// </summary>
		public SMEV_MESSAGE() : base(_Entity){}
		protected SMEV_MESSAGE(string DataName) : base(DataName) {}
		protected SMEV_MESSAGE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {} 		
		
		/// <summary>
		/// Deserialization constructor; the base restores all state.
		/// </summary>
		protected SMEV_MESSAGE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор СМЭВ сообщения
		/// </summary>
		public PriteTra.Common.Fields.GuidField SmevMessageID 
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aSmevMessageID]; }
		}
		/// <summary>
		/// Дата сообщения
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField Date 
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDate]; }
		}
		/// <summary>
		/// Содержимое сообщения XML
		/// </summary>
		public PriteTra.Common.Fields.StringField Message 
		{
			// String field for the message content, returned as the field object.
			get { return (PriteTra.Common.Fields.StringField)Fields[aMessage]; }
		}
		/// <summary>
		/// Id смэв-сообщения
		/// </summary>
		public PriteTra.Common.Fields.GuidField SmevId 
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aSmevId]; }
		}
		/// <summary>
		/// Choice field keyed by chStatus and returned as the field object.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Status 
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chStatus]; }
		}		
		/// <summary>
		/// Пользователь
		/// </summary>
		public AKUZ.Entities.USERS Users 
		{
			// Reference through the field's Value; a null Value gives null, and the setter writes
			// into the same field.
			get { return (AKUZ.Entities.USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// A null apartment uses the static BaseObject.GetInstance, otherwise the apartment's own;
		/// GetInstance() with no arguments lands here with isNew = true.
		/// </summary>
		public static new SMEV_MESSAGE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SMEV_MESSAGE)PriteTra.Common.BaseObject.GetInstance(SMEV_MESSAGE._Entity, isNew);
			else
				return (SMEV_MESSAGE)apartment.GetInstance(SMEV_MESSAGE._Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key; a boxed bool passed as object also selects this overload.
		/// </summary>
		public static new SMEV_MESSAGE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SMEV_MESSAGE)PriteTra.Common.BaseObject.GetInstance(SMEV_MESSAGE._Entity, primaryKey);
			else
				return (SMEV_MESSAGE)apartment.GetInstance(SMEV_MESSAGE._Entity, primaryKey);
		}
		#endregion
		
		#region Fields lexem
		/// <summary>
		/// Lexem texts must stay equal to the field-name constants below.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSmevMessageID = new StepString("SmevMessageID");
		public static readonly PriteTra.Expression.StepString siaDate = new StepString("Date");
		public static readonly PriteTra.Expression.StepString siaMessage = new StepString("Message");
		public static readonly PriteTra.Expression.StepString siaSmevId = new StepString("SmevId");
		public static readonly PriteTra.Expression.StepString sichStatus = new StepString("Status");
		public static readonly PriteTra.Expression.StepString sipUsers = new StepString("Users");
		public static readonly PriteTra.Expression.StepString sipSmevAnswers = new StepString("SmevAnswers");
		#endregion
		
		#region Fields name
		/// <summary>
		/// Keys into Fields: a for plain fields, ch for the choice field, p for references.
		/// </summary>
		public const string aSmevMessageID = "SmevMessageID";
		public const string aDate = "Date";
		public const string aMessage = "Message";
		public const string aSmevId = "SmevId";
		public const string chStatus = "Status";
		public const string pUsers = "Users";
		public const string pSmevAnswers = "SmevAnswers";
		
		public const string ObjectDescription = "Сообщение в СМЭВ";
		/// <summary>
		/// Entity key used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.SMEV_MESSAGE";
		#endregion
	}
	#endregion
}
