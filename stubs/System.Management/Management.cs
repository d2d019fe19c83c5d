// Stand-in for System.Management (WMI): only what the program calls,
// ManagementClass("Win32_NetworkAdapter").GetInstances() and the properties read from each
// instance, answered from this machine's network interfaces.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get
            {
                object value;
                // A property name that was never set gives null here, while System.Management
                // throws a ManagementException for a property the class does not have.
                return Properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string _path;

        public ManagementClass(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Win32_NetworkAdapter: one instance per network interface of this machine, with
        /// NetConnectionStatus 2 (connected) for an interface that is up and 7 (media
        /// disconnected) otherwise. Other classes have no instances here.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementBaseObject>();
            if (_path == "Win32_NetworkAdapter")
            {
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                for (int i = 0; i < interfaces.Length; i++)
                {
                    var instance = new ManagementObject();
                    // DeviceID is the interface's position in the GetAllNetworkInterfaces array,
                    // not the index WMI assigns to the adapter.
                    instance.Properties["DeviceID"] = i.ToString();
                    instance.Properties["NetConnectionID"] = interfaces[i].Name;
                    instance.Properties["AdapterType"] = AdapterType(interfaces[i].NetworkInterfaceType);
                    // WMI's NetConnectionStatus also has other values, such as 0 (disconnected)
                    // and 1 (connecting), which this stub never produces.
                    instance.Properties["NetConnectionStatus"] = (ushort)(interfaces[i].OperationalStatus == OperationalStatus.Up ? 2 : 7);
                    instances.Add(instance);
                }
            }
            return new ManagementObjectCollection(instances);
        }

        private static string AdapterType(NetworkInterfaceType type)
        {
            switch (type)
            {
                case NetworkInterfaceType.Ethernet: return "Ethernet 802.3";
                case NetworkInterfaceType.Wireless80211: return "Wireless";
                case NetworkInterfaceType.Loopback: return "Loopback";
            }
            return type.ToString();
        }
    }

    public class ManagementObjectCollection : ICollection, IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> _objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            _objects = objects;
        }

        public int Count
        {
            get { return _objects.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)_objects).CopyTo(array, index);
        }

        public void Dispose()
        {
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(_objects);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementBaseObject> _objects;
            private int _index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> objects)
            {
                _objects = objects;
            }

            public ManagementBaseObject Current
            {
                get { return _objects[_index]; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return ++_index < _objects.Count;
            }

            public void Reset()
            {
                _index = -1;
            }

            public void Dispose()
            {
            }
        }
    }
}
