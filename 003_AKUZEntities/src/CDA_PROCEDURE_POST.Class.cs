/*
 * Declares CDA_PROCEDURE_POST, a record with its own Guid key that pairs a CDA_PROCEDURE with a
 * POST. CDA_PROCEDURE holds these in its CdaProcedurePosts list alongside its own single Post
 * reference. It validates them when the list is non-empty and adds this type's required attributes
 * under that list. Fields, steps and GetInstance follow the same pattern as the other entity
 * classes.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class CDA_PROCEDURE_POST : AKUZDataObject
    {
        public const string aCdaProcedurePostID = "CdaProcedurePostID";
        public const string pCdaProcedure = "CdaProcedure";
        /// <summary>
        /// Same field name as CDA_PROCEDURE's Post, but a separate constant on a different entity.
        /// </summary>
        public const string pPost = "Post";
        public const string ObjectDescription = "Кодирование исполнителей процедуры в формате CDA";
        public const string _Entity = "AKUZ.CDA_PROCEDURE_POST";

        public CDA_PROCEDURE_POST() : base("AKUZ.CDA_PROCEDURE_POST") { }
        protected CDA_PROCEDURE_POST(string DataName) : base(DataName) { }
        protected CDA_PROCEDURE_POST(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_PROCEDURE_POST(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns the concrete type through the protected constructor.
            return new CDA_PROCEDURE_POST(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PROCEDURE_POST(this.DataName);
        }

        public GuidField CdaProcedurePostID
        {
            get
            {
                // The cast throws InvalidCastException if another field type is stored under this
                // name.
                return (GuidField)this.Fields[aCdaProcedurePostID];
            }
        }
        public AKUZ.Entities.CDA_PROCEDURE CdaProcedure
        {
            get
            {
                return (AKUZ.Entities.CDA_PROCEDURE)this.Fields[pCdaProcedure].Value;
            }
            set
            {
                this.Fields[pCdaProcedure].Value = value;
            }
        }
        public AKUZ.Entities.POST Post
        {
            get
            {
                // A null Value gives null; the setter assigns the POST object to the field's
                // Value.
                return (AKUZ.Entities.POST)this.Fields[pPost].Value;
            }
            set
            {
                this.Fields[pPost].Value = value;
            }
        }

        //Путь
        public static readonly StepString siaCdaProcedurePostID = new StepString(aCdaProcedurePostID);
        /// <summary>
        /// Steps wrap the constants with the same suffix.
        /// </summary>
        public static readonly StepString sipCdaProcedure = new StepString(pCdaProcedure);
        public static readonly StepString sipPost = new StepString(pPost);

        //Метод создания
        public static new CDA_PROCEDURE_POST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the static factory when apartment is null and the apartment's own otherwise;
            // isNew defaults to true.
            return apartment == null ? (CDA_PROCEDURE_POST)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_PROCEDURE_POST)apartment.GetInstance(_Entity, isNew);
        }
        public static new CDA_PROCEDURE_POST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Key lookup; a bool argument would select the isNew overload.
            return apartment == null ? (CDA_PROCEDURE_POST)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROCEDURE_POST)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
