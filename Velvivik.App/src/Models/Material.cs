/*
 * A named material with its sound velocity and storage id.
 */
namespace Velvivik.App.Models
{
    public class Material
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double MetricSoundVelocity { get; set; }
    }
}
