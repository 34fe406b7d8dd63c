/*
 * Shows the progress of a camera learn run in a window. Worker threads report each camera through
 * AddNewRecord, which queues a row onto the UI thread, while Step and Stop drive the progress bar
 * synchronously through the dispatcher. DeviceCount sets the bar's maximum and resets its value to
 * zero, so it belongs before the first Step. A shared failed flag is set by any row with a false
 * status, or by finishing with no rows, and it colours the bar red and picks the final message.
 * myLock is held while a row is queued and is also taken by Window_Closing, so closing waits for a
 * caller that is mid-queue.
 */
#region CDeclaration
#region System
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using EnduraAPI.Helpers;
#endregion System
#endregion CDeclaration

namespace EnduraAPI
{
    #region CPublic
    /// <summary>
    /// Interaction logic for LearnStatus.xaml
    /// </summary>
    public partial class LearnStatus : Window, System.ComponentModel.INotifyPropertyChanged
    {
        #region CFields
        /// <summary>
        /// Rows shown in the grid, created in the constructor with the window's dispatcher and
        /// exposed to bindings through StatusItems.
        /// </summary>
        readonly ObservableList<LearnStatusItem> items;
        #region CBindableProperties
        #region SmAddress
        string smAddress;
        public string SmAddress
        {
            get { return smAddress; }
            set { smAddress = value; }
        }
        #endregion SmAddress
        #region StatusItems
        public ObservableCollection<LearnStatusItem> StatusItems
        {
            // Bindings see the list's ObservableCollection, not the wrapper itself.
            get { return items.ObservableCollection; }
        }
        #endregion StatusItems
        #region CurrentCamera

        string currentCamera;

        /// <summary>
        /// Also serves as the status line, and StopProgressBar overwrites it with the final result
        /// text.
        /// </summary>
        public string CurrentCamera
        {
            get { return currentCamera; }
            set
            {
                currentCamera = value;
                OnPropertyChanged("CurrentCamera");
            }
        }
        #endregion CurrentCamera
        #region DeviceCount
        public int DeviceCount
        {
            // The bar stores its maximum as a double, and the cast truncates it back to a count.
            get { return (int)progressBar.Maximum; }
            set
            {
                progressBar.Maximum = value;
                // Resetting to zero starts a new run, so each Step moves one device along: with
                // DeviceCount 4, four steps fill the bar.
                progressBar.Value = 0.0;
            }
        }
        #endregion DeviceCount
        #endregion CBindableProperties
        /// <summary>
        /// Guards only the queuing in AddNewRecord and the wait in Window_Closing, not the UI state
        /// itself.
        /// </summary>
        readonly object myLock = new object();
        #endregion CFields
        #region CDelegates
        delegate void UpdateListBoxDelegate(string cameraName, bool cameraStatus, bool encoderStatus, bool recorderStatus, bool connectionStatus);
        delegate void StopProgressBarDelegate();
        #endregion CDelegates
        #region CPublicMethods
        #region CTor
        public LearnStatus()
        {
            InitializeComponent();
            // Dispatcher.CurrentDispatcher belongs to the thread running this constructor, which
            // is the thread the window is created on.
            items = new ObservableList<LearnStatusItem>(Dispatcher.CurrentDispatcher);
            // Bindings inside the grid resolve against this window's properties.
            LearnStatusGrid.DataContext = this;

        }
        #endregion CTor

        /// <summary>
        /// Advances the bar by one. Invoke blocks the caller until StepProgressBar has run on the
        /// UI thread, and exceptions go to the shared handler rather than back to the caller.
        /// </summary>
        public void Step()
        {
            try
            {
                if (progressBar.IsVisible)
                {
                    Dispatcher.Invoke(DispatcherPriority.Normal,
                                      new StopProgressBarDelegate(StepProgressBar));
                }
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Ends the run and, like Step, blocks until the UI thread has applied the final state.
        /// </summary>
        public void Stop()
        {
            //stop the progress bar
            if (progressBar.IsVisible)
            {
                Dispatcher.Invoke(DispatcherPriority.Normal,
                                  new StopProgressBarDelegate(StopProgressBar));
            }
        }

        void StopProgressBar()
        {
            try
            {
                // A learn that found no cameras counts as failed even if no row reported a fault.
                if (items.Count <= 0)
                {
                    failed = true;
                }

                // Filling the bar covers devices that never sent a Step. For example, three
                // passing rows give a green bar and "Learn Complete Found 3 Cameras", while any
                // false status or zero rows give red and "Learn Failed".
                progressBar.Value = progressBar.Maximum;
                progressBar.Foreground = failed ? System.Windows.Media.Brushes.Red : System.Windows.Media.Brushes.Green;
                progressBar.IsIndeterminate = false;
                // The close button is enabled here, once the result is shown.
                closeButton.IsEnabled = true;
                CurrentCamera = failed ? "Learn Failed" : string.Format("Learn Complete Found {0} Cameras", items.Count);
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }

        void StepProgressBar()
        {
            try
            {
                // The colour is refreshed on every step, so a failure reported by an earlier row
                // shows at once.
                progressBar.Foreground = failed ? System.Windows.Media.Brushes.Red : System.Windows.Media.Brushes.Green;
                progressBar.Value += 1;
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }
        #endregion CPublicMethods
        /// <summary>
        /// Runs on the UI thread through AddNewRecord's BeginInvoke, so rows queued at the same
        /// priority are added in the order callers queued them.
        /// </summary>
        void UpdateListBox(string cameraName, bool cameraStatus, bool encoderStatus, bool recorderStatus, bool connectionStatus)
        {
            LearnStatusItem item = new LearnStatusItem
                                   { CameraName = cameraName };
            item.UpdateCameraStatus(cameraStatus);
            item.UpdateConnectionStatus(connectionStatus);
            item.UpdateEncoderStatus(encoderStatus);
            item.UpdateRecorderStatus(recorderStatus);
            // failed is only ever set to true in this class, so one faulty camera keeps the whole
            // run marked failed through Stop.
            if (!cameraStatus || !encoderStatus || !recorderStatus || !connectionStatus)
            {
                failed = true;
            }
            items.Add(item);
            OnPropertyChanged("StatusItems");
        }
        #region CPublicEvents
        #region PropertyChanged INotifyPropertyChanged implementation
        /// <summary>
        /// The null check lets the window raise changes before any binding has subscribed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged event to notify WPF binding mechanism of property changes
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion PropertyChanged INotifyPropertyChanged implementation
        #endregion CPublicEvents

        bool failed;

        /// <summary>
        /// Callable from worker threads. The lock makes concurrent callers take turns, and
        /// BeginInvoke queues the row for the UI thread without waiting for it, so a caller holding
        /// the lock never waits on a UI thread that is waiting for the lock in Window_Closing.
        /// </summary>
        public void AddNewRecord(string cameraName, bool cameraStatus, bool encoderStatus, bool recorderStatus, bool connectionStatus)
        {
            lock (myLock)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                       new UpdateListBoxDelegate(UpdateListBox),
                                       cameraName, cameraStatus, encoderStatus, recorderStatus, connectionStatus);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The empty lock body only waits, so closing cannot proceed while an AddNewRecord
                // caller is still queuing a row.
                lock (myLock)
                {
                }
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }

        private void closeButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }


    }
    #endregion CPublic
}
