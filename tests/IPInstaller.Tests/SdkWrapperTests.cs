/*
 * Checks that the event multicaster given a wrapper control raises that control's own events. Each
 * call should arrive with the control as sender, and each positional argument should land in the
 * matching field of the event arguments. Both detection and installation are covered.
 */
using AxXNSSDKDEVICELib;
using Xunit;

namespace IPInstaller.Tests
{
    public class SdkWrapperTests
    {
        [Fact]
        public void MulticasterRaisesTheWrapperEventsWithTheControlsArguments()
        {
            var control = new AxXnsSdkDevice();
            var multicaster = new AxXnsSdkDeviceEventMulticaster(control);
            _DXnsSdkDeviceEvents_OnDeviceDetected2Event detected = null;
            _DXnsSdkDeviceEvents_OnDeviceInstalledEvent installed = null;
            object sender = null;
            control.OnDeviceDetected2 += (s, e) => { sender = s; detected = e; };
            control.OnDeviceInstalled += (s, e) => installed = e;

            // In this call the IP is the fourth string and the MAC the seventh; the HTTP port 8011
            // follows 4520, and the final true and 1 are the install-support flag and network
            // mode.
            multicaster.OnDeviceDetected2("Quavilor", "QNV-6010", "Lobby", "127.0.0.11", "255.0.0.0", "127.0.0.1",
                "02AB00000011", 4520, 8011, "QNV-6010", true, 1);
            multicaster.OnDeviceInstalled(49, "Quavilor", "QNV-6010", "Lobby", "127.0.0.21", "255.0.0.0", "127.0.0.1",
                "02AB00000011", 4520, 8021, "4321", 0);

            Assert.Same(control, sender);
            Assert.Equal("127.0.0.11", detected.szIP);
            Assert.Equal("02AB00000011", detected.szMac);
            Assert.Equal(8011, detected.nHttpPort);
            Assert.True(detected.bSupportIpInstall);
            Assert.Equal(1, detected.nNetworkMode);
            // The first argument of the install call, 49, surfaces as the error code.
            Assert.Equal(49, installed.nErrorCode);
            Assert.Equal("127.0.0.21", installed.szIpAddress);
            Assert.Equal(8021, installed.nHttpPort);
        }
    }
}
