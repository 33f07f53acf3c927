namespace AKUZ.Entities 
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlTypes;

	/// <summary>
	/// Histology block record. Unlike the CDA documents, it has no required attributes, validation
	/// or field defaults of its own.
	/// </summary>
	[Serializable]
	public class CDA_HISTOLOGICAL_BLOCK : AKUZDataObject
	{
		/// <summary>
		/// Имя: &lt;CdaHistologicalBlockID&gt;
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaHistologicalBlockID = new StepString("CdaHistologicalBlockID");
        	/// <summary>
        	/// Const and StepString names must match. The getters look fields up by the const
        	/// string.
        	/// </summary>
        	public const string aCdaHistologicalBlockID = "CdaHistologicalBlockID";

		/// <summary>
		/// Имя: "Имя атрибута 7"
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaQualityObjects = new StepString("QualityObjects");
        	public const string aQualityObjects = "QualityObjects";

		/// <summary>
		/// Имя: "Дополнительная информация"
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDiscriptionHistologicalBlock = new StepString("DiscriptionHistologicalBlock");
        	public const string aDiscriptionHistologicalBlock = "DiscriptionHistologicalBlock";

		/// <summary>
		/// Имя: "№ п/п"
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaHistologicalBlockNumber = new StepString("HistologicalBlockNumber");
        	/// <summary>
        	/// Held as a string, so values compare as text: "10" sorts before "2".
        	/// </summary>
        	public const string aHistologicalBlockNumber = "HistologicalBlockNumber";

		/// <summary>
		/// Имя свойства: "Тип красильного препарата"
		/// Тип: "Ссылка"
		/// </summary>
		public static readonly StepString sipCdaTypeOfPaint = new StepString("CdaTypeOfPaint");
		public const string pCdaTypeOfPaint = "CdaTypeOfPaint";

		public const string ObjectDescription = "Гистологический блок";
		public const string _Entity = "AKUZ.CDA_HISTOLOGICAL_BLOCK";
		
		/// <summary>
		/// The name passed to the base must stay equal to _Entity.
		/// </summary>
		public CDA_HISTOLOGICAL_BLOCK() : base("AKUZ.CDA_HISTOLOGICAL_BLOCK") {}
		protected CDA_HISTOLOGICAL_BLOCK(string DataName) : base(DataName) {}
		protected CDA_HISTOLOGICAL_BLOCK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

			#region Сериализация
		protected CDA_HISTOLOGICAL_BLOCK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Сериализация


		#region Создатели объекта
		/// <summary>
		/// Must create this exact type. The GetInstance methods cast their result to
		/// CDA_HISTOLOGICAL_BLOCK, and any other type fails that cast.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_HISTOLOGICAL_BLOCK(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_HISTOLOGICAL_BLOCK(this.DataName);
		}
		#endregion Создатели объекта



		

		
		


		//Публичные свойства для доступа к полям

		/// <summary>
		/// <para>Имя: CdaHistologicalBlockID</para>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaHistologicalBlockID {
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaHistologicalBlockID]; }
		}

		/// <summary>
		/// <para>Имя: Имя атрибута 7</para>
		/// </summary>
		public PriteTra.Common.Fields.IntField QualityObjects {
			get { return (PriteTra.Common.Fields.IntField)this.Fields[aQualityObjects]; }
		}

		/// <summary>
		/// <para>Имя: Дополнительная информация</para>
		/// </summary>
		public PriteTra.Common.Fields.StringField DiscriptionHistologicalBlock {
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aDiscriptionHistologicalBlock]; }
		}

		/// <summary>
		/// <para>Имя: № п/п</para>
		/// </summary>
		public PriteTra.Common.Fields.StringField HistologicalBlockNumber {
			get { return (PriteTra.Common.Fields.StringField)this.Fields[aHistologicalBlockNumber]; }
		}

		/// <summary>
		/// <para>Имя свойства: Тип красильного препарата</para>
		/// <para>Тип свойства: "Ссылка"</para>
		/// </summary>
		public CDA_TYPE_OF_PAINT CdaTypeOfPaint {
			// If the reference field holds null, the cast returns null rather than throwing.
			get { return (CDA_TYPE_OF_PAINT)this.Fields[pCdaTypeOfPaint].Value; }
			set { this.Fields[pCdaTypeOfPaint].Value = value; }
		}


		//Фабричные методы

		/// <summary>
		/// Метод создает новый объект типа AKUZ.CDA_HISTOLOGICAL_BLOCK
		/// <para>Входные параметры:</para>
		/// <para><b>isNew</b> - Метод будет создавать еще не сохраненные объекты, если параметр равен true</para>
		/// <para><b>apartment</b> - Квартира, в которой метод создаст новый объект</para>
		/// </summary>
		public static CDA_HISTOLOGICAL_BLOCK GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the type's static lookup is used; otherwise the object is
			// created in the given apartment.
			if(apartment == null) return (CDA_HISTOLOGICAL_BLOCK)GetInstance(_Entity, isNew);
			else return (CDA_HISTOLOGICAL_BLOCK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// An argument whose static type is object, even a boxed bool, is routed here and used as a
		/// primary key.
		/// </summary>
		public static CDA_HISTOLOGICAL_BLOCK GetInstance(object primaryKey, Apartment apartment = null) {
			if(apartment == null) return (CDA_HISTOLOGICAL_BLOCK)GetInstance(_Entity, primaryKey);
			else return (CDA_HISTOLOGICAL_BLOCK)apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		
		
			

		
        
	}


}
