/*
 * Gives typed access to an object that links a CDA_ONKO_SUR_OPERATION to a POST, on top of the
 * named field collection inherited from AKUZDataObject. Each property looks up Fields by one of
 * the name constants and casts what it finds. The two static GetInstance overloads get instances
 * either from the static BaseObject lookup or from a given Apartment, and cast the result to this
 * class.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Исполнитель (роль)
    /// </summary>
    [Serializable]
    public class CDA_ONKO_OPERATION_POST_LINK : AKUZDataObject
    {
        /// <summary>
        /// The a-prefixed constant names a field whose property returns the field object itself.
        /// The p-prefixed constants name fields whose property reads and writes Value as an entity
        /// reference.
        /// </summary>
        public const string aCdaOnkoOperationPostLinkID = "CdaOnkoOperationPostLinkID";
        public const string pCdaOnkoSurOperation = "CdaOnkoSurOperation";
        public const string pPost = "Post";
        public const string ObjectDescription = "Исполнитель (роль)";
        /// <summary>
        /// Keep this equal to the string the parameterless constructor passes to the base, because
        /// GetInstance requests instances by this name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_OPERATION_POST_LINK";
        public CDA_ONKO_OPERATION_POST_LINK() : base("AKUZ.CDA_ONKO_OPERATION_POST_LINK") {}
        protected CDA_ONKO_OPERATION_POST_LINK(string DataName) : base(DataName) {}
        /// <summary>
        /// Used by the KernelGetObject override below, so base-class code that builds objects
        /// through that hook gets this subclass and not the base type.
        /// </summary>
        protected CDA_ONKO_OPERATION_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for the ISerializable pattern behind [Serializable]; it only
        /// forwards to the base.
        /// </summary>
        protected CDA_ONKO_OPERATION_POST_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_OPERATION_POST_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds the new object under the same DataName as this one, not under the literal entity
        /// name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ONKO_OPERATION_POST_LINK(DataName);
        }

        /// <summary>
        /// Holds the same field name as the constant, wrapped as a StepString, for code that takes
        /// that form.
        /// </summary>
        public static  readonly StepString siaCdaOnkoOperationPostLinkID = new StepString(aCdaOnkoOperationPostLinkID);
        public GuidField CdaOnkoOperationPostLinkID
        {
            get { return (GuidField)Fields[aCdaOnkoOperationPostLinkID]; }
        }

        public static  readonly StepString sipCdaOnkoSurOperation = new StepString(pCdaOnkoSurOperation);
        /// <summary>
        /// The getter casts Value directly, so a null Value comes back as null, and a value of any
        /// other type throws InvalidCastException.
        /// </summary>
        public CDA_ONKO_SUR_OPERATION CdaOnkoSurOperation
        {
            get { return (CDA_ONKO_SUR_OPERATION)(Fields[pCdaOnkoSurOperation].Value); }
            set { Fields[pCdaOnkoSurOperation].Value = value; }
        }
        
        public static  readonly StepString sipPost = new StepString(pPost);
        public POST Post
        {
            get { return (POST)(Fields[pPost].Value); }
            set { Fields[pPost].Value = value; }
        }
        
		/// <summary>
		/// Called with no arguments, this requests a new instance (isNew defaults to true) from the
		/// static lookup.
		/// </summary>
		public static CDA_ONKO_OPERATION_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null )
		{
			// A null apartment falls back to the static BaseObject lookup; otherwise the request
			// goes to that apartment.
			if (apartment == null) {
				return (CDA_ONKO_OPERATION_POST_LINK)BaseObject.GetInstance (_Entity, isNew);
			} else {
				return (CDA_ONKO_OPERATION_POST_LINK)apartment.GetInstance (_Entity,isNew);
			}
		}

       	/// <summary>
       	/// Overload resolution reaches this method only when the argument is not typed bool:
       	/// GetInstance(true) binds to the isNew overload, so a key held in a bool variable never
       	/// gets here.
       	/// </summary>
       	public static CDA_ONKO_OPERATION_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_ONKO_OPERATION_POST_LINK)BaseObject.GetInstance (_Entity, primaryKey);
			} else {
				return (CDA_ONKO_OPERATION_POST_LINK)apartment.GetInstance (_Entity, primaryKey);
			}
		}

    }
}
