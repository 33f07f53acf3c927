using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Common;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities;

namespace PriteTra.Server
{
	/// <summary>
	/// Stand-in for the framework's report engine, whose source and report templates are not in the tree. It answers the
	/// report processes CREATE_DOCUMENT, CREATE_DOCUMENT_FROM_MEMORY and CREATE_DOCUMENT_SERVER with one plain-text
	/// document: the template's name (Template, else TemplateName) and the object's attributes with their values, one a
	/// line (a data bag, VCLib.SDProcessing.DataObject, as its XML); the object is read first when NEED_FETCH is true.
	/// </summary>
	public class ReportHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "ReportHandler");

		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey> { new ProcessKey("CREATE_DOCUMENT"), new ProcessKey("CREATE_DOCUMENT_FROM_MEMORY"), new ProcessKey("CREATE_DOCUMENT_SERVER") };
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			var template = process.GetParameterValue<string>("Template") ?? process.GetParameterValue<string>("TemplateName") ?? process.Name;
			var text = new StringBuilder(template).AppendLine().AppendLine();
			var data = process.Object as BaseObject;
			if (data != null)
			{
				if (process.GetParameterValue<bool>("NEED_FETCH"))
					data.Fetch();
				foreach (var line in Lines(data))
					text.AppendLine(line);
			}
			else if (process.Object is VCLib.SDProcessing.DataObject)
				text.AppendLine(((VCLib.SDProcessing.DataObject)process.Object).Xml);
			var fileName = string.Join("_", template.Split(System.IO.Path.GetInvalidFileNameChars())) + ".txt";
			processOutput[process] = new ReportResults { new ReportResult { FileName = fileName, Content = Encoding.UTF8.GetBytes(text.ToString()) } };
		}

		private static IEnumerable<string> Lines(BaseObject data)
		{
			var od = data.Description;
			if (od == null)
				yield break;
			foreach (var attribute in od.Attributes)
			{
				if (!(attribute.IsValue || attribute.IsChoice) || attribute.IsPrimaryKey)
					continue;
				object value;
				try
				{
					value = data.GetAttribute(attribute.Name);
				}
				catch (Exception)
				{
					continue;
				}
				yield return (string.IsNullOrEmpty(attribute.Description) ? attribute.Name : attribute.Description) + ": " + BoundValueFormat.ToText(value, null);
			}
		}
	}
}
