/*
 * HSCHET_ZAP subclass that adds no fields. It exists so that records of entity
 * "AKUZ.HSCHET_ZAP_82" are handled as HSCHET_ZAP_82 objects.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_82:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 82 (Крым)";public const string _Entity="AKUZ.HSCHET_ZAP_82";
		#endregion
		#region Constructors
		public HSCHET_ZAP_82():base("AKUZ.HSCHET_ZAP_82"){}
		protected HSCHET_ZAP_82(string DataName):base(DataName){}
		protected HSCHET_ZAP_82(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		/// <summary>
		/// ISerializable-style constructor. Deserialization of this [Serializable] type goes
		/// through it to the base state.
		/// </summary>
		protected HSCHET_ZAP_82(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_82(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			// Produces a new HSCHET_ZAP_82 under the same DataName as this object.
			return new HSCHET_ZAP_82(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		/// <summary>
		/// Hides the base GetInstance with "new" so callers receive HSCHET_ZAP_82 without casting
		/// themselves.
		/// </summary>
		public static new HSCHET_ZAP_82 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_82)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_82)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_82 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_82)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_82)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
