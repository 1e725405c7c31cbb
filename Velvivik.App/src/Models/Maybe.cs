/*
 * Wraps one value, set at construction and read-only after it.
 */
namespace Velvivik.App.Models
{
    public class Maybe<T>
    {
        public T Value { get; }

        public Maybe(T value)
        {
            Value = value;
        }
    }
}
