/*
 * Names the four quarters of an area, listed clockwise from upper left.
 */
namespace Velvivik.DiveBuddy.Models
{
    public enum Quadrant
    {
        UpperLeft, UpperRight, LowerRight, LowerLeft
    }
}
