/*
 * Defines a persisted file entity tied to a paid-service contract, with a priority and a
 * document-type choice. Each property looks up its field in the base Fields collection by a name
 * constant and casts it. Static GetInstance creates or loads instances under the _Entity name,
 * either globally or within a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class CONTRACT_FILE : FILE
    {
        /// <summary>
        /// Passes _Entity as the data name, so a plain new instance is registered under the same
        /// entity key that GetInstance uses.
        /// </summary>
        public CONTRACT_FILE() : base(_Entity) { }
        protected CONTRACT_FILE(string DataName) : base(DataName) { }
        protected CONTRACT_FILE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CONTRACT_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        
        /// <summary>
        /// Lets the base class build instances of this exact type rather than of FILE.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) { return new CONTRACT_FILE(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CONTRACT_FILE(DataName); }
        
        #region ОписаниеПолей
        /// <summary>
        /// These names key into Fields and match the StepString values below, so renaming one
        /// without the other breaks the lookups.
        /// </summary>
        public const string aPriority         = "Priority";
        public const string chDocTipe         = "DocTipe";
        public const string pContract         = "Contract";
        
        public static readonly StepString siaPriority    = new StepString("Priority");
        public static readonly StepString sichDocTipe    = new StepString("DocTipe");
        public static readonly StepString sipContract    = new StepString("Contract");
        #endregion
        #region ОписаниеКлассов
        public const string ObjectDescription = "Файл договора";
            
        public static class _DocTipe
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion
        #region Cвойства
        public IntField Priority { get { return (IntField)Fields[aPriority]; } }
        public ChoiceField DocTipe { get { return (ChoiceField)Fields[chDocTipe]; } }
        /// <summary>
        /// Reads and writes go through the field's Value. A value of another type fails the cast
        /// with InvalidCastException.
        /// </summary>
        public PAID_SERVICE_CONTRACT Contract { get { return (PAID_SERVICE_CONTRACT)Fields[pContract].Value; } set { Fields[pContract].Value = value; } }
        #endregion
        
        #region STATIC
        /// <summary>
        /// A null apartment sends the request to BaseObject; otherwise the apartment resolves it.
        /// </summary>
        public static CONTRACT_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONTRACT_FILE)BaseObject.GetInstance(_Entity, isNew);
            return (CONTRACT_FILE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// A bool argument binds to the overload above, so this overload is reached only with
        /// non-bool keys.
        /// </summary>
        public static CONTRACT_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONTRACT_FILE)BaseObject.GetInstance(_Entity, primaryKey);
            return (CONTRACT_FILE)apartment.GetInstance(_Entity, primaryKey);
        }
        public const string _Entity = "AKUZ.CONTRACT_FILE";
        #endregion
    }
}
