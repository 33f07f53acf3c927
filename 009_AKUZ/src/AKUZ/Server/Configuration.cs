/*
 * Keeps server settings in static fields of a partial class that implements
 * IConfigurationSectionHandler, the interface through which System.Configuration hands a custom
 * XML section to a Create method. Every field is static, so all instances and threads share one
 * copy, and a value assigned while a section is handled stays for the life of the process. Until
 * something assigns them, numbers read as 0, flags as false, and strings, lists, switches and
 * factories as null.
 */
using RabbitMQ.Client;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;

namespace AKUZ.Server
{
    public partial class Configuration : IConfigurationSectionHandler
    {
        /// <summary>
        /// These two switches are not readonly, so they can be replaced at run time. A
        /// BooleanSwitch takes its Enabled state from the switch settings in the application
        /// configuration for its display name.
        /// </summary>
        private static BooleanSwitch booleanSwitch1;
        private static BooleanSwitch booleanSwitch2;
        private static bool flag1;
        private static bool flag2;
        private static int number1;
        private static int number2;
        private static int number3;
        private static int number4;
        private static int number5;
        private static int number6;
        private static int number7;
        private static int number8;
        private static int number9;
        private static int number10;
        private static int number11;
        /// <summary>
        /// Because this switch is static readonly, it can be assigned only in a field initializer
        /// or in the static constructor. It has no initializer here, so it stays null unless that
        /// constructor sets it.
        /// </summary>
        private static readonly BooleanSwitch booleanSwitch3;
        private static int number12;
        private static int number13;
        private static int number14;
        private static int number15;
        private static int number16;
        private static int number17;
        private static string text1;
        private static int number18;
        private static int number19;
        private static string text2;
        private static int number20;
        private static int number21;
        private static string text3;
        private static string text4;
        /// <summary>
        /// Maps a string key to a RabbitMQ ConnectionFactory, so that several broker connection
        /// setups can be kept side by side. The field is null until it is assigned, and a lookup
        /// before then throws a NullReferenceException.
        /// </summary>
        private static Dictionary<string, ConnectionFactory> connectionFactories;
        /// <summary>
        /// A single RabbitMQ ConnectionFactory kept beside the keyed dictionary. A
        /// ConnectionFactory only holds connection settings; a connection opens only when
        /// CreateConnection is called.
        /// </summary>
        private static ConnectionFactory connectionFactory;
        private static string text5;
        private static string text6;
        private static bool flag3;
        private static string text7;
        private static string text8;
        private static string text9;
        private static string text10;
        private static string text11;
        private static string text12;
        private static string text13;
        private static string text14;
        private static string text15;
        private static string text16;
        private static string text17;
        private static string text18;
        private static string text19;
        private static string text20;
        private static List<string> textList;
        private static int number22;
        private static bool flag4;
        private static int number23;
        private static int number24;
        private static string text21;
        private static string text22;
        private static string text23;
        private static string text24;
        private static int number25;
        private static int number26;
        private static string text25;
        private static string text26;
        private static string text27;
        private static string text28;
        private static string text29;
        private static string text30;
        private static string text31;
        private static string text32;
        private static string text33;
        private static string text34;
        private static string text35;
        private static string text36;
        private static string text37;
        private static bool flag5;
        private static bool flag6;
        private static string text38;
        private static string text39;
        private static string text40;
        private static int number27;
        private static string text41;
        private static bool flag7;
        private static bool flag8;
        private static int number28;
        private static string text42;
        private static bool flag9;
    }
}
