/*
 * Reads the local machine's network adapters through WMI into snapshot objects, and turns adapter
 * names and MAC addresses into and out of a "name:mac" text form. GetLocalNetworkAdapters runs the
 * Win32_NetworkAdapter query and hands each result to CreateFromManagementObject. That method
 * pulls three properties through a helper that logs read errors and swallows them. MAC addresses
 * are stored with hyphens instead of colons, so the colon can separate name from address in the
 * text form. GetMacAddressList parses that text back into a dictionary, and EqualMacAddressesCount
 * compares two such dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace Lorsanix.Framework.Net
{
    /// <summary>
    /// Properties can only be set inside the class, so outside code gets populated instances only
    /// from GetLocalNetworkAdapters; a plain new instance has null strings and false.
    /// </summary>
    [System.Serializable]
    public class NetworkAdapterInfo
    {
        /// <summary>
        /// WMI property names read from each object returned by the query below.
        /// </summary>
        public static readonly string DescriptionProperty = "Description";
        public static readonly string MacAddressProperty = "MACAddress";
        public static readonly string PhysicalAdapter = "PhysicalAdapter";
        public static readonly string WMISelect = "SELECT * FROM Win32_NetworkAdapter";

        public string Description { get; private set; }
        public string MacAddress { get; private set; }
        public bool HasMacAddress
        {
            // A whitespace-only address counts as no address.
            get { return !string.IsNullOrWhiteSpace(MacAddress); }
        }
        public bool IsPhysicalAdapter { get; private set; }

        /// <summary>
        /// Builds one snapshot from a WMI result; a property that cannot be read stays null or
        /// false instead of failing the whole adapter. A MAC such as "00:1A:2B:3C:4D:5E" is stored
        /// as "00-1A-2B-3C-4D-5E".
        /// </summary>
        static NetworkAdapterInfo CreateFromManagementObject(ManagementObject item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // instantiate NetworkAdapterInfo and retrieve values from WMI
            NetworkAdapterInfo oNetworkAdapterInfo = new NetworkAdapterInfo
            {
                Description = GetManagementObjectPropertyValue<string>(item, DescriptionProperty),
                MacAddress = GetManagementObjectPropertyValue<string>(item, MacAddressProperty),
                IsPhysicalAdapter = GetManagementObjectPropertyValue<bool>(item, PhysicalAdapter),
            };

            if (!string.IsNullOrEmpty(oNetworkAdapterInfo.MacAddress))
            {
                oNetworkAdapterInfo.MacAddress = oNetworkAdapterInfo.MacAddress.Replace(":", "-");
            }

            return oNetworkAdapterInfo;
        }

        /// <summary>
        /// Helper function to cast ManagementObjects to the specified return type.
        /// </summary>
        private static T GetManagementObjectPropertyValue<T>(ManagementObject item, string propertyName)
        {
            // Returned unchanged when the property is null or when reading or casting it throws,
            // so callers then see null for strings and false for bool.
            T propertyValue = default(T);

            try
            {
                object value = item.GetPropertyValue(propertyName);

                if (null != value)
                {
                    // Guid is parsed from the value's text, because unboxing cannot turn a string
                    // into a Guid.
                    if (typeof(T).Equals(typeof(Guid)))
                    {
                        propertyValue = (T)(object)Guid.Parse(value.ToString());
                    }
                    else
                    {
                        // A direct unboxing cast succeeds only when the stored value has exactly
                        // type T; otherwise the InvalidCastException is logged below and the
                        // default is returned.
                        propertyValue = (T)value;
                    }
                }
            }
            catch (Exception err)
            {
                typeof(NetworkAdapterInfo).Log().Error("Error while getting property '" + propertyName + "' from ManagementObject.", err);
            }

            return propertyValue;
        }

        public static IEnumerable<NetworkAdapterInfo> GetLocalNetworkAdapters()
        {
            var list = new List<NetworkAdapterInfo>();
            // Any failure, whether at query time or midway through the results, is logged and the
            // adapters collected so far are returned, so the result is never null but may be
            // partial or empty.
            try
            {
                var objManagementObjectSearcher = new ManagementObjectSearcher(WMISelect);

                // AsParallel does not promise result order, so the list order need not match the
                // order WMI returned.
                foreach (ManagementObject mgtObj in objManagementObjectSearcher.Get().AsParallel())
                {
                    list.Add(CreateFromManagementObject(mgtObj));
                }
            }
            catch (Exception ex)
            {
                typeof(NetworkAdapterInfo).Log().Error("Error while enumerating local network adapters.", ex);
                
            }

            return list;
        }

        public string GetNetworkAdapterNameAndMacAddress()
        {
            return GetNetworkAdapterNameAndMacAddress(Description, MacAddress);
        }

        public static string GetNetworkAdapterNameAndMacAddress(string networkAdapter, string macAddress)
        {
            // Name colons and pipes become commas and MAC colons become hyphens, so the only ':'
            // left is the separator and no '|' appears; for example ("Eth: A", "00:1A") gives
            // "Eth, A:00-1A". Null parts become empty strings.
            return string.Format("{0}:{1}", (networkAdapter ?? string.Empty).Replace(":", ",").Replace("|", ","), (macAddress ?? string.Empty).Replace(":", "-"));
        }

        public static Dictionary<string, string> GetMacAddressList(string macAddresses)
        {
            var result = new Dictionary<string, string>();

            // Expects pairs such as "Eth, A:00-1A|Wifi:00-2B" and maps name to MAC. Null input
            // throws, a pair without ':' throws IndexOutOfRangeException, a repeated name throws
            // from Dictionary.Add, and text after a second ':' in a pair is dropped.
            var mcs = macAddresses.Split(new char[] { '|' });
            foreach (var mc in mcs)
            {
                var data = mc.Split(new char[] { ':' });
                result.Add(data[0], data[1]);
            }

            return result;
        }

        public static int EqualMacAddressesCount(Dictionary<string, string> macAddresses1, Dictionary<string, string> macAddresses2)
        {
            var result = 0;

            // Counts entries of the first dictionary whose MAC appears among the second's values,
            // ignoring case under the current culture; names play no part. Either argument null
            // gives 0, and each duplicate MAC in the first is counted separately: {a:X, b:X}
            // against {c:x} gives 2.
            if (macAddresses1 != null && macAddresses2 != null)
            {
                foreach (var macAddress in macAddresses1.Values)
                {
                    if (macAddresses2.Values.Where(x => x.Equals(macAddress, StringComparison.CurrentCultureIgnoreCase)).Count() > 0)
                    {
                        result++;
                    }
                }
            }

            return result;
        }
    }
}
