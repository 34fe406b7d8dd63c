using System;
using System.Collections.ObjectModel;
using System.Windows.Threading;

namespace EnduraAPI.Helpers
{
    /// <summary>
    /// An ObservableCollection that is changed only on the thread of the dispatcher it was made
    /// with, so bindings on that thread may watch it while other threads add to it.
    /// </summary>
    public class ObservableList<T>
    {
        readonly Dispatcher dispatcher;
        readonly ObservableCollection<T> collection = new ObservableCollection<T>();

        public ObservableList(Dispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public ObservableCollection<T> ObservableCollection
        {
            get { return collection; }
        }

        public int Count
        {
            get { return collection.Count; }
        }

        public void Add(T item)
        {
            if (dispatcher.CheckAccess())
            {
                collection.Add(item);
            }
            else
            {
                dispatcher.Invoke(new Action(() => collection.Add(item)));
            }
        }
    }
}
