using System;

namespace AKUZ.Server.Services.Datamart
{
    /// <summary>
    /// The datamart column a record's property is stored in: its name, its place, whether it is part of the key and
    /// must be given, and the value the column takes by default.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DatamartColumnAttribute : Attribute
    {
        public string Name { get; set; }

        public int Order { get; set; }

        public bool PrimaryKey { get; set; }

        public bool Required { get; set; }

        public string DefaultValue { get; set; }
    }
}
