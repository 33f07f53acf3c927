namespace AKUZ.Entities
{
   using AKUZ.Entities;
   using PriteTra;
   using System;
   using PriteTra.Common;
   using PriteTra.Common.Collections;
   using PriteTra.Common.Fields;
   using PriteTra.Description;
   using PriteTra.Expression;
   using System.Runtime.Serialization;

    ///<summary>
    /// <para>The <c>CDA_OPERATION_KAS_RENMEZO_POST_LINK</c> business entity.</para>
    /// <para>Врач.</para>
    ///</summary>
[System.Serializable()]
public  class CDA_OPERATION_KAS_RENMEZO_POST_LINK : AKUZDataObject {
   ///<summary>
   ///Returns static field <c>aCdaOperationNorviNexPostLinkID</c> .
   ///</summary>
   
   public  static readonly StepString siaCdaOperationNorviNexPostLinkID = new StepString("CdaOperationNorviNexPostLinkID");

   ///<summary>
   ///Returns constant <c>CdaOperationNorviNexPostLinkID</c>.
   ///</summary>
   public  const string aCdaOperationNorviNexPostLinkID = "CdaOperationNorviNexPostLinkID";
   ///<summary>
   ///Returns static field <c>sichRole</c> .
   ///</summary>
   
   public  static readonly StepString sichRole = new StepString("Role");

   ///<summary>
   ///Returns constant <c>Role</c>.
   ///</summary>
   public  const string chRole = "Role";
   ///<summary>
   ///Contains available choices for <c>Role</c>.
   ///</summary>
   public static class _Role {
      
      ///<summary>
      ///<para>Автор:</para>
      ///</summary>
      ///<remarks>
      ///<para>Автор:</para>
      ///</remarks>
      public const int _0 = 0;
      
      ///<summary>
      ///<para>Главный хирург:</para>
      ///</summary>
      ///<remarks>
      ///<para>Главный хирург:</para>
      ///</remarks>
      public const int _1 = 1;
   }
   ///<summary>
   ///Returns static field <c>sipPost</c>.
   ///</summary>
   
   public  static readonly StepString sipPost = new StepString("Post");

   ///<summary>
   ///Returns constant<c>Post</c> string.
   ///</summary>
   public  const string pPost = "Post";
   ///<summary>
   ///Returns static field <c>sipCdaOperationNorviNex</c>.
   ///</summary>
   
   public  static readonly StepString sipCdaOperationNorviNex = new StepString("CdaOperationNorviNex");

   ///<summary>
   ///Returns constant<c>CdaOperationNorviNex</c> string.
   ///</summary>
   public  const string pCdaOperationNorviNex = "CdaOperationNorviNex";
   ///<summary>
   ///The <c>CDA_OPERATION_KAS_RENMEZO_POST_LINK</c> Description value.
   ///</summary>
   public const string ObjectDescription = "Врач";

   ///<summary>
   ///The <c>CDA_OPERATION_KAS_RENMEZO_POST_LINK</c> entity name.
   ///</summary>
   public const string _Entity = "AKUZ.CDA_OPERATION_KAS_RENMEZO_POST_LINK";

   ///<summary>
   ///Initializes the <c>CDA_OPERATION_KAS_RENMEZO_POST_LINK</c> object. 
   ///</summary>
   public  CDA_OPERATION_KAS_RENMEZO_POST_LINK() : 
 base(_Entity) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_OPERATION_KAS_RENMEZO_POST_LINK</c> object.
   ///</summary>
   ///<param name="DataName">
   ///<para>DataName.</para>
   ///</param>
   protected  CDA_OPERATION_KAS_RENMEZO_POST_LINK(string DataName) : 
 base(DataName) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_OPERATION_KAS_RENMEZO_POST_LINK</c> object.
   ///</summary>
   ///<param name="od">
   ///<para>Description.</para>
   ///</param>
   ///<param name="apartment">
   ///<para>Apartment.</para>
   ///</param>
   ///<param name="pkValue">
   ///<para>pkValue.</para>
   ///</param>
   protected  CDA_OPERATION_KAS_RENMEZO_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
 base(od, apartment, pkValue) {
   }
   ///<summary>
   ///Restores data for the <c>CDA_OPERATION_KAS_RENMEZO_POST_LINK</c> object.
   ///</summary>
   ///<param name="info">
   ///<para>SerializationInfo.</para>
   ///</param>
   ///<param name="context">
   ///<para>StreamingContext.</para>
   ///</param>
   protected  CDA_OPERATION_KAS_RENMEZO_POST_LINK(SerializationInfo info, StreamingContext context) : 
 base(info, context) {
   }

   /// <summary>
   /// Builds this concrete class from a description, apartment and primary key, passing all three
   /// unchanged to the base constructor.
   /// </summary>
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
      return new CDA_OPERATION_KAS_RENMEZO_POST_LINK(od, apartment, pkValue);
   }
   /// <summary>
   /// Reuses the current DataName rather than _Entity, so an instance made under another data name
   /// keeps that name.
   /// </summary>
   protected override BaseObject KernelGetObject() {
      return new CDA_OPERATION_KAS_RENMEZO_POST_LINK(DataName);
   }

   ///<summary>
   ///<para>The <c>CdaOperationNorviNexPostLinkID</c> field value.</para>
   ///</summary>
   public  GuidField CdaOperationNorviNexPostLinkID {
      // Returns the field object, not the Guid value. aCdaOperationNorviNexPostLinkID and
      // siaCdaOperationNorviNexPostLinkID hold identical text.
      get {
         return (GuidField)Fields[aCdaOperationNorviNexPostLinkID];
      }
   }
   ///<summary>
   ///<para>The <c>Role</c> field value.</para>
   ///</summary>
   public  ChoiceField Role {
      // Holds one of the _Role constants: 0 marks an author and 1 the chief surgeon. The same
      // entity fills both the Surgeons and Authors lists of the operation, so the list an entry
      // sits in and its role are stored separately.
      get {
         return (ChoiceField)Fields[chRole];
      }
   }

   ///<summary>
   ///Returns or sets the value of the <c>Post</c> parameter.
   ///</summary>
   
   public  POST Post {
      // The doctor's post for this link. pPost and sipPost carry the same text, and both accessors
      // depend on it.
      get {
         return (POST)Fields[pPost].Value;
      }
      set {
         Fields[pPost].Value = value;
      }
   }

   ///<summary>
   ///Returns or sets the value of the <c>CdaOperationNorviNex</c> parameter.
   ///</summary>
   
   public  CDA_OPERATION_KAS_RENMEZO CdaOperationNorviNex {
      // Owning operation. One operation holds many of these links and requires at least two in
      // Surgeons and two in Authors. A null Value yields null, since casting null to a class does
      // not throw.
      get {
         return (CDA_OPERATION_KAS_RENMEZO)Fields[pCdaOperationNorviNex].Value;
      }
      set {
         Fields[pCdaOperationNorviNex].Value = value;
      }
   }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_OPERATION_KAS_RENMEZO_POST_LINK GetInstance(bool isNew = true, Apartment apartment= null) { 
         // With no apartment the inherited static GetInstance is used; otherwise the apartment
         // supplies the object. A different type coming back throws InvalidCastException on the
         // cast.
         if (apartment == null) {
            return (CDA_OPERATION_KAS_RENMEZO_POST_LINK)GetInstance(_Entity, isNew);
         }
         else {
            return (CDA_OPERATION_KAS_RENMEZO_POST_LINK)apartment.GetInstance(_Entity, isNew);
         }
       }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_OPERATION_KAS_RENMEZO_POST_LINK GetInstance(object primaryKey, Apartment apartment = null) { 
         // Same split as above, but the lookup is by primary key.
         if (apartment == null) {
            return (CDA_OPERATION_KAS_RENMEZO_POST_LINK)GetInstance(_Entity, primaryKey);
         }
         else {
            return (CDA_OPERATION_KAS_RENMEZO_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
         }
       }
}//CDA_OPERATION_KAS_RENMEZO_POST_LINK
}
