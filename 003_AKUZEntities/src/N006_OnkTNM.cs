/*
 * Represents a record of the AKUZ.N006_OnkTNM entity made of an int ID_gr, a string DS_gr, four
 * int columns ID_St, ID_T, ID_N and ID_M, a date range and a Guid N006ID. The four int columns
 * carry the same names as the int identifier properties of N002_OnkStad, N003_OnkT, N004_OnkN and
 * N005_OnkM. This class stores them as plain integers and does not resolve them to those objects.
 * Static GetInstance overloads create or load instances, optionally through an Apartment, and cast
 * them to this class.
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
    public class N006_OnkTNM : AKUZDataObject
    {
        public const string aID_gr = "ID_gr";
        public const string aDS_gr = "DS_gr";
        /// <summary>
        /// The text of these constants matches aID_St, aID_T, aID_N and aID_M in the N002 to N005
        /// classes; changing one spelling without the others breaks that match.
        /// </summary>
        public const string aID_St = "ID_St";
        public const string aID_T = "ID_T";
        public const string aID_N = "ID_N";
        public const string aID_M = "ID_M";
        public const string aDATEBEG = "DATEBEG";
        public const string aDATEEND = "DATEEND";
        public const string aN006ID = "N006ID";
        public const string ObjectDescription = "Справочник соответствия стадий TNM";
        public const string _Entity = "AKUZ.N006_OnkTNM";

        public N006_OnkTNM() : base(_Entity)
        {
        }

        protected N006_OnkTNM(string DataName) : base(DataName)
        {
        }

        protected N006_OnkTNM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected N006_OnkTNM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new N006_OnkTNM(od, apartment, pkValue);
        }
    
        protected override BaseObject KernelGetObject()
        {
            return new N006_OnkTNM(this.DataName);
        }

        public IntField ID_gr { get { return ((IntField)(this.Fields[aID_gr])); } }
        public StringField DS_gr { get { return ((StringField)(this.Fields[aDS_gr])); } }
        /// <summary>
        /// Plain IntField reads of stored integers; these getters do not look up any other entity.
        /// </summary>
        public IntField ID_St { get { return ((IntField)(this.Fields[aID_St])); } }
        public IntField ID_T { get { return ((IntField)(this.Fields[aID_T])); } }
        public IntField ID_N { get { return ((IntField)(this.Fields[aID_N])); } }
        public IntField ID_M { get { return ((IntField)(this.Fields[aID_M])); } }
        public DateTimeField DATEBEG { get { return ((DateTimeField)(this.Fields[aDATEBEG])); } }
        public DateTimeField DATEEND { get { return ((DateTimeField)(this.Fields[aDATEEND])); } }
        public GuidField N006ID { get { return ((GuidField)(this.Fields[aN006ID])); } }

        /// <summary>
        /// GetInstance() with no arguments asks for a new instance through the static base lookup,
        /// since isNew defaults to true and apartment to null.
        /// </summary>
        public static N006_OnkTNM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N006_OnkTNM)(GetInstance(_Entity, isNew)));
            else
                return ((N006_OnkTNM)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// The key is object-typed: GetInstance(7) binds here, while GetInstance(true) binds to the
        /// isNew overload.
        /// </summary>
        public static N006_OnkTNM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return ((N006_OnkTNM)(GetInstance(_Entity, primaryKey)));
            else
                return ((N006_OnkTNM)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// One shared, readonly StepString per column, including the four ID columns; each literal
        /// must stay equal to its a-constant.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaID_gr = new PriteTra.Expression.StepString("ID_gr");
        public static readonly PriteTra.Expression.StepString siaDS_gr = new PriteTra.Expression.StepString("DS_gr");
        public static readonly PriteTra.Expression.StepString siaID_St = new PriteTra.Expression.StepString("ID_St");
        public static readonly PriteTra.Expression.StepString siaID_T = new PriteTra.Expression.StepString("ID_T");
        public static readonly PriteTra.Expression.StepString siaID_N = new PriteTra.Expression.StepString("ID_N");
        public static readonly PriteTra.Expression.StepString siaID_M = new PriteTra.Expression.StepString("ID_M");
        public static readonly PriteTra.Expression.StepString siaDATEBEG = new PriteTra.Expression.StepString("DATEBEG");
        public static readonly PriteTra.Expression.StepString siaDATEEND = new PriteTra.Expression.StepString("DATEEND");
        public static readonly PriteTra.Expression.StepString siaN006ID = new PriteTra.Expression.StepString("N006ID");
    }
}
