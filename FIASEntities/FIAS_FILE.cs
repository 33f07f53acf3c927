/*
 * Typed wrapper for a record that its description labels as a loaded file. It holds a Guid id, a
 * file name and a load date in the shared Fields store. The three name constants key both the
 * properties and the StepString fields, and GetInstance resolves instances through an Apartment or
 * globally.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace FIAS.Entities
{
	[Serializable]
	public class FIAS_FILE : VCLibDataObject
	{
		#region Attributes names
		public const string aFiasFileID = "FiasFileID";
		public const string aFileName = "FileName";
		public const string aDateLoad = "DateLoad";
		#endregion

		#region Object description
		public const string ObjectDescription = "Загруженный файл ФИАС";
		public const string _Entity = "FIAS.FIAS_FILE";
		#endregion

		#region Constructors
		/// <summary>
		/// Parameterless construction fixes the data name to _Entity. The KernelGetObject()
		/// override instead copies DataName from the current object.
		/// </summary>
		public FIAS_FILE() : base(_Entity)
		{
		}

		protected FIAS_FILE(string DataName) : base(DataName)
		{
		}

		protected FIAS_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FIAS_FILE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FIAS_FILE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FIAS_FILE(DataName);
		}
		#endregion

		#region Fields
		public GuidField FiasFileID
		{
			get { return (GuidField)Fields[aFiasFileID]; }
		}

		public StringField FileName
		{
			get { return (StringField)Fields[aFileName]; }
		}

		public DateTimeField DateLoad
		{
			get { return (DateTimeField)Fields[aDateLoad]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static FIAS_FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (FIAS_FILE)BaseObject.GetInstance(_Entity, isNew) : (FIAS_FILE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any argument that is not a bool, such as a Guid, lands here as a boxed primaryKey. A
		/// bool argument selects the isNew overload above.
		/// </summary>
		public static FIAS_FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (FIAS_FILE)BaseObject.GetInstance(_Entity, primaryKey) : (FIAS_FILE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// FiasFileID, the only GuidField of this class, carries the [ObjectPropertyKey] mark.
		/// </summary>
		[ObjectPropertyKey]
		public static readonly StepString siaFiasFileID = new StepString(aFiasFileID);
		public static readonly StepString siaFileName = new StepString(aFileName);
		public static readonly StepString siaDateLoad = new StepString(aDateLoad);
		#endregion
	}
}
