/*
 * Asks the network API for the servers of the given kinds and copies each returned entry into a
 * managed ServerInfo. GetServerList makes one NetServerEnum call at level 101 with no resume
 * handle. It then walks the returned array of SERVER_INFO_101 records and frees the unmanaged
 * buffer with NetApiBufferFree on every path. A missing library or entry point gives the same
 * empty list as a failing call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorsanix.Framework.Win32
{
    /// <summary>
    /// Lists the servers of a kind (e.g. print servers) that announce themselves in the Windows
    /// network (NetServerEnum, level 101). Where the call is not available (not Windows) or fails,
    /// the list is empty.
    /// </summary>
    public static class ServerList
    {
        /// <summary>Server kinds (bit flags of NetServerEnum).</summary>
        [Flags]
        public enum SV_101_TYPES : uint
        {
            SV_TYPE_WORKSTATION = 0x00000001,
            SV_TYPE_SERVER = 0x00000002,
            SV_TYPE_PRINTQ_SERVER = 0x00000200,
            SV_TYPE_ALL = 0xFFFFFFFF,
        }

        /// <summary>One announced server.</summary>
        public sealed class ServerInfo
        {
            public string Name { get; internal set; }

            public string Comment { get; internal set; }

            public SV_101_TYPES Type { get; internal set; }
        }

        /// <summary>
        /// Mirrors the native record field for field in sequence. Both strings are marshaled from
        /// pointers to UTF-16 text, hence CharSet.Unicode.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SERVER_INFO_101
        {
            public int sv101_platform_id;
            public string sv101_name;
            public int sv101_version_major;
            public int sv101_version_minor;
            public uint sv101_type;
            public string sv101_comment;
        }

        /// <summary>
        /// Passing -1 as the preferred length lets the call allocate one buffer that is large
        /// enough for all entries.
        /// </summary>
        private const int MAX_PREFERRED_LENGTH = -1;
        private const int NERR_Success = 0;
        private const int ERROR_MORE_DATA = 234;

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        private static extern int NetServerEnum(string serverName, int level, out IntPtr bufPtr, int prefMaxLen,
            out int entriesRead, out int totalEntries, uint serverType, string domain, IntPtr resumeHandle);

        [DllImport("netapi32.dll")]
        private static extern int NetApiBufferFree(IntPtr buffer);

        public static IEnumerable<ServerInfo> GetServerList(SV_101_TYPES serverType)
        {
            var servers = new List<ServerInfo>();
            IntPtr buffer = IntPtr.Zero;
            try
            {
                // ERROR_MORE_DATA still leaves entriesRead usable records in the buffer, so it is
                // read like success. The total count is discarded.
                int result = NetServerEnum(null, 101, out buffer, MAX_PREFERRED_LENGTH, out int entriesRead, out _, (uint)serverType, null, IntPtr.Zero);
                if (result != NERR_Success && result != ERROR_MORE_DATA)
                {
                    return servers;
                }

                int size = Marshal.SizeOf(typeof(SERVER_INFO_101));
                for (int i = 0; i < entriesRead; i++)
                {
                    // Record i starts at buffer + i * size. With a 24-byte record, for example,
                    // the third record (i = 2) starts 48 bytes in.
                    var info = (SERVER_INFO_101)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(SERVER_INFO_101));
                    servers.Add(new ServerInfo { Name = info.sv101_name, Comment = info.sv101_comment, Type = (SV_101_TYPES)info.sv101_type });
                }
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
            finally
            {
                // This also runs after the early return for a failed call. The buffer is freed
                // only when the call set it.
                if (buffer != IntPtr.Zero)
                {
                    NetApiBufferFree(buffer);
                }
            }
            return servers;
        }
    }
}
