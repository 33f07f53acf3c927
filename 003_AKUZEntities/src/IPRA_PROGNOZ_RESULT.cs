/*
 * Defines an AKUZ data object that holds one string identifier and nine references to
 * IPRA_DIC_RECORD values, each kept in the inherited Fields collection under a string key. Every
 * property reads and writes through Fields with its paired name constant, so the constant, the
 * StepString beside it and the stored field name must all agree. Instances come from the static
 * GetInstance overloads, which look up either through the base type or through a given Apartment.
 * Clean resets all nine references at once.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Fields;
	using System.Runtime.Serialization;

    [Serializable]
	public class IPRA_PROGNOZ_RESULT : AKUZDataObject, IRewritable
	{
		/// <summary>
		/// Protected constructor that takes a data name directly. KernelGetObject uses it to build
		/// an object that keeps this object's DataName instead of the fixed _Entity name.
		/// </summary>
		protected IPRA_PROGNOZ_RESULT(string DataName) : base(DataName) {}

		/// <summary>
		/// Field-name constant for the identifier. The identifier is exposed as the StringField
		/// object itself, not as its value, so callers read and write it through that field.
		/// </summary>
		public const string aIpraPrognozResultID = "IpraPrognozResultID";
		/// <summary>
		/// Holds the same name as a PriteTra.Expression.StepString. The literal is written out
		/// again rather than built from the constant, so renaming one without the other leaves them
		/// out of step.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaIpraPrognozResultID = new PriteTra.Expression.StepString("IpraPrognozResultID");
		public PriteTra.Common.Fields.StringField IpraPrognozResultID { get { return (PriteTra.Common.Fields.StringField)Fields[aIpraPrognozResultID]; } }

		public const string pFuncRecovery = "FuncRecovery";
		public static readonly PriteTra.Expression.StepString sipFuncRecovery = new PriteTra.Expression.StepString("FuncRecovery");
        /// <summary>
        /// The getter casts Fields[pFuncRecovery].Value, so a null value comes back as null and a
        /// value of another type throws InvalidCastException. The setter stores the object as
        /// given, and the eight properties below follow the same pattern.
        /// </summary>
        public IPRA_DIC_RECORD FuncRecovery
		{
            get { return (IPRA_DIC_RECORD)Fields[pFuncRecovery].Value; }
            set { Fields[pFuncRecovery].Value = value; }
		}

		public const string pFuncCompensation = "FuncCompensation";
		public static readonly PriteTra.Expression.StepString sipFuncCompensation = new PriteTra.Expression.StepString("FuncCompensation");
        public IPRA_DIC_RECORD FuncCompensation
        {
            get { return (IPRA_DIC_RECORD)Fields[pFuncCompensation].Value; }
            set { Fields[pFuncCompensation].Value = value; }
        }

		public const string pSelfService = "SelfService";
		public static readonly PriteTra.Expression.StepString sipSelfService = new PriteTra.Expression.StepString("SelfService");
        public IPRA_DIC_RECORD SelfService
        {
            get { return (IPRA_DIC_RECORD)Fields[pSelfService].Value; }
            set { Fields[pSelfService].Value = value; }
        }

		public const string pMoveIndependently = "MoveIndependently";
		public static readonly PriteTra.Expression.StepString sipMoveIndependently = new PriteTra.Expression.StepString("MoveIndependently");
        public IPRA_DIC_RECORD MoveIndependently
        {
            get { return (IPRA_DIC_RECORD)Fields[pMoveIndependently].Value; }
            set { Fields[pMoveIndependently].Value = value; }
        }

		public const string pOrientate = "Orientate";
		public static readonly PriteTra.Expression.StepString sipOrientate = new PriteTra.Expression.StepString("Orientate");
        public IPRA_DIC_RECORD Orientate
        {
            get { return (IPRA_DIC_RECORD)Fields[pOrientate].Value; }
            set { Fields[pOrientate].Value = value; }
        }

		public const string pCommunicate = "Communicate";
		public static readonly PriteTra.Expression.StepString sipCommunicate = new PriteTra.Expression.StepString("Communicate");
        public IPRA_DIC_RECORD Communicate
        {
            get { return (IPRA_DIC_RECORD)Fields[pCommunicate].Value; }
            set { Fields[pCommunicate].Value = value; }
        }

		public const string pBehaviorControl = "BehaviorControl";
		public static readonly PriteTra.Expression.StepString sipBehaviorControl = new PriteTra.Expression.StepString("BehaviorControl");
        public IPRA_DIC_RECORD BehaviorControl
        {
            get { return (IPRA_DIC_RECORD)Fields[pBehaviorControl].Value; }
            set { Fields[pBehaviorControl].Value = value; }
        }

		public const string pLearning = "Learning";
		public static readonly PriteTra.Expression.StepString sipLearning = new PriteTra.Expression.StepString("Learning");
        public IPRA_DIC_RECORD Learning
        {
            get { return (IPRA_DIC_RECORD)Fields[pLearning].Value; }
            set { Fields[pLearning].Value = value; }
        }

		public const string pWork = "Work";
		public static readonly PriteTra.Expression.StepString sipWork = new PriteTra.Expression.StepString("Work");
        public IPRA_DIC_RECORD Work
        {
            get { return (IPRA_DIC_RECORD)Fields[pWork].Value; }
            set { Fields[pWork].Value = value; }
        }


        /// <summary>
        /// Human-readable label for the entity, kept as a constant and not read anywhere in this
        /// class.
        /// </summary>
        public const string ObjectDescription = "Прогнозируемый результат";

        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.IPRA_PROGNOZ_RESULT";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public IPRA_PROGNOZ_RESULT() : base(_Entity) { }


        /// <summary>
        /// Создает и возвращает экземпляр объекта.
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
            // Builds a new instance with this object's DataName through the protected constructor,
            // so the result is an IPRA_PROGNOZ_RESULT even though the declared return type is
            // BaseObject.
            return new IPRA_PROGNOZ_RESULT(this.DataName);
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override for the three-argument case. It passes its arguments unchanged to
            // the matching protected constructor.
            return new IPRA_PROGNOZ_RESULT(od, apartment, pkValue);
        }


		protected IPRA_PROGNOZ_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }


        /// <summary>
        /// Deserialization constructor in the standard .NET pattern. All restoring is left to the
        /// base.
        /// </summary>
        protected IPRA_PROGNOZ_RESULT(SerializationInfo info, StreamingContext context) : base(info, context) { }


        public static IPRA_PROGNOZ_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the inherited static lookup is used; otherwise the apartment's
            // own lookup is used. Either result is cast, so a non-matching object throws
            // InvalidCastException. A call with no arguments resolves here, because the other
            // overload needs a key.
            return apartment == null ? (IPRA_PROGNOZ_RESULT)GetInstance(_Entity, isNew) : (IPRA_PROGNOZ_RESULT)apartment.GetInstance(_Entity, isNew);
        }


        public static IPRA_PROGNOZ_RESULT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key. Any non-bool argument, such as a Guid, selects this overload,
            // while a bool literal selects the one above.
            return apartment == null ? (IPRA_PROGNOZ_RESULT)GetInstance(_Entity, primaryKey) : (IPRA_PROGNOZ_RESULT)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// Устанавливает ссылочные поля в null и очищает поля со значениями по умолчанию.
        /// </summary>
        public void Clean()
        {
            // Sets each of the nine dictionary references to null through its setter. The
            // IpraPrognozResultID field is not touched.
            FuncRecovery = null;
            FuncCompensation = null;
            SelfService = null;
            MoveIndependently = null;
            Orientate = null;
            Communicate = null;
            BehaviorControl = null;
            Learning = null;
            Work = null;
        }


    } // class IPRA_PROGNOZ_RESULT

} // namespace AKUZ.Entities
