/*
 * Declares an empty interface; implementing it adds no members.
 */
namespace Velvivik.DiveBuddy.Models
{
    public interface ISegment
    {
    }
}
