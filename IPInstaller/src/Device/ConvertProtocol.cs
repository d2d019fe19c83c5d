namespace IP_Installer.Device
{
    /// <summary>
    /// Maps the SDK's model names (FindModel, SetConnectionInfo, IPInstall) to the device kinds and
    /// back: "Quavilor NVR" is an nvr2, "Quavilor Network Camera/Encoder" an ipcam2, any other model
    /// a first-generation ipcam.
    /// </summary>
    public static class ConvertProtocol
    {
        public const string NvrModelName = "Quavilor NVR";
        public const string NetworkCameraModelName = "Quavilor Network Camera/Encoder";

        public static DeviceProtocolType ProtocolType(string modelName)
        {
            switch (modelName)
            {
                case NvrModelName: return DeviceProtocolType.device_nvr2;
                case NetworkCameraModelName: return DeviceProtocolType.device_ipcam2;
            }
            return DeviceProtocolType.device_ipcam;
        }

        public static string ProtocolType(DeviceProtocolType type)
        {
            switch (type)
            {
                case DeviceProtocolType.device_nvr2: return NvrModelName;
                case DeviceProtocolType.device_ipcam2: return NetworkCameraModelName;
            }
            return "";
        }
    }
}
