/*
 * Picks the image template for photo items and the video template for every other media type; each
 * item must implement IPhotoSource, or the cast throws.
 */
using Velvivik.App.Models;
using Xamarin.Forms;

namespace Velvivik.App.Views.TemplateSelectors
{
    public class MediaDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ImageTemplate { get; set; }
        public DataTemplate VideoTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var mediaType = ((IPhotoSource)item).MediaType;

            switch (mediaType)
            {
                case Essential.Enumerations.MediaType.Photo:
                    return ImageTemplate;
                default:
                    return VideoTemplate;
            }
        }
    }
}
