using System;
using System.Collections.Generic;
using PriteTra.Common;
using VCLib;

namespace AKUZ.Client
{
	/// <summary>
	/// The call forms record.GenerateBaseObjectTemplate(templateName, schemaComponent, ...) and
	/// guids.PrintBaseObjectTemplate&lt;T&gt;(templateName, schemaComponent, ...) that the archive, results and
	/// appointment views use for the static methods of ArmExtension (a partial class that is not static, so it cannot
	/// hold extension methods itself), as ArmSaveExtensions / ArmRecordExtensions.
	/// </summary>
	public static class ArmTemplateExtensions
	{
		/// <summary>ArmExtension.GenerateBaseObjectTemplate(reportObj, ...): the report of the object by the template, as strings.</summary>
		public static List<string> GenerateBaseObjectTemplate<T>(this T reportObj, string templateName, ISchemaComponent schemaComponent,
			Dictionary<string, object> parameters = null, Type formatType = null) where T : BaseObject
		{
			return ArmExtension.GenerateBaseObjectTemplate<T>(reportObj, templateName, schemaComponent, parameters, formatType);
		}

		/// <summary>ArmExtension.PrintBaseObjectTemplate&lt;T&gt;(objects, ...): prints the objects of type T with these ids by the template.</summary>
		public static void PrintBaseObjectTemplate<T>(this List<Guid> objects, string templateName, ISchemaComponent schemaComponent,
			Dictionary<string, object> parameters = null, Type formatType = null) where T : BaseObject
		{
			ArmExtension.PrintBaseObjectTemplate<T>(objects, templateName, schemaComponent, parameters, formatType);
		}
	}
}
