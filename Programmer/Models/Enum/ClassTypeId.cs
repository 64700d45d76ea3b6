namespace Programmer.Models.Enum
{
    /// <summary>
    /// Class numbers of the database that the screens name by their kind.
    /// </summary>
    public static class ClassTypeId
    {
        /// <summary>Class 1: the port hardware; trunk devices show as item "1.11".</summary>
        public const int TrunkHardware = 1;
        /// <summary>Class 2: system settings (tones, numbering, the congestion priority).</summary>
        public const int System = 2;
        public const int Priority = 2;
        /// <summary>Class 4: system information; relays are item "4.08".</summary>
        public const int SystemInformation = 4;
        /// <summary>Class 11: the trunk settings.</summary>
        public const int TrunkDirectory = 11;
    }
}
