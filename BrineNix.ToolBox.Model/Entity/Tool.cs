using System;
using System.ComponentModel;

namespace BrineNix.ToolBox.Model.Entity
{
    /// <summary>
    /// Bindable tool entry. Every setter that notifies reports the change under the name "this",
    /// not under its own property name, so a handler filtering by property name will not match.
    /// </summary>
    public class Tool : INotifyPropertyChanged
    {
      
        /// <summary>
        /// Usage record ID
        /// </summary>
        public int UsingId { get; set; }

        /// <summary>
        /// Tool ID
        /// </summary>
        public int TID { get; set; }

        /// <summary>
        /// Tools catalog ID
        /// </summary>
        public int CId { get; set; }
        /// <summary>
        /// tool name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Updated Time 
        /// </summary>
        public string update_time { get; set; }
        /// <summary>
        /// Update Time String
        /// </summary>
        public string update_timeString
        {
            get
            {
                // The value is Unix seconds as text. Null converts to 0 and shows the epoch.
                // Non-numeric text throws FormatException each time the property is read.
                var seconds = Convert.ToDouble(update_time);
                
                // The seconds are added to the UTC epoch and the result shifted to local time with
                // the offset of that date. For example, "86400" read at UTC+8 gives "1970-01-02 08:00".
                var dateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                
                var dateTime = dateTimeStart.AddSeconds(seconds).ToLocalTime();
                return dateTime.ToString("yyyy-MM-dd HH:mm");
            }
           
        }


        /// <summary>
        /// Time 
        /// </summary>
        public string create_time { get; set; }
        /// <summary>
        /// Time String
        /// </summary>
        public string create_timeString
        {
            get
            {
                // Same conversion as update_timeString: Unix seconds, local time, minute
                // precision.
                var seconds = Convert.ToDouble(create_time);

                var dateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                var dateTime = dateTimeStart.AddSeconds(seconds).ToLocalTime();
                return dateTime.ToString("yyyy-MM-dd HH:mm");
            }

        }

        /// <summary>
        /// Time 
        /// </summary>
        public string expire_time { get; set; }
        /// <summary>
        /// Time String
        /// </summary>
        public string expire_timeString
        {
            get
            {
                // Same conversion as update_timeString: Unix seconds, local time, minute
                // precision.
                var seconds = Convert.ToDouble(expire_time);

                var dateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                var dateTime = dateTimeStart.AddSeconds(seconds).ToLocalTime();
                return dateTime.ToString("yyyy-MM-dd HH:mm");
            }

        }


        /// <summary>
        /// Tool Icon URls
        /// </summary>
        public string Ico { get; set; }

        /// <summary>
        /// Tool description
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Download progress
        /// </summary>
        public int DownPBValue
        {
            // The backing field is declared in the download region below. Values are stored
            // without any range check.
            get { return downPBValue; }
            set
            {
                this.downPBValue = value;
                this.OnPropertyChanged("this");
            }
        }

        /// <summary>
        /// Downloaded data size
        /// </summary>
        public long CompleteDataSize { get; set; }

        /// <summary>
        /// Tool data size
        /// </summary>
        public long DataSize { get; set; }

        /// <summary>
        /// Version number
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Whether checked in the recommended list
        /// </summary>
        public bool IsCheckInTuijian { get; set; }

        /// <summary>
        /// Category
        /// </summary>
        public  string Category { get; set; }

        /// <summary>
        /// Written only by the NameCategory setter.
        /// </summary>
        private string nameCategory;

        /// <summary>
        /// Tool name followed by its category in brackets, or the name alone
        /// </summary>
        public string NameCategory 
        {
            get 
            {
                // A null or empty Category gives the name alone.
                // Name "Brush" with Category "Paint" gives "Brush ( Paint )".
                if (this.Name != string.Empty && !string.IsNullOrEmpty(this.Category))
                    return this.Name+" ( " + this.Category + " )";
                else
                    return this.Name;
            }
            set 
            {
                this.nameCategory = value;
                this.OnPropertyChanged("this");
            }
        }

        private string toolNameCategory;

        /// <summary>
        /// Lease status with category
        /// </summary>
        public string ToolNameCategory
        {
            get
            {
                // Category "Paint" gives "租期中-Paint )". A null or empty Category gives "租期中".
                if (!string.IsNullOrEmpty(this.Category))
                    return "租期中-" + this.Category + " )";
                else
                    return string.Format("租期中");
            }
            set
            {
                this.toolNameCategory = value;
                this.OnPropertyChanged("this");
            }
        }

        private string overdueCategoryValue;

        /// <summary>
        /// Lease status (suite) with tool name and category
        /// </summary>
        public string overdueCategory
        {
            get
            {
                // Only Category is tested. A null Name adds nothing to the text.
                if (!string.IsNullOrEmpty(this.Category))
                    return "租期中（套件）" + this.Name + " ( " + this.Category + " )";
                else
                    return string.Format("租期中");
            }
            set
            {
                this.overdueCategoryValue = value;
                this.OnPropertyChanged("this");
            }
        }

        private bool isDownload = false;

        /// <summary>
        /// Whether the tool has been downloaded
        /// </summary>
        public bool IsDownload 
        {
            get { return isDownload; }
            set 
            {
                this.isDownload = value;
                this.OnPropertyChanged("this");
            }
        }

        private bool hasAttach = false;

        /// <summary>
        /// Whether the tool has an attachment
        /// </summary>
        public bool Has_attach
        {
            get { return hasAttach; }
            set
            {
                this.hasAttach = value;
                this.OnPropertyChanged("this");
            }
        }

        private bool isExpired = false;

        /// <summary>
        /// Whether the tool has expired
        /// </summary>
        public bool Is_expired
        {
            get { return isExpired; }
            set
            {
                this.isExpired = value;
                this.OnPropertyChanged("this");
            }
        }

        private bool isShowExtension = false;

        /// <summary>
        /// Whether to show the extension
        /// </summary>
        public bool IsShowExtension
        {
            get { return isShowExtension; }
            set
            {
                this.isShowExtension = value;
                this.OnPropertyChanged("this");
            }
        }

        private int priceType = 0;

        /// <summary>
        /// Payment type; -1 shows the extension
        /// </summary>
        public int Price_type
        {
            get { return priceType; }
            set
            {
                // IsShowExtension is set, and its change raised, before priceType is assigned.
                // Handlers of that notification therefore still read the old Price_type. Only -1
                // turns the extension on.
                if (value == -1)
                {
                    this.IsShowExtension = true;
                }
                else
                {
                    this.IsShowExtension = false;
                }
                this.priceType = value;
                this.OnPropertyChanged("this");
            }
        }

        private bool isUpdate = false;

        public   bool IsUpdate
        {
            get { return isUpdate; }
            set
            {
                this.isUpdate = value;
                this.OnPropertyChanged("this");
            }
        }

        #region Asynchronous download message box updates

        private int downPBValue = 0;
        /// <summary>
        /// Raised on the setter's thread. A download running off the UI thread raises it there too.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public  void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Named value, so inside the setter "value" is the parameter and "this.value" is the
        /// field.
        /// </summary>
        private double value = 0d;

        public double  Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.OnPropertyChanged("this");
            }
        }

        private string tipMessage = String.Empty;

        public string TipMessage
        {
            get { return tipMessage; }
            set
            {
                this.tipMessage = value;
                this.OnPropertyChanged("this");
            }
        }
        #endregion
    }
}
