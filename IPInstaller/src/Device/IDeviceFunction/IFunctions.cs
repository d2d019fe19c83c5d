using System;
using IP_Installer.Common;

namespace IP_Installer.Device.IDeviceFunction
{
    // Token: 0x02000093 RID: 147
    public class NoSupportDiscovery : IDiscovery
    {
        // Token: 0x0600077E RID: 1918 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode Discovery()
        {
            // Null-object for device types without discovery. Callers get NoSupport instead of a
            // null check.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x02000096 RID: 150
    public class NoSupportXNSConnect : IXNSConnect
    {
        // Token: 0x0600078C RID: 1932 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode Connect(RemoteDevice device, CONNECT_TYPE type)
        {
            // Connect always reports NoSupport, whatever the connect type. No connection state is
            // touched.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x0600078E RID: 1934 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode ConnectAsync(RemoteDevice device)
        {
            // The async form also returns at once. It never starts work or calls back.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x02000097 RID: 151
    public class NoSupportXNSMediaPlay : IXNSMediaPlay
    {
        // Token: 0x0600078F RID: 1935 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode OpenMedia(RemoteDevice device, int hDevice, int nControlId)
        {
            // Media open is not available for this device type. The handle and control id are
            // ignored.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x06000790 RID: 1936 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode CloseMedia(RemoteDevice device, int hDevice)
        {
            // Close also reports NoSupport, so callers must not treat it as a released handle.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x02000098 RID: 152
    public class NoSupportLogin : ILogin
    {
        // Token: 0x06000792 RID: 1938 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode LoginSync(RemoteDevice device)
        {
            // Login always fails with NoSupport. The device login state is left unchanged.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x06000793 RID: 1939 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode LoginAsync(RemoteDevice device, DeviceStatusCallback callback)
        {
            // The callback is never invoked, so a caller waiting on it must check the returned
            // code instead.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x0200009A RID: 154
    public class NoSupportUpdateFirmware : IUpdateFirmware
    {
        // Token: 0x0600079C RID: 1948 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode UpdateFirmware(string filePath)
        {
            // No firmware file is opened or checked. The path is ignored.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x0200009B RID: 155
    public class NoSupportUpdateTime : IUpdateTime
    {
        // Token: 0x060007A0 RID: 1952 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode UpdateTime(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn)
        {
            // Time, time zone and DST arguments are all ignored.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x060007A1 RID: 1953 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode UpdateTimeAsync(RemoteDevice device, DateTime changedTime, bool isChangeTimezone, string timeZoneCity, bool isDstSupport, bool isDstOn, DeviceStatusCallback callback, object arg, bool ntpCheck, string ntpUrl)
        {
            // The async variant neither contacts the NTP address nor fires the callback. NoSupport
            // is the only result.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x0200009D RID: 157
    public class NoSupportImport : IConfigImport
    {
        // Token: 0x060007A8 RID: 1960 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode ConfigImportAsync(RemoteDevice device)
        {
            // Config import is not offered for this device type.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x0200009E RID: 158
    public class NoSupportExport : IConfigExport
    {
        // Token: 0x060007A9 RID: 1961 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode ConfigExportAsync(RemoteDevice device, ExportFileData fd, DeviceStatusCallback callback)
        {
            // Export returns at once. The export file data and callback are left untouched.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x02000099 RID: 153
    public class NoSupportVideoInfo : IVideoInfo
    {
        // Token: 0x06000798 RID: 1944 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode GetVideoInfo(RemoteDevice device, int profileNumber)
        {
            // Each video profile operation returns NoSupport without reading the profile number or
            // invoking a callback.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x06000799 RID: 1945 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode GetVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback)
        {
            // The callback overload behaves like the plain one. The callback is never invoked.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x0600079A RID: 1946 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode SetVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x0600079B RID: 1947 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode AddVideoInfo(RemoteDevice device, int profileNumber, string profileName, int encodingType, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x0600079E RID: 1950 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode DeleteVideoInfo(RemoteDevice device, int profileNumber, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x0600079F RID: 1951 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode ChangeVideoSelectInfo(RemoteDevice device, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x0200009F RID: 159
    public class NoSupportAdjustCamera : IAdjustCamera
    {
        // Token: 0x060007AE RID: 1966 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode GetAdjustCamera(RemoteDevice device, DeviceStatusCallback callback)
        {
            // Camera adjustment reads and writes both report NoSupport. No callback runs.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x060007B0 RID: 1968 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode SetAdjustCamera(RemoteDevice device, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x020000A0 RID: 160
    public class NoSupportResetSystem : IResetSystem
    {
        // Token: 0x060007B1 RID: 1969 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode SetRestart(RemoteDevice device, DeviceStatusCallback callback)
        {
            // Restart and both factory reset forms are refused alike. The device is never
            // contacted.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x060007B2 RID: 1970 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode SetFactoryResetExceptNetwork(RemoteDevice device, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x060007B3 RID: 1971 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode SetFactoryResetAll(RemoteDevice device, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x020000A1 RID: 161
    public class NoSupportNetwork : INetwork
    {
        // Token: 0x060007B4 RID: 1972 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode GetNetwork(RemoteDevice device, DeviceStatusCallback callback)
        {
            // Network get and set report NoSupport. The port passed to set is ignored.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x060007B5 RID: 1973 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode SetNetwork(RemoteDevice device, int port, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x020000A2 RID: 162
    public class NoSupportCommandLine : ICommandLine
    {
        // Token: 0x060007B6 RID: 1974 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode SetCommandLine(RemoteDevice device, string strCommand, DeviceStatusCallback callback)
        {
            // The command string is never sent.
            return FunctionErrorCode.NoSupport;
        }
    }

    // Token: 0x020000A3 RID: 163
    public class NoSupportUserAccess : IUserAccess
    {
        // Token: 0x060007B7 RID: 1975 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode GetProfileAccess(RemoteDevice device, DeviceStatusCallback callback)
        {
            // Profile access and current-user queries both return NoSupport. No callback is
            // invoked.
            return FunctionErrorCode.NoSupport;
        }

        // Token: 0x060007B8 RID: 1976 RVA: 0x00015AC9 File Offset: 0x00013CC9
        public FunctionErrorCode GetCurrentUsers(RemoteDevice device, DeviceStatusCallback callback)
        {
            return FunctionErrorCode.NoSupport;
        }
    }
}
