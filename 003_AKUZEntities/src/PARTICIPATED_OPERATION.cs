/*
 * Defines an entity type recording one participant in a surgical operation. It holds an
 * identifier, a SurgeonType choice with eight codes, and links to a POST and a SURGICAL_OPERATION.
 * Values are stored in the inherited Fields collection under the keys below. Instances come from
 * the GetInstance overloads, which route through BaseObject or a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class PARTICIPATED_OPERATION : AKUZDataObject
	{
		#region Поля сущности
		/// <summary>
		/// Keys by prefix: a for the identifier field, ch for the choice field, and p for links
		/// read through Value. Each must match its StepString twin.
		/// </summary>
		public const string aParticipatedOperationID = "ParticipatedOperationID";

		public const string chSurgeonType = "SurgeonType";

		public const string pPost = "Post";
		public const string pSurgicalOperation = "SurgicalOperation";
		#endregion

		public const string ObjectDescription = "Принимавшие участие в операции";
		/// <summary>
		/// Must match the literal in the public constructor, since GetInstance asks for entities by
		/// this name.
		/// </summary>
		public const string _Entity = "AKUZ.PARTICIPATED_OPERATION";

		public static readonly StepString siaParticipatedOperationID = new StepString("ParticipatedOperationID");

		public static readonly StepString sichSurgeonType = new StepString("SurgeonType");

		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipSurgicalOperation = new StepString("SurgicalOperation");

        #region Конструкторы

        /// <summary>
        /// Passes the full entity name as the data name.
        /// </summary>
        public PARTICIPATED_OPERATION() : base("AKUZ.PARTICIPATED_OPERATION")
		{
		}

		protected PARTICIPATED_OPERATION(string DataName) : base(DataName)
		{
		}
		protected PARTICIPATED_OPERATION(IObjectDescription od, Apartment apartment, Object pkValue):base(od,apartment,pkValue)
		{
		}

        protected PARTICIPATED_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

        #region Методы

        /// <summary>
        /// Both overrides return a new object of this class. The parameterless one reuses
        /// this.DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new PARTICIPATED_OPERATION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new PARTICIPATED_OPERATION(this.DataName);
		}
        #endregion

        #region Свойства

        public GuidField ParticipatedOperationID
		{
			get { return (GuidField)this.Fields[aParticipatedOperationID]; }
		}

		/// <summary>
		/// Holds one of the integer codes listed in _SurgeonType.
		/// </summary>
		public ChoiceField SurgeonType
		{
			get { return (ChoiceField)this.Fields[chSurgeonType]; }
		}

		/// <summary>
		/// Eight consecutive codes, from 0 through 7. Unlike the other choice lists in these
		/// entities, this one includes zero.
		/// </summary>
		public static class _SurgeonType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}
		/// <summary>
		/// The link getters cast the stored Value, so null returns null and a wrong type throws
		/// InvalidCastException. The setters store the value unchecked.
		/// </summary>
		public POST Post
		{
			get {return (POST)this.Fields[pPost].Value;}
			set {this.Fields[pPost].Value = value;}
		}
		public SURGICAL_OPERATION SurgicalOperation
		{
			get {return (SURGICAL_OPERATION)this.Fields[pSurgicalOperation].Value;}
			set {this.Fields[pSurgicalOperation].Value = value;}
		}
		#endregion

        #region Статические конструкторы
        /// <summary>
        /// Возвращает новый, либо существующий объект из кеша
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта, false - из кеша</param>
        /// <param name="apartment">Доп. контекст</param>
        /// <returns>PARTICIPATED_OPERATION</returns>
        public static PARTICIPATED_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance, and any other apartment handles
			// the call. A bool binds here as isNew, and any other single argument binds to the key
			// overload.
			if (apartment == null)
				return (PARTICIPATED_OPERATION)BaseObject.GetInstance(_Entity, isNew); 
			else
				return (PARTICIPATED_OPERATION)apartment.GetInstance(_Entity, isNew); 
		}
		/// <summary>
		/// Возвращает сущность из кеша 
		/// </summary>
		/// <param name="primaryKey">ПК</param>
		/// <returns>PARTICIPATED_OPERATION</returns>
        /// <param name="apartment">Дополнительнительный апартамент</param>
		public static PARTICIPATED_OPERATION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PARTICIPATED_OPERATION)BaseObject.GetInstance(_Entity, primaryKey); 
			else
				return (PARTICIPATED_OPERATION)apartment.GetInstance(_Entity, primaryKey); 
		}
        #endregion
	}

}
