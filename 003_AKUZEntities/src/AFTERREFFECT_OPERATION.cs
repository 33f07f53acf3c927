/*
 * Gives typed access to the "AKUZ.AFTERREFFECT_OPERATION" entity on top of the AKUZDataObject
 * field store. Each property looks up a base field by one of the string constants and casts it, so
 * this class keeps no values of its own. The a-prefixed names return field objects. The p-prefixed
 * names are links whose Value is read and written directly. Objects come from the static
 * GetInstance overloads, which go either through the base class or through a given Apartment,
 * while KernelGetObject gives the base new objects of this exact class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// AFTERREFFECT_OPERATION <Генерируемый класс>. 
	/// </summary>
	[Serializable]
	public class AFTERREFFECT_OPERATION : AKUZDataObject
	{
		#region К о н с т а н т ы

		/// <summary>
		/// These strings are the keys into Fields, and the StepString fields at the bottom repeat
		/// the same text, so a rename has to change both places.
		/// </summary>
		public const string aAfterreffectOperationID = "AfterreffectOperationID";
		public const string aDescr = "Descr";
		public const string pSurgicalOperation = "SurgicalOperation";
		public const string pPostoperativeComplications = "PostoperativeComplications";

		#region Ограничители
		#endregion
		#region Константные массивы
		#endregion
		#region Константы сущности
		public const string ObjectDescription = "Послеоперационнные осложнения";
		/// <summary>
		/// This is the same text the public constructor passes to the base, and the key that both
		/// GetInstance overloads ask for.
		/// </summary>
		public const string _Entity = "AKUZ.AFTERREFFECT_OPERATION";
		#endregion


        #endregion
		#region К о н с т р у к т о р ы
		/// <summary>
		/// Простейший конструктор
		/// </summary>
		public AFTERREFFECT_OPERATION() : base("AKUZ.AFTERREFFECT_OPERATION")
		{
		}

		protected AFTERREFFECT_OPERATION(string DataName) : base(DataName)
		{
		}

		protected AFTERREFFECT_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected AFTERREFFECT_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AFTERREFFECT_OPERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, so the new object carries the same entity name as the
			// one it was made from.
			return new AFTERREFFECT_OPERATION(DataName);
		}

		#endregion
		#region П о л я
        #region Для полей
        public GuidField AfterreffectOperationID
        {
            get { return (GuidField)Fields[aAfterreffectOperationID]; }
        }

        public StringField Descr
        {
            get { return (StringField)Fields[aDescr]; }
        }

        #endregion
        #region Для связей
        public SURGICAL_OPERATION SurgicalOperation
        {
            // A null Value passes the cast as null; any other object type in the field throws
            // InvalidCastException here.
            get { return (SURGICAL_OPERATION)Fields[pSurgicalOperation].Value; }
            set { Fields[pSurgicalOperation].Value = value; }
        }

        public ENUMS PostoperativeComplications
        {
            get { return (ENUMS)Fields[pPostoperativeComplications].Value; }
            set { Fields[pPostoperativeComplications].Value = value; }
        }

        #endregion
		#endregion
		#region Фабричные методы
		public new static AFTERREFFECT_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static lookup is used; otherwise the apartment
			// supplies the object. In both cases the result is cast, so an object of another type
			// throws InvalidCastException. GetInstance() with no arguments lands here with isNew
			// true, since the primary-key overload has no default for its key.
			if (apartment == null)
				return (AFTERREFFECT_OPERATION)GetInstance(_Entity, isNew);
			else
				return (AFTERREFFECT_OPERATION)apartment.GetInstance(_Entity, isNew);
		}

		public new static AFTERREFFECT_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (AFTERREFFECT_OPERATION)GetInstance(_Entity, primaryKey);
			else
				return (AFTERREFFECT_OPERATION)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
        #region МетодыОбъекта
        #endregion
        #region СтатическиеМетоды

        #endregion
        #region Выражения.Числовые
        #endregion
        #region Выражения.Строковые
        public static readonly StepString siaAfterreffectOperationID = new StepString("AfterreffectOperationID");
        public static readonly StepString siaDescr = new StepString("Descr");
        public static readonly StepString sipSurgicalOperation = new StepString("SurgicalOperation");
        public static readonly StepString sipPostoperativeComplications = new StepString("PostoperativeComplications");
        #endregion
    }
}
