// Stands in for the in-house Essential library, absent from the repository: Essential.Enumerations.MediaType.
namespace Essential.Enumerations
{
    public enum MediaType
    {
        Photo,
        Video
    }
}
