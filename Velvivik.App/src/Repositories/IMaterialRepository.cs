/*
 * Declares the source of the materials that the user can choose from.
 */
using System.Collections.Generic;
using Velvivik.App.Models;

namespace Velvivik.App.Repositories
{
    public interface IMaterialRepository
    {
        IEnumerable<Material> Materials { get; }
    }
}
