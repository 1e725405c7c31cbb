/*
 * Gives the platform's base directory, where DiveLogDatabase keeps its file.
 */
namespace Velvivik.App.Services
{
    public interface IPlatformPath
    {
        string BaseDirectory { get; }
    }
}
