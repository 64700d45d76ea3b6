using Pelbetro.Data;

namespace Programmer.Screens5
{
    /// <summary>Classes that hold one row per board of a kind.</summary>
    public enum BoardType
    {
        Trunk = 11,
        Subsystem = 28
    }

    /// <summary>Items of the subsystem class (28).</summary>
    public enum Subsystem
    {
        Progress = 56
    }

    /// <summary>Files of the IP block; the log filter is kept in IP file 1.</summary>
    public enum Class
    {
        DEBUG_FILTER = 1
    }

    /// <summary>
    /// Items of the IP class that keeps each setting in two entries (1 and 2), like the other IP
    /// file 1 screens.
    /// </summary>
    public static class SoftwarePackageClass
    {
        public static readonly ClassID SoftwarePackageClassId = new ClassID(PelbetroBlock.IP, 1, 2);
        /// <summary>The incoming call item whose RTP ports sit at elements 2, 4, 6 and 8.</summary>
        public const int IP_PORT = 7;
        /// <summary>The router item; NAT/NAPT is its element 49.</summary>
        public const int EXPORT = 21;
    }

    /// <summary>Items of the incoming call settings.</summary>
    public static class IncomingCallClass
    {
        public const int PACKAGE_TYPE_NAME = 1;
    }

    /// <summary>Elements of a LAN entry: address 6, gateway 7, subnet mask 8.</summary>
    public enum Neighborhood1
    {
        MTASubNetMask = 8
    }
}
