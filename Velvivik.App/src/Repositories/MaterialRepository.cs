/*
 * Supplies a fixed in-memory list of six materials, built once for each instance and never changed
 * afterwards.
 */
using System.Collections.Generic;
using Velvivik.App.Models;

namespace Velvivik.App.Repositories
{
    /// <summary>
    /// The materials the thickness gauge can measure, with their longitudinal sound velocity in m/s.
    /// </summary>
    public class MaterialRepository : IMaterialRepository
    {
        /// <summary>
        /// The Ids run from 1 to 6, and Settings.SelectedMaterialId defaults to 1, which is Steel
        /// here.
        /// </summary>
        public IEnumerable<Material> Materials { get; } = new List<Material>
        {
            new Material { Id = 1, Name = "Steel", MetricSoundVelocity = 5920 },
            new Material { Id = 2, Name = "Stainless steel", MetricSoundVelocity = 5790 },
            new Material { Id = 3, Name = "Cast iron", MetricSoundVelocity = 4600 },
            new Material { Id = 4, Name = "Aluminium", MetricSoundVelocity = 6320 },
            new Material { Id = 5, Name = "Copper", MetricSoundVelocity = 4660 },
            new Material { Id = 6, Name = "Brass", MetricSoundVelocity = 4430 },
        };
    }
}
