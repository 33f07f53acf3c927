/*
 * Maps a stored HTML report, with a GUID key, a name and a content string read from Fields by the
 * name constants below. Objects come from GetInstance through an Apartment or BaseObject, and
 * there is no Initialize override, so no field gets a default here. The Template constant holds an
 * HTML page skeleton with __HEAD__ and __DATA__ markers; nothing in this class fills them in.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable()]
    public class HTML_REPORT: AKUZDataObject
    {
        #region Конструкторы
        public HTML_REPORT() : 
			base(HTML_REPORT._Entity){}
		
		protected HTML_REPORT(string DataName) : 
			base(DataName){}

		protected HTML_REPORT(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue){}

		protected HTML_REPORT(SerializationInfo info, StreamingContext context) : 
            base(info, context){}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HTML_REPORT(od, apartment, pkValue);
        }
		
		protected override BaseObject KernelGetObject()
        {
            return new HTML_REPORT(this.DataName);
        }
        #endregion
        #region Свойства
        #region Поля
        public GuidField HtmlReportID
		{
			get
			{
				return (GuidField) this.Fields[aHtmlReportID];
			}
		}
        public StringField Name
        {
            get
            {
                return (StringField)this.Fields[aName];
            }
        }
        /// <summary>
        /// Content is a plain StringField; nothing here checks that it is HTML or that the Template
        /// markers in it have been replaced.
        /// </summary>
        public StringField Content
        {
            get
            {
                return (StringField)this.Fields[aContent];
            }
        }
        #endregion
        #endregion
        #region Методы
        /// <summary>
		/// Создать новый объект и инициализировать его умолчальным конструктором.
		/// </summary>
		public static new HTML_REPORT GetInstance(bool isNew= true, Apartment apartment = null)
		{
			// Without an apartment, creation goes to the static BaseObject factory; either result
			// is cast to HTML_REPORT, so a wrong type throws InvalidCastException.
			if (apartment == null)
			{
				return (HTML_REPORT) BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (HTML_REPORT) apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Cоздать объект как экземпляр со значением первичного ключа.
		/// </summary>
		public static new HTML_REPORT GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (HTML_REPORT) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (HTML_REPORT) apartment.GetInstance(_Entity, primaryKey);
			}
		}
        #endregion
        #region Константы
        #region Аттрибуты
        public const string aHtmlReportID = "HtmlReportID";
        public const string aName = "Name";
        public const string aContent = "Content";
        #endregion
        #region Метаданные
        public static readonly StepString siaHtmlReportID = new StepString("HtmlReportID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaContent = new StepString("Content");
        #endregion
        #region Описания
        public const string ObjectDescription = "HTML-отчет";
        #endregion
        #region Типы
		public const string _Entity = "AKUZ.HTML_REPORT";
        /// <summary>
        /// __HEAD__ appears twice, in the title and in the h1, so one replace-all fills both.
        /// __DATA__ sits between the tags of the table with class sdfg, so text put there must be
        /// table rows to pick up the cell borders from the style.
        /// </summary>
        public const string Template = @"<html><head><title>__HEAD__</title><style type=""text/css""> .sdfg td {border-style: solid; border-width: 1; border-color:Black; margin:10px; text-align:left; } body { font-family: Century Gothic,Verdana; } </style></head><body><h1>__HEAD__</h1><table class=""sdfg"" cellpadding=""0"" cellspacing=""0"">__DATA__</table></body></html>";
		#endregion
        #endregion

    }
}
