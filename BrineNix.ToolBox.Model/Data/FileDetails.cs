/*
 * Represents one file for data binding; FileResult.list holds these. Plain auto-properties hold
 * file_id, name, fileMD5, size, source_size, ext, update_time and username and raise no notice, so
 * changing them after binding won't refresh a bound view. IsSelected, IsShowProgressbar, Value,
 * Is_public and ErrorStr store into backing fields and then raise PropertyChanged on every set.
 */
using System;
using System.ComponentModel;

namespace BrineNix.ToolBox.Model.Data
{
    public class FileDetails : INotifyPropertyChanged
    {
        bool _IsSelected = false;
        bool _IsShowProgressbar = false;
        /// <summary>
        /// Value feeds the progress bar; no range is enforced on it here.
        /// </summary>
        double _Value = 0;
        public string file_id { get; set; }
        public string name { get; set; }

        public string fileMD5 { get; set; }
        public string size { get; set; }
        public string source_size { get; set; }
        public string ext { get; set; }
        public DateTime update_time { get; set; }
        public string username { get; set; }
        public bool IsSelected
        {
            get {  return _IsSelected; }
            // Raises PropertyChanged even when the new value equals the old one.
            set { _IsSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
        /// <summary>
        /// 默认隐藏进底条 控制是否进度
        /// </summary>
        public bool IsShowProgressbar
        {
            get { return _IsShowProgressbar; }
            set { _IsShowProgressbar = value;
                OnPropertyChanged("IsShowProgressbar");
            }
        }
        /// <summary>
        /// 进度条
        /// </summary>
        public double Value
        {
            get { return _Value; }
            set { _Value = value;
                OnPropertyChanged("Value");
            }
        }
        // 默认账户文件为不公开
        bool _Is_public = false;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each notifying setter calls this with its property name as a string literal, so renaming
        /// a property means updating that literal too.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        /// <summary>
        /// 新增加 是否公开分享
        /// </summary>
        public bool Is_public
        {
            get { return _Is_public; }
            set
            {
                _Is_public = value;
                OnPropertyChanged("Is_public");
            }
        }




        // 新建上传错误信息字段  存储上传的错误信息
        string _ErrorStr = string.Empty;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string ErrorStr
        {
            get { return _ErrorStr; }
            set
            {
                _ErrorStr = value;
                OnPropertyChanged("ErrorStr");
            }
        }
    }
}
