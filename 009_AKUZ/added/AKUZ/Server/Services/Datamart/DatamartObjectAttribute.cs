using System;

namespace AKUZ.Server.Services.Datamart
{
    /// <summary>
    /// The datamart table a record type is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DatamartObjectAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
