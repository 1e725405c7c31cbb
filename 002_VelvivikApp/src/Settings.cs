namespace Velvivik.App
{
    public static partial class Settings
    {
        public static bool UseCygnusDemoMode { get; set; }

        public static int SelectedMaterialId { get; set; } = 1;
    }
}
