// Stand-in for MvvmCross (MvvmCross.ViewModels): what a presenter is asked to show.
using System;

namespace MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType) => ViewModelType = viewModelType;

        public MvxViewModelRequest(IMvxViewModel viewModelInstance) : this(viewModelInstance.GetType())
            => ViewModelInstance = viewModelInstance;

        public Type ViewModelType { get; }

        /// <summary>The view model already built and prepared by navigation; null when the view builds its own.</summary>
        public IMvxViewModel ViewModelInstance { get; }
    }
}
