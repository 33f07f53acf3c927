// Stand-in for WIA.CommonDialog and WIA.CommonDialogClass: WIA's device and acquisition dialogs, see WIA.csproj.
using System;

namespace WIA
{
    public interface CommonDialog
    {
        Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError);

        ImageFile ShowAcquireImage(WiaDeviceType deviceType, WiaImageIntent intent, WiaImageBias bias, string formatID,
            bool alwaysSelectDevice, bool useCommonUI, bool cancelError);
    }

    /// <summary>The dialogs; both refuse, as no scanner can be reached without Windows Image Acquisition.</summary>
    public class CommonDialogClass : CommonDialog
    {
        private const string Refusal = "Windows Image Acquisition is not available: no scanner can be used on this system.";

        public Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError)
        {
            throw new NotSupportedException(Refusal);
        }

        public ImageFile ShowAcquireImage(WiaDeviceType deviceType, WiaImageIntent intent, WiaImageBias bias, string formatID,
            bool alwaysSelectDevice, bool useCommonUI, bool cancelError)
        {
            throw new NotSupportedException(Refusal);
        }
    }
}
