// Stand-in for the maker's device library (namespaces MXCommon and MSXE351x) that program 001 uses.
// The real library can't be had; this keeps in memory the state the calls imply: the discovered
// object path, the analog output task opened or closed, and the last value written per channel.
using System;
using System.Collections.Generic;

namespace MXCommon
{
    public static class Service
    {
        public static int RequestTimeout;
    }

    public static class MxDefs
    {
        public const int MX_SUCCESS = 0;
        public const int MX_WARN_INVALID_PROPERTY_CONFIG = int.MinValue + 1;
        public const int MX_WARN_INVALID_CODESIZE = int.MinValue + 2;
        public const int MX_ERR_TASK_ALREADY_OPEN = -2;

        public static string ErrorString(double code)
        {
            switch (Convert.ToInt32(code))
            {
                case MX_SUCCESS: return "No error";
                case MX_WARN_INVALID_PROPERTY_CONFIG: return "Invalid property configuration";
                case MX_WARN_INVALID_CODESIZE: return "Device code size differs from the local one";
                case MX_ERR_TASK_ALREADY_OPEN: return "Task is already open";
                default: return "Unknown error " + code;
            }
        }
    }

    public class MxDeviceDiscoverer
    {
        public string ObjectPath { get; private set; }

        public void Discover(string ip)
        {
            ObjectPath = "mx://" + System.Net.IPAddress.Parse(ip) + "/MSXE351x";
        }
    }

    public class DevMap
    {
        private readonly string path;

        public DevMap(string ip, string path)
        {
            this.path = path;
        }

        /// <summary>One map per device: ID -> object path of its analog output task.</summary>
        public object[] GetIDs()
        {
            return new object[] { new Dictionary<string, string> { { "AO0", path + "/Ao0" } } };
        }
    }
}

namespace MSXE351x
{
    public static class Service
    {
        public static int RequestTimeout;
    }

    /// <summary>Analog output task; the constructor takes ID, path, server and IP in that order.</summary>
    public class Ao
    {
        public const int ChannelCount = 8;
        private readonly string id, ip;
        private readonly double[] lastValues = new double[ChannelCount];
        private bool IsOpen;

        public Ao(object[] args)
        {
            id = (string)args[0];
            ip = (string)args[3];
        }

        public double Open()
        {
            if (IsOpen)
                return MXCommon.MxDefs.MX_ERR_TASK_ALREADY_OPEN;
            IsOpen = true;
            return MXCommon.MxDefs.MX_SUCCESS;
        }

        public string GetDeviceDescriptionOut(string reason)
        {
            return "MSXE351x analog output task " + id + " at " + ip + (IsOpen ? " (open)" : " (closed)");
        }

        public void EngSimpleWrite(int channel, double value)
        {
            if (!IsOpen)
                throw new InvalidOperationException("Ao task " + id + " is not open");
            lastValues[channel] = value;
        }

        public void Close()
        {
            IsOpen = false;
        }
    }
}
