/*
 * Defines the entity that stores an SMEV answer: the answer text, a message GUID, a creation date
 * and a type string. Instances come from GetInstance through BaseObject or an Apartment with the
 * _Entity key, or from the KernelGetObject factories. Initialize stamps Date with the current time
 * taken from LocalConfiguration. Properties read their fields from Fields through the name
 * constants at the end.
 */
using System;
using System.Data;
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
	#region class SMEV_ANSWERS
	/// <summary>
	/// SMEV_ANSWERS - Ответы СМЭВ
	/// </summary>
	[Serializable]
	public partial class SMEV_ANSWERS : AKUZDataObject
	{				
		#region SMEV_ANSWERS static
		
		/// <summary>
		/// Framework factory that forwards description, apartment and key to the protected
		/// constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SMEV_ANSWERS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Uses this.DataName, so an object made here has the same data name as the instance it
		/// came from.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new SMEV_ANSWERS(this.DataName);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The public constructor always uses _Entity as the data name.
		/// </summary>
		public SMEV_ANSWERS() : base(_Entity){}
		protected SMEV_ANSWERS(string DataName) : base(DataName) {}
		protected SMEV_ANSWERS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {} 		
		
		/// <summary>
		/// Serialization constructor; all state is handled by the base.
		/// </summary>
		protected SMEV_ANSWERS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор ответа
		/// </summary>
		public PriteTra.Common.Fields.GuidField SmevAnswersID 
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aSmevAnswersID]; }
		}
		/// <summary>
		/// Содержимое ответа
		/// </summary>
		public PriteTra.Common.Fields.StringField Answer 
		{
			// Plain string field holding the answer content, returned as the field object.
			get { return (PriteTra.Common.Fields.StringField)Fields[aAnswer]; }
		}
		/// <summary>
		/// Id Смэв-сообщения
		/// </summary>
		public PriteTra.Common.Fields.GuidField Id_Message 
		{
			// GUID field keyed by aId_Message; this class only stores it.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aId_Message]; }
		}
		/// <summary>
		/// Дата создания ответа
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField Date 
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDate]; }
		}
		/// <summary>
		/// Тип ответа (information, error, message и т. д.)
		/// </summary>
		public PriteTra.Common.Fields.StringField MessageType 
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aMessageType]; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// A null apartment routes to BaseObject.GetInstance, otherwise to the apartment;
		/// GetInstance() with no arguments selects this overload with isNew = true.
		/// </summary>
		public static new SMEV_ANSWERS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SMEV_ANSWERS)PriteTra.Common.BaseObject.GetInstance(SMEV_ANSWERS._Entity, isNew);
			else
				return (SMEV_ANSWERS)apartment.GetInstance(SMEV_ANSWERS._Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key through the same apartment switch; the cast throws if the object is
		/// of another type.
		/// </summary>
		public static new SMEV_ANSWERS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SMEV_ANSWERS)PriteTra.Common.BaseObject.GetInstance(SMEV_ANSWERS._Entity, primaryKey);
			else
				return (SMEV_ANSWERS)apartment.GetInstance(SMEV_ANSWERS._Entity, primaryKey);
		}
		#endregion
		protected override void Initialize()
		{		
			base.Initialize();
			
			// Runs after base.Initialize(), so nothing in the base step can replace the stamped
			// time; the time comes from LocalConfiguration.GetDateTime() and not from
			// DateTime.Now.
			this.Date.Value = LocalConfiguration.GetDateTime();
		}
		
		#region Fields lexem
		/// <summary>
		/// Lexem texts must match the field-name constants below.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSmevAnswersID = new StepString("SmevAnswersID");
		public static readonly PriteTra.Expression.StepString siaAnswer = new StepString("Answer");
		public static readonly PriteTra.Expression.StepString siaId_Message = new StepString("Id_Message");
		public static readonly PriteTra.Expression.StepString siaDate = new StepString("Date");
		public static readonly PriteTra.Expression.StepString siaMessageType = new StepString("MessageType");
		#endregion
		
		#region Fields name
		/// <summary>
		/// Field keys; every field here is a plain field, so all carry the a prefix.
		/// </summary>
		public const string aSmevAnswersID = "SmevAnswersID";
		public const string aAnswer = "Answer";
		public const string aId_Message = "Id_Message";
		public const string aDate = "Date";
		public const string aMessageType = "MessageType";
		
		public const string ObjectDescription = "Ответы СМЭВ";
		/// <summary>
		/// Entity key passed by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.SMEV_ANSWERS";
		#endregion
	}
	#endregion
}
