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
    /// <para>The <c>CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO</c> business entity.</para>
    /// <para>Секция: Патологические реакции (новорожденный).</para>
    ///</summary>
[System.Serializable()]
public  class CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO : AKUZDataObject {
   ///<summary>
   ///Returns static field <c>aCdaPathologicalReactionsNewbornRenmezoID</c> .
   ///</summary>
   
   public  static readonly StepString siaCdaPathologicalReactionsNewbornRenmezoID = new StepString("CdaPathologicalReactionsNewbornRenmezoID");

   ///<summary>
   ///Returns constant <c>CdaPathologicalReactionsNewbornRenmezoID</c>.
   ///</summary>
   public  const string aCdaPathologicalReactionsNewbornRenmezoID = "CdaPathologicalReactionsNewbornRenmezoID";
   ///<summary>
   ///Returns static field <c>sipCdaNewbornRenmezo</c>.
   ///</summary>
   
   public  static readonly StepString sipCdaNewbornRenmezo = new StepString("CdaNewbornRenmezo");

   ///<summary>
   ///Returns constant<c>CdaNewbornRenmezo</c> string.
   ///</summary>
   public  const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
   ///<summary>
   ///Returns static field <c>sicCdaPathologicalReactionAkeneos</c>.
   ///</summary>
   
   public  static readonly StepString sicCdaPathologicalReactionAkeneos = new StepString("CdaPathologicalReactionAkeneos");

   ///<summary>
   ///Returns constant<c>CdaPathologicalReactionAkeneos</c>.
   ///</summary>
   public  const string cCdaPathologicalReactionAkeneos = "CdaPathologicalReactionAkeneos";
   ///<summary>
   ///The <c>CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO</c> Description value.
   ///</summary>
   public const string ObjectDescription = "Секция: Патологические реакции (новорожденный)";

   ///<summary>
   ///The <c>CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO</c> entity name.
   ///</summary>
   public const string _Entity = "AKUZ.CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO";

   ///<summary>
   ///Initializes the <c>CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO</c> object. 
   ///</summary>
   public  CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO() : 
 base(_Entity) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO</c> object.
   ///</summary>
   ///<param name="DataName">
   ///<para>DataName.</para>
   ///</param>
   protected  CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO(string DataName) : 
 base(DataName) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO</c> object.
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
   protected  CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : 
 base(od, apartment, pkValue) {
   }
   ///<summary>
   ///Restores data for the <c>CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO</c> object.
   ///</summary>
   ///<param name="info">
   ///<para>SerializationInfo.</para>
   ///</param>
   ///<param name="context">
   ///<para>StreamingContext.</para>
   ///</param>
   protected  CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context) : 
 base(info, context) {
   }

   /// <summary>
   /// Builds this concrete class from a description, apartment and primary key, passing all three
   /// unchanged to the base constructor.
   /// </summary>
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
      return new CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO(od, apartment, pkValue);
   }
   /// <summary>
   /// Reuses the current DataName rather than _Entity, so an instance made under another data name
   /// keeps that name.
   /// </summary>
   protected override BaseObject KernelGetObject() {
      return new CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO(DataName);
   }

   ///<summary>
   ///<para>The <c>CdaPathologicalReactionsNewbornRenmezoID</c> field value.</para>
   ///</summary>
   public  GuidField CdaPathologicalReactionsNewbornRenmezoID {
      // Returns the field object, not the Guid value. The lookup key
      // aCdaPathologicalReactionsNewbornRenmezoID matches
      // siaCdaPathologicalReactionsNewbornRenmezoID.
      get {
         return (GuidField)Fields[aCdaPathologicalReactionsNewbornRenmezoID];
      }
   }
   ///<summary>
   ///Returns or sets the value of the <c>CdaNewbornRenmezo</c> parameter.
   ///</summary>
   
   public  CDA_NEWBORN_RENMEZO CdaNewbornRenmezo {
      // Link to the newborn record this section belongs to. pCdaNewbornRenmezo and
      // sipCdaNewbornRenmezo carry identical text, and both accessors depend on it.
      get {
         return (CDA_NEWBORN_RENMEZO)Fields[pCdaNewbornRenmezo].Value;
      }
      set {
         Fields[pCdaNewbornRenmezo].Value = value;
      }
   }
   ///<summary>
   ///<para>The <c>CdaPathologicalReactionAkeneos</c> collection.</para>
   ///</summary>
   public  ChildList CdaPathologicalReactionAkeneos {
      // Reactions listed in this section. This class adds no count check, so an empty list raises
      // no error here. cCdaPathologicalReactionAkeneos and sicCdaPathologicalReactionAkeneos hold
      // the same text and must be changed together.
      get {
         return (ChildList)Fields[cCdaPathologicalReactionAkeneos];
      }
   }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO GetInstance(bool isNew = true, Apartment apartment= null) { 
         // Without an apartment the inherited static GetInstance is used; with one, the apartment
         // supplies the object. A result of another type throws InvalidCastException on the cast.
         if (apartment == null) {
            return (CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)GetInstance(_Entity, isNew);
         }
         else {
            return (CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
         }
       }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) { 
         // Same split as above, but the lookup is by primary key instead of the isNew flag.
         if (apartment == null) {
            return (CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)GetInstance(_Entity, primaryKey);
         }
         else {
            return (CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
         }
       }
}//CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO
}
