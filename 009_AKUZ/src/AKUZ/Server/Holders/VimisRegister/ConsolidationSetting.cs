using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Xml;

namespace AKUZ.Server.Holders.VimisRegister
{
	/// <summary>
	/// Настройка параметров передачи данных в РВИ.
	/// </summary>
	/// <threadsafety static="false" instance="false"/>
	internal class ConsolidationSetting
	{
		/// <summary>
		/// Код сущности, которая будет добавлена в РВИ.
		/// </summary>
		public readonly string Entity;

		/// <summary>
		/// Назначение настройки по системам.
		/// </summary>
		public readonly int WhereToSend;

		/// <summary>
		/// Код группы настроек.
		/// </summary>
		public readonly string GroupType;

		/// <summary>
		/// Xpath-выражение для выборки "приоритета" из обработанного наряда.
		/// </summary>
		public readonly string PriorityXpath;

		/// <summary>
		/// XSLT-правило для преобразования xml-документа по наряду вызова скорой медицинской помощи.
		/// </summary>
		public readonly string XsltTemplate;

		/// <summary>
		/// Лексема для выборки "приоритета" из обработанного наряда.
		/// </summary>
		public ILexem PriorityLexem => _lexem?.Value;
		private readonly Lazy<ILexem> _lexem;

		/// <summary>
		/// Создает новую установку параметров.
		/// </summary>
		public ConsolidationSetting(VIMIS_CONSOLIDATION_SETTING setting)
		{
			// Назначение настройки по системам.
			Entity = setting.Entities.FullName;
			// Entity names not listed here leave WhereToSend at 0, the same value as the base
			// register, so a card-note consolidator picks such a setting up for every destination.
			switch (Entity)
			{
				// The base register maps to 0, and the card-note consolidator treats 0 as matching
				// any destination. The other codes are distinct single bits (1, 2, 4, 8, 16) so
				// they can be tested against a register's profile mask with a bitwise AND.
				case "AKUZ.VIMIS_REGISTER":
					WhereToSend = 0;
					break;
				case "AKUZ.VIMIS_REGISTER_AKINEO":
					WhereToSend = 4;
					break;
				case "AKUZ.VIMIS_REGISTER_ONKO":
					WhereToSend = 2;
					break;
				case "AKUZ.VIMIS_REGISTER_SSZ":
					WhereToSend = 1;
					break;
				case "AKUZ.VIMIS_REGISTER_PROF":
					WhereToSend = 8;
					break;
				case "AKUZ.VIMIS_REGISTER_INFECT":
					WhereToSend = 16;
					break;
			}

			// Комплексные параметры.
			GroupType = setting.GroupType.Value;
			PriorityXpath = setting.PriorityXpath.Value;
			XsltTemplate = setting.XsltTemplate.Value;
			// An empty lexem leaves _lexem null, so PriorityLexem returns null and no priority
			// transformation is applied.
			if (!setting.PriorityLexem.IsEmpty)
			{
				string lexem = setting.PriorityLexem.Value;
				// The lexem text is parsed on first access and only once per setting, so a
				// malformed expression surfaces during consolidation rather than at construction.
				_lexem = new Lazy<ILexem>(() => LexemProcessor.ParseAny(lexem));
			}
		}

		/// <summary>
		/// Записывает установку параметров в виде xml-документа.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			// Общие параметры.
			writer.WriteStartElement("Settings");
			writer.WriteAttributeString("entity", Entity);
			writer.WriteAttributeString("group", GroupType);
			writer.WriteAttributeString("priorityXpath", PriorityXpath);
			// With no lexem the attribute is written with a null value.
			writer.WriteAttributeString("priorityLexem", PriorityLexem?.ToString());
			writer.WriteAttributeString("template", XsltTemplate);
			writer.WriteEndElement();
		}
	}
}
