// Stand-in for MvvmCross (MvvmCross.Converters): converters by name; a converter class registers under its name
// without the "ValueConverter" (or "Converter") suffix.
using System.Reflection;
using MvvmCross.Base;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
        void AddOrOverwriteFrom(Assembly assembly);
        IMvxValueConverter Find(string name);
    }

    public class MvxValueConverterRegistry : MvxNamedInstanceRegistry<IMvxValueConverter>, IMvxValueConverterRegistry
    {
        public MvxValueConverterRegistry() : base("ValueConverter", "Converter") { }
    }
}
