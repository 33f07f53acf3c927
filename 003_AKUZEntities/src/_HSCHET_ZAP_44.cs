/*
 * Declares a HSCHET_ZAP subclass that adds no fields of its own. Only its entity name and its
 * typed factory methods differ from the base record.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_44:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 44";public const string _Entity="AKUZ.HSCHET_ZAP_44";
		#endregion
		#region Constructors
		public HSCHET_ZAP_44():base("AKUZ.HSCHET_ZAP_44"){}
		protected HSCHET_ZAP_44(string DataName):base(DataName){}
		protected HSCHET_ZAP_44(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		/// <summary>
		/// Deserialization constructor in the ISerializable pattern. It hands the stream data
		/// straight to the base.
		/// </summary>
		protected HSCHET_ZAP_44(SerializationInfo info,StreamingContext context):base(info,context){}

		/// <summary>
		/// Returns this subclass, so objects the base builds through the override are HSCHET_ZAP_44
		/// instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_44(od,apartment,pkValue);}
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_44(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		/// <summary>
		/// "new" hides the base GetInstance. The cast throws InvalidCastException if the object
		/// returned for _Entity is of another type.
		/// </summary>
		public static new HSCHET_ZAP_44 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_44)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_44)apartment.GetInstance(_Entity,isNew);}
		public static HSCHET_ZAP_44 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_44)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_44)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
