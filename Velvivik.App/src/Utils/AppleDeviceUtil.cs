/*
 * Maps the device model identifier reported by Xamarin.Essentials to a chip type through a fixed
 * lookup table built once in the static constructor. ChipType reads DeviceInfo.Model on each
 * access and returns the matching entry, or AppleChipType.Unknown for any identifier the table
 * does not list. The table is filled only in the static constructor and only read afterwards.
 */
using System.Collections.Generic;
using Xamarin.Essentials;

namespace Velvivik.App.Utils
{
    public static class AppleDeviceUtil
    {
        /// <summary>
        /// Keys use the default string comparer, which is ordinal and case-sensitive, so
        /// "iphone9,1" would not match "iPhone9,1".
        /// </summary>
        static readonly Dictionary<string, AppleChipType> ModelChipMap;

        /// <summary>
        /// Runs once, before the first use of ChipType. A duplicated key in the initializer would
        /// make Add throw here, and that would surface as a TypeInitializationException on every
        /// later access to the class.
        /// </summary>
        static AppleDeviceUtil()
        {
            // Entries are grouped by device family, but order does not affect lookups, which is
            // why "iPad8,9" and "iPad8,10" can sit before "iPad8,5". Several identifiers share one
            // chip. For example, "iPad7,1" through "iPad7,4" map to A10XFusion, while "iPad7,5"
            // and "iPad7,6" map to A10Fusion.
            ModelChipMap = new Dictionary<string, AppleChipType>
            {
                // iPhone
                { "iPhone1,1", AppleChipType.A4 },
                { "iPhone1,2", AppleChipType.A4 },
                { "iPhone2,1", AppleChipType.A4 },
                { "iPhone3,1", AppleChipType.A4 },
                { "iPhone3,2", AppleChipType.A4 },
                { "iPhone3,3", AppleChipType.A4 },
                { "iPhone4,1", AppleChipType.A5 },
                { "iPhone5,1", AppleChipType.A6 },
                { "iPhone5,2", AppleChipType.A6 },
                { "iPhone5,3", AppleChipType.A6 },
                { "iPhone5,4", AppleChipType.A6 },
                { "iPhone6,1", AppleChipType.A7 },
                { "iPhone6,2", AppleChipType.A7 },
                { "iPhone7,1", AppleChipType.A8 },
                { "iPhone7,2", AppleChipType.A8 },
                { "iPhone8,1", AppleChipType.A9 },
                { "iPhone8,2", AppleChipType.A9 },
                { "iPhone8,4", AppleChipType.A9 },
                { "iPhone9,1", AppleChipType.A10Fusion },
                { "iPhone9,2", AppleChipType.A10Fusion },
                { "iPhone9,3", AppleChipType.A10Fusion },
                { "iPhone9,4", AppleChipType.A10Fusion },
                { "iPhone10,1", AppleChipType.A11Bionic },
                { "iPhone10,2", AppleChipType.A11Bionic },
                { "iPhone10,3", AppleChipType.A11Bionic },
                { "iPhone10,4", AppleChipType.A11Bionic },
                { "iPhone10,5", AppleChipType.A11Bionic },
                { "iPhone10,6", AppleChipType.A11Bionic },
                { "iPhone11,2", AppleChipType.A12Bionic },
                { "iPhone11,4", AppleChipType.A12Bionic },
                { "iPhone11,6", AppleChipType.A12Bionic },
                { "iPhone11,8", AppleChipType.A12Bionic },
                { "iPhone12,1", AppleChipType.A13Bionic },
                { "iPhone12,3", AppleChipType.A13Bionic },
                { "iPhone12,5", AppleChipType.A13Bionic },
                // iPad
                { "iPad1,1", AppleChipType.A4 },
                { "iPad2,1", AppleChipType.A5 },
                { "iPad2,2", AppleChipType.A5 },
                { "iPad2,3", AppleChipType.A5 },
                { "iPad2,4", AppleChipType.A5 },
                { "iPad2,5", AppleChipType.A5 },
                { "iPad2,6", AppleChipType.A5 },
                { "iPad2,7", AppleChipType.A5 },
                { "iPad3,1", AppleChipType.A5 },
                { "iPad3,2", AppleChipType.A5 },
                { "iPad3,3", AppleChipType.A5X },
                { "iPad3,4", AppleChipType.A6X },
                { "iPad3,5", AppleChipType.A6X },
                { "iPad3,6", AppleChipType.A6X },
                { "iPad4,1", AppleChipType.A7 },
                { "iPad4,2", AppleChipType.A7 },
                { "iPad4,3", AppleChipType.A7 },
                { "iPad4,4", AppleChipType.A7 },
                { "iPad4,5", AppleChipType.A7 },
                { "iPad4,6", AppleChipType.A7 },
                { "iPad4,7", AppleChipType.A7 },
                { "iPad4,8", AppleChipType.A7 },
                { "iPad4,9", AppleChipType.A7 },
                { "iPad5,1", AppleChipType.A8 },
                { "iPad5,2", AppleChipType.A8 },
                { "iPad5,3", AppleChipType.A8X },
                { "iPad5,4", AppleChipType.A8X },
                { "iPad6,3", AppleChipType.A9X },
                { "iPad6,4", AppleChipType.A9X },
                { "iPad6,7", AppleChipType.A9X },
                { "iPad6,8", AppleChipType.A9X },
                { "iPad6,11", AppleChipType.A9 },
                { "iPad6,12", AppleChipType.A9 },
                { "iPad7,1", AppleChipType.A10XFusion },
                { "iPad7,2", AppleChipType.A10XFusion },
                { "iPad7,3", AppleChipType.A10XFusion },
                { "iPad7,4", AppleChipType.A10XFusion },
                { "iPad7,5", AppleChipType.A10Fusion },
                { "iPad7,6", AppleChipType.A10Fusion },
                { "iPad8,1", AppleChipType.A12XBionic },
                { "iPad8,2", AppleChipType.A12XBionic },
                { "iPad8,3", AppleChipType.A12XBionic },
                { "iPad8,4", AppleChipType.A12XBionic },
                { "iPad8,9", AppleChipType.A12ZBionic },
                { "iPad8,10", AppleChipType.A12ZBionic },
                { "iPad8,5", AppleChipType.A12XBionic },
                { "iPad8,6", AppleChipType.A12XBionic },
                { "iPad8,7", AppleChipType.A12XBionic },
                { "iPad8,8", AppleChipType.A12XBionic },
                { "iPad8,11", AppleChipType.A12ZBionic },
                { "iPad8,12", AppleChipType.A12ZBionic },
                { "iPad11,1", AppleChipType.A12Bionic },
                { "iPad11,2", AppleChipType.A12Bionic },
                { "iPad11,3", AppleChipType.A12Bionic },
                { "iPad11,4", AppleChipType.A12Bionic },
                // iPod
                { "iPod1,1", AppleChipType.A4 },
                { "iPod2,1", AppleChipType.A4 },
                { "iPod3,1", AppleChipType.A4 },
                { "iPod4,1", AppleChipType.A4 },
                { "iPod5,1", AppleChipType.A5 },
                { "iPod7,1", AppleChipType.A8 },
                { "iPod9,1", AppleChipType.A10Fusion },
            };
        }

        /// <summary>
        /// The result is computed on every access rather than cached, so it reflects
        /// DeviceInfo.Model at call time.
        /// </summary>
        public static AppleChipType ChipType
        {
            get
            {
                // Checking first lets unlisted models fall back to Unknown instead of letting the
                // indexer throw KeyNotFoundException. Example: "iPhone12,1" is found and yields
                // A13Bionic, while "iPhone13,1" is absent and yields Unknown.
                if (!ModelChipMap.ContainsKey(DeviceInfo.Model))
                {
                    return AppleChipType.Unknown;
                }

                return ModelChipMap[DeviceInfo.Model];
            }
        }
    }
}
