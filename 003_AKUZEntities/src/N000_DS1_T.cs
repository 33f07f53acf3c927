/*
 * Maps one record of the AKUZ.N000_DS1_T entity onto a typed object holding an int identifier, a
 * name string and a Guid, each read from the inherited Fields collection by a string key. Static
 * GetInstance overloads create or load an instance, either globally or inside a given Apartment,
 * and cast the result to this class. The KernelGetObject overrides return new objects of this
 * exact type rather than the base type.
 */
using System;

using VCLib;
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;



namespace AKUZ.Entities
{
    [Serializable]
    public class N000_DS1_T : AKUZDataObject
    {
        /// <summary>
        /// Each key constant is the lookup name for the typed property of the same name below. The
        /// StepString fields at the end repeat the same text as separate literals, so renaming a
        /// column means changing both.
        /// </summary>
        public const string aID_DS1_T = "ID_DS1_T";
        public const string aDS1_T_Name = "DS1_T_Name";
        public const string aN000ID = "N000ID";
        public const string ObjectDescription = "Справочник поводов обращения";
        public const string _Entity = "AKUZ.N000_DS1_T";

        public N000_DS1_T() : base(_Entity)
        {
        }

        protected N000_DS1_T(string DataName) : base(DataName)
        {
        }

        protected N000_DS1_T(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected N000_DS1_T(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N000_DS1_T(od, apartment, pkValue);
        }
    
        protected override BaseObject KernelGetObject()
        {
            return new N000_DS1_T(this.DataName);
        }

        public IntField ID_DS1_T { get { return ((IntField)(this.Fields[aID_DS1_T])); } }
        public StringField DS1_T_Name { get { return ((StringField)(this.Fields[aDS1_T_Name])); } }
        public GuidField N000ID { get { return ((GuidField)(this.Fields[aN000ID])); } }

        /// <summary>
        /// A call with no arguments or with a bool literal binds here. An int key such as
        /// GetInstance(5) binds to the object overload, because int never converts to bool. A null
        /// apartment falls back to the static base lookup.
        /// </summary>
        public static N000_DS1_T GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N000_DS1_T)(GetInstance(_Entity, isNew)));
            else
                return ((N000_DS1_T)(apartment.GetInstance(_Entity, isNew)));
        }

        public static N000_DS1_T GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N000_DS1_T)(GetInstance(_Entity, primaryKey)));
            else
                return ((N000_DS1_T)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public static readonly PriteTra.Expression.StepString siaID_DS1_T = new PriteTra.Expression.StepString("ID_DS1_T");
        public static readonly PriteTra.Expression.StepString siaDS1_T_Name = new PriteTra.Expression.StepString("DS1_T_Name");
        public static readonly PriteTra.Expression.StepString siaN000ID = new PriteTra.Expression.StepString("N000ID");
    }
}
