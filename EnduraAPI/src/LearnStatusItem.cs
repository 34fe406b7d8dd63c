/*
 * Holds one row of the learn results: a camera name and four status images. The Update methods set
 * each image to a green or red ball chosen from a bool. Setting an image also stores the path of
 * its source URI in the matching Sort property, which gives each status column a plain text value
 * to sort on. Each Update method catches any exception from building or assigning its image and
 * hands it to the shared handler instead of the caller.
 */
using System;
using System.Windows.Media.Imaging;
using MELSALIN.Video.Infrastructure;

namespace EnduraAPI
{
    public class LearnStatusItem : BindableObject
    {
        #region CBindableProperties
        #region CameraName
        string cameraName;

        public string CameraName
        {
            get { return cameraName; }
            set
            {
                cameraName = value;
                NotifyPropertyChanged("CameraName");
            }
        }
        #endregion CameraName

        #region CameraStatus
        BitmapImage cameraStatus;

        public BitmapImage CameraStatus
        {
            get { return cameraStatus; }
            set
            {
                cameraStatus = value;
                // The image must carry a UriSource, because its path becomes the sort key.
                CameraSort = value.UriSource.AbsolutePath;
                NotifyPropertyChanged("CameraStatus");
            }
        }
        #endregion CameraStatus

        #region RecorderStatus
        BitmapImage recorderStatus;

        public BitmapImage RecorderStatus
        {
            get { return recorderStatus; }
            set
            {
                recorderStatus = value;
                // Same rule as CameraStatus: the source path becomes RecorderSort.
                RecorderSort = value.UriSource.AbsolutePath;
                NotifyPropertyChanged("RecorderStatus");
            }
        }
        #endregion RecorderStatus

        #region EncodersStatus
        BitmapImage encoderStatus;

        public BitmapImage EncoderStatus
        {
            get { return encoderStatus; }
            set
            {
                encoderStatus = value;
                // Same rule as CameraStatus: the source path becomes EncoderSort.
                EncoderSort = value.UriSource.AbsolutePath;
                NotifyPropertyChanged("EncoderStatus");
            }
        }
        #endregion EncodersStatus

        #region ConnectionStatus
        BitmapImage connectionStatus;

        public BitmapImage ConnectionStatus
        {
            get { return connectionStatus; }
            set
            {
                connectionStatus = value;
                // Same rule as CameraStatus: the source path becomes ConnectionSort.
                ConnectionSort = value.UriSource.AbsolutePath;
                NotifyPropertyChanged("ConnectionStatus");
            }
        }
        #endregion ConnectionStatus
        #endregion CBindableProperties

        #region CameraSort Column
        /// <summary>
        /// Sort keys are written only by the image setters and raise no change notification of
        /// their own.
        /// </summary>
        string _cameraSort;

        /// <summary>
        /// Sorting by this text orders rows by result. A path ending in bullet_ball_green comes
        /// before one ending in bullet_ball_red because g precedes r, so an ascending sort puts
        /// passing cameras first.
        /// </summary>
        public string CameraSort
        {
            get { return _cameraSort; }
            set { _cameraSort = value; }
        }
        #endregion 

        #region RecorderSort Column
        string _recorderSort;

        public string RecorderSort
        {
            get { return _recorderSort; }
            set { _recorderSort = value; }
        }
        #endregion 

        #region EncoderSort Column
        string _encoderSort;

        public string EncoderSort
        {
            get { return _encoderSort; }
            set { _encoderSort = value; }
        }
        #endregion 

        #region ConnectionSort Column
        string _connectionSort;

        public string ConnectionSort
        {
            get { return _connectionSort; }
            set { _connectionSort = value; }
        }
        #endregion 
        #region CPublicMethods

        /// <summary>
        /// A failure to build or assign the image is reported to the exception helper and does not
        /// stop the caller, which goes on to set the next status.
        /// </summary>
        public void UpdateCameraStatus(bool status)
        {
            try
            {
                CameraStatus = GetImage(status);
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Same handling as UpdateCameraStatus, for the encoder column.
        /// </summary>
        public void UpdateEncoderStatus(bool status)
        {
            try
            {
                EncoderStatus = GetImage(status); 
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Same handling as UpdateCameraStatus, for the recorder column.
        /// </summary>
        public void UpdateRecorderStatus(bool status)
        {
            try
            {
                RecorderStatus = GetImage(status); 
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Same handling as UpdateCameraStatus, for the connection column.
        /// </summary>
        public void UpdateConnectionStatus(bool status)
        {
            try
            {
                ConnectionStatus = GetImage(status); 
            }
            catch (Exception ex)
            {
                MELSALIN.Video.Infrastructure.ExceptionHelper.HandleException(ex);
            }
        }
        #endregion CPublicMethods

        #region CPrivateMethods
        /// <summary>
        /// Maps true to the green ball and false to the red one, both pack URIs naming resources in
        /// the EnduraAPI assembly. A new BitmapImage is built on every call, so rows never share an
        /// image instance.
        /// </summary>
        static BitmapImage GetImage(bool status)
        {

            Uri uri;
            if (status)
            {
                uri = new Uri("pack://application:,,,/EnduraAPI;component/Resources/bullet_ball_green.png", UriKind.RelativeOrAbsolute);
            }
            else
            {
                uri = new Uri("pack://application:,,,/EnduraAPI;component/Resources/bullet_ball_red.png", UriKind.RelativeOrAbsolute);
            }


            return new BitmapImage(uri);
        }
        #endregion CPrivateMethods
    }
}
