/*
 * Gives view models change notification that always reaches subscribers on the main thread. It
 * also offers a string indexer that looks up resource text by key for bindings.
 */
using System.ComponentModel;
using Velvivik.DiveBuddy.Essentials;

namespace Velvivik.DiveBuddy.ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        private readonly IMainThread mainThread;

        public ViewModelBase(IMainThread mainThread)
        {
            this.mainThread = mainThread;
        }

        public string this[string index] => Strings.ResourceManager.GetString(index);
        public void RaisePropertyChanged(string name)
        {
            if (mainThread.IsMainThread)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
                return;
            }
            // Off the main thread, the event is queued rather than raised inline, so handlers may
            // run after this method returns.
            mainThread.BeginInvokeOnMainThread(() => { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name)); });
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
