/*
 * Holds a record of the AKUZ.N004_OnkN entity as typed fields: an int ID_N, the strings DS_N,
 * KOD_N and N_NAME, a DATEBEG/DATEEND pair and a Guid N004ID, each looked up in the inherited
 * Fields collection by its key constant. The two static GetInstance overloads, one taking an isNew
 * flag and one a primary key, delegate to an Apartment when one is given and to the static base
 * lookup otherwise. Both cast the result to this class.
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
    public class N004_OnkN : AKUZDataObject
    {
        public const string aID_N = "ID_N";
        public const string aDS_N = "DS_N";
        public const string aKOD_N = "KOD_N";
        public const string aN_NAME = "N_NAME";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string aN004ID = "N004ID";
        public const string ObjectDescription = "Классификатор Nodus";
        public const string _Entity = "AKUZ.N004_OnkN";

        public N004_OnkN() : base(_Entity)
        {
        }

        /// <summary>
        /// KernelGetObject() uses this constructor to make a new object under the current DataName,
        /// which may differ from _Entity when an instance was constructed with another name.
        /// </summary>
        protected N004_OnkN(string DataName) : base(DataName)
        {
        }

        protected N004_OnkN(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected N004_OnkN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N004_OnkN(od, apartment, pkValue);
        }
    
        protected override BaseObject KernelGetObject()
        {
            return new N004_OnkN(this.DataName);
        }

        /// <summary>
        /// The getters do no caching: each access indexes Fields again and repeats the cast.
        /// </summary>
        public IntField ID_N { get { return ((IntField)(this.Fields[aID_N])); } }
        public StringField DS_N { get { return ((StringField)(this.Fields[aDS_N])); } }
        public StringField KOD_N { get { return ((StringField)(this.Fields[aKOD_N])); } }
        public StringField N_NAME { get { return ((StringField)(this.Fields[aN_NAME])); } }
        public DateTimeField DATEBEG { get { return ((DateTimeField)(this.Fields[aDATEBEG])); } }
        public DateTimeField DATEEND { get { return ((DateTimeField)(this.Fields[aDATEEND])); } }
        public GuidField N004ID { get { return ((GuidField)(this.Fields[aN004ID])); } }

        public static N004_OnkN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N004_OnkN)(GetInstance(_Entity, isNew)));
            else
                return ((N004_OnkN)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// An int key such as GetInstance(42) binds here; a bool argument binds to the isNew
        /// overload instead.
        /// </summary>
        public static N004_OnkN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N004_OnkN)(GetInstance(_Entity, primaryKey)));
            else
                return ((N004_OnkN)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// These fields are static and readonly, so all callers share one StepString per column.
        /// Their texts must match the a-constants above.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaID_N = new PriteTra.Expression.StepString("ID_N");
        public static readonly PriteTra.Expression.StepString siaDS_N = new PriteTra.Expression.StepString("DS_N");
        public static readonly PriteTra.Expression.StepString siaKOD_N = new PriteTra.Expression.StepString("KOD_N");
        public static readonly PriteTra.Expression.StepString siaN_NAME = new PriteTra.Expression.StepString("N_NAME");
        public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
        public static readonly PriteTra.Expression.StepString siaN004ID = new PriteTra.Expression.StepString("N004ID");
    }
}
