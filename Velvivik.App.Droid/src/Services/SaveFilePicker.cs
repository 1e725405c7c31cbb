/*
 * Lets the user choose a save location through the system create-document screen, then copies the
 * shared file's bytes there. Save builds the intent and awaits IntermediateActivity. The result
 * callback opens an output stream on the chosen content URI. The contents are then copied, flushed
 * and both streams disposed, in that order.
 */
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Velvivik.App.Services;
using Microsoft.Extensions.Logging;
using Xamarin.Essentials;
using static Android.Content.Intent;

namespace Velvivik.App.Droid.Services
{
    public class SaveFilePicker : ISaveFilePicker
    {
        private readonly ILogger log;

        public SaveFilePicker(ILogger<SaveFilePicker> log)
        {
            this.log = log;
        }

        public async Task Save(ShareFile shareFile)
        {
            log.LogInformation($"FileName={shareFile.FileName}, ContentType={shareFile.ContentType}");
            
            Intent intent = new Intent(ActionCreateDocument);
            intent.AddCategory(CategoryOpenable);
            intent.SetType(shareFile.ContentType);
            // ExtraTitle suggests the file name that the picker shows for the new document.
            intent.PutExtra(ExtraTitle, shareFile.FileName);

            Stream outputStream = null;

            log.Info("Start");
            // The callback is the only place outputStream is set, so if it never runs, the stream
            // stays null and nothing is written.
            await Views.IntermediateActivity.StartAsync(intent, 12001, null, resultIntent =>
            {
                log.Info($"Result: {resultIntent.Data}, {resultIntent.DataString}");
                var content = Uri.Parse(resultIntent.DataString);
                // Mode "w" opens the chosen document for writing.
                outputStream = Views.IntermediateActivity.AppContext.ContentResolver.OpenOutputStream(content, "w");
            });

            if (outputStream != null)
            {
                var inputStream = await shareFile.OpenReadAsync();
                await inputStream.CopyToAsync(outputStream);

                // Flushing before disposal pushes buffered bytes to the content provider, and the
                // input stream is disposed before the output stream.
                await outputStream.FlushAsync();
                await inputStream.DisposeAsync();
                await outputStream.DisposeAsync();
            }
            log.Info("Done");
        }
    }
}
