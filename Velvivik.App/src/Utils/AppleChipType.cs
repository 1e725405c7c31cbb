/*
 * Lists Apple chip generations; Unknown is zero, so an unset value reads as Unknown.
 */
namespace Velvivik.App.Utils
{
    public enum AppleChipType
    {
        Unknown = 0,
        A4,
        A5,
        A5X,
        A6,
        A6X,
        A7,
        A8,
        A8X,
        A9,
        A9X,
        A10Fusion,
        A10XFusion,
        A11Bionic,
        A12Bionic,
        A12XBionic,
        A12ZBionic,
        A13Bionic
    }
}
