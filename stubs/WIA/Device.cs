// Stand-in for WIA's device, item and property objects, see WIA.csproj. Without WIA no device is ever made.
using System.Collections.Generic;

namespace WIA
{
    public interface IDevice
    {
        WiaDeviceType Type { get; }

        /// <summary>The device's items (1-based, as WIA numbers them).</summary>
        Items Items { get; }
    }

    public interface Device : IDevice
    {
    }

    public interface Items
    {
        Item this[int index] { get; }

        int Count { get; }
    }

    public interface Item
    {
        IEnumerable<Property> Properties { get; }

        /// <summary>Scans and gives the image (an ImageFile) in the format (a FormatID).</summary>
        object Transfer(string formatID);
    }

    public interface Property
    {
        int PropertyID { get; }

        string Name { get; }

        object get_Value();

        void let_Value(ref object value);
    }
}
